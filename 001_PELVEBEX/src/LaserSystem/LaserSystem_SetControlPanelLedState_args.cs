/*
 * Carries the arguments of a SetControlPanelLedState call as a Thrift struct: a session id, an LED
 * and a state for that LED, each sent as a 32-bit integer with field IDs 1, 2 and 3. Every
 * property setter also raises that field's flag in __isset. Read fills the object through those
 * setters, so Write and ToString emit exactly the fields that were assigned or received. Read and
 * Write both wrap their work in the protocol's recursion-depth counter and expect the protocol to
 * be positioned at the start of a struct.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class SetControlPanelLedState_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags, one per field. They start false, so a fresh instance writes no
            /// fields at all. Because this is a public field, a caller can clear a flag to drop a
            /// value from Write and ToString without changing the stored value.
            /// </summary>
            public LaserSystem.SetControlPanelLedState_args.Isset __isset;

            /// <summary>
            /// Assigning any value, including 0, marks the field as set. The default 0 of an
            /// unassigned instance is never sent.
            /// </summary>
            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            /// <summary>
            /// Stored as the enum type but sent as its int value. Read casts whatever integer
            /// arrives, so a number that matches no declared member is kept as an unnamed enum
            /// value.
            /// </summary>
            private ControlPanelLed _led;
            public ControlPanelLed Led
            {
                get
                {
                    return _led;
                }
                set
                {
                    __isset.led = true;
                    _led = value;
                }
            }

            private ControlPanelLedState _ledState;
            public ControlPanelLedState LedState
            {
                get
                {
                    return _ledState;
                }
                set
                {
                    __isset.ledState = true;
                    _ledState = value;
                }
            }

            public SetControlPanelLedState_args()
            {
            }

            /// <summary>
            /// Parses fields until the Stop marker, in whatever order the sender wrote them. Flags
            /// are only raised here and never cleared, so a reused instance keeps fields from an
            /// earlier read that this stream leaves out.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Incremented outside the try, so the finally block only undoes a depth step that
                // was actually taken.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        // A Stop field ends the struct, and ReadFieldEnd is not called for it.
                        if (field.Type == Thrift.Protocol.TType.Stop)
                        {
                            break;
                        }

                        switch (field.ID)
                        {
                            case 1:
                                // A known ID that arrives with an unexpected wire type is skipped
                                // rather than misread. The property and its flag stay as they
                                // were.
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    Led = (ControlPanelLed)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    LedState = (ControlPanelLedState)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown IDs are skipped, so a sender that includes extra fields can
                            // still be parsed.
                            default:
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Closes each field, whether it was consumed or skipped, before the next
                        // ReadFieldBegin.
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Emits only the fields whose flag is set, in ID order 1, 2, 3, followed by the Stop
            /// marker. With no flags set, the struct contains just Stop.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetControlPanelLedState_args");
                    oprot.WriteStructBegin(struc);
                    // A single TField instance is reused; each block overwrites its Name, Type and
                    // ID before writing.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.led)
                    {
                        field.Name = "led";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // The enum is written as its underlying int, matching the cast in Read.
                        oprot.WriteI32((int)Led);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.ledState)
                    {
                        field.Name = "ledState";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32((int)LedState);
                        oprot.WriteFieldEnd();
                    }
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists set fields only, separated by commas. For example, with SessionId 7 and
            /// LedState assigned, the output is SetControlPanelLedState_args(SessionId: 7,
            /// LedState: …). An empty instance gives SetControlPanelLedState_args().
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SetControlPanelLedState_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    // __first suppresses the separator before whichever field turns out to be
                    // listed first.
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.led)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Led: ");
                    __sb.Append(Led);
                }
                if (__isset.ledState)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LedState: ");
                    __sb.Append(LedState);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Raised by the property setters, and so also by Read. Write and ToString use
                /// these flags, not the values, to decide what appears.
                /// </summary>
                public bool sessionId;
                public bool led;
                public bool ledState;
            }
        }
    }
}
