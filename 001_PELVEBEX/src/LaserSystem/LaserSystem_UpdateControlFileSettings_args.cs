/*
 * Carries the three inputs of an UpdateControlFileSettings call (a session id, a control file id
 * and a ControlFileSettings struct) and converts them to and from the Thrift wire format. Each
 * property setter raises a matching flag in the nested Isset struct. Write checks those flags, so
 * only assigned fields go on the wire. Read assigns through the same setters, so a decoded object
 * reports exactly the fields that arrived. ToString follows the same flags, and Read and Write
 * both run inside the protocol's recursion-depth counter so the nested settings struct is handled
 * within that limit.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class UpdateControlFileSettings_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags, one per field; as a struct they start all false, so a fresh object
            /// writes no fields until a property is assigned.
            /// </summary>
            public LaserSystem.UpdateControlFileSettings_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                // Any assigned value marks the field present, including 0. So SessionId = 0 is
                // written as field 1 with value 0, while a SessionId never assigned omits field 1
                // entirely even though the getter also returns 0.
                set
                {
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private int _controlFileId;
            public int ControlFileId
            {
                get
                {
                    return _controlFileId;
                }
                set
                {
                    __isset.controlFileId = true;
                    _controlFileId = value;
                }
            }

            private ControlFileSettings _controlFileSettings;
            public ControlFileSettings ControlFileSettings
            {
                get
                {
                    return _controlFileSettings;
                }
                // The flag is raised even when null is assigned; Write and ToString additionally
                // require a non-null value, so assigning null sends nothing for field 3.
                set
                {
                    __isset.controlFileSettings = true;
                    _controlFileSettings = value;
                }
            }

            public UpdateControlFileSettings_args()
            {
            }

            /// <summary>
            /// Decodes fields in whatever order they arrive until the Stop marker. Known IDs with
            /// the expected type go through the property setters, and everything else is skipped.
            /// Flags are never cleared here, so reading into an already used object keeps earlier
            /// fields the stream does not mention, and a field absent from the stream keeps its
            /// default value.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Paired with the decrement in the finally block so the depth count is restored
                // even when a read throws partway through.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop)
                        {
                            break;
                        }

                        // If an ID appears twice in the stream, the later value overwrites the
                        // earlier one.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // A field 1 whose type is not I32 is consumed and discarded,
                                    // leaving SessionId and its flag untouched and keeping the
                                    // stream aligned for the next field.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    ControlFileId = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // The new object is assigned before its own Read runs. If that
                                    // nested read throws, the property already holds a partly
                                    // filled ControlFileSettings with its flag set.
                                    ControlFileSettings = new ControlFileSettings();
                                    ControlFileSettings.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Field IDs other than 1 to 3 are skipped rather than rejected.
                            default:
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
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
            /// Emits fields 1, 2 and 3 in ID order, each only if its flag is set; the one field
            /// descriptor is reused by overwriting its name, type and ID before each write.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateControlFileSettings_args");
                    oprot.WriteStructBegin(struc);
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
                    if (__isset.controlFileId)
                    {
                        field.Name = "controlFileId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(ControlFileId);
                        oprot.WriteFieldEnd();
                    }
                    // The settings struct needs both its flag and a non-null value, whereas the
                    // two int fields need only their flag.
                    if (ControlFileSettings != null && __isset.controlFileSettings)
                    {
                        field.Name = "controlFileSettings";
                        field.Type = Thrift.Protocol.TType.Struct;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        ControlFileSettings.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    // The Stop marker closes the struct; a reader on the other side relies on it
                    // to leave its field loop.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists only present fields, joined by ", ". For example, SessionId = 5 and
            /// ControlFileId = 7 with no settings gives "UpdateControlFileSettings_args(SessionId:
            /// 5, ControlFileId: 7)", and an object with nothing assigned gives
            /// "UpdateControlFileSettings_args()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("UpdateControlFileSettings_args(");
                // Suppresses the separator before the first field printed, whichever field that
                // turns out to be.
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.controlFileId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ControlFileId: ");
                    __sb.Append(ControlFileId);
                }
                if (ControlFileSettings != null && __isset.controlFileSettings)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ControlFileSettings: ");
                    __sb.Append(ControlFileSettings == null ? "<null>" : ControlFileSettings.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool sessionId;
                public bool controlFileId;
                public bool controlFileSettings;
            }
        }
    }
}
