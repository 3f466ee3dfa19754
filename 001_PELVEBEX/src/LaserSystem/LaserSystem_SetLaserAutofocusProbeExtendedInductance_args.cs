/*
 * Carries the two 32-bit integer arguments of the extended-inductance setter as a Thrift struct,
 * with the session ID as field 1 and the inductance as field 2. Setters flag each field in
 * __isset, Read assigns through those setters, and Write and ToString emit only flagged fields. An
 * int cannot be null, so the flag is the only record that a value was supplied. A property left at
 * its default 0 without assignment is left off the wire, while an explicit assignment of 0 is
 * written.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class SetLaserAutofocusProbeExtendedInductance_args : Thrift.Protocol.TBase
        {
            public LaserSystem.SetLaserAutofocusProbeExtendedInductance_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // Any assignment, 0 included, marks the field as present for Write and
                    // ToString.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private int _inductance;
            public int Inductance
            {
                get
                {
                    return _inductance;
                }
                set
                {
                    __isset.inductance = true;
                    _inductance = value;
                }
            }

            public SetLaserAutofocusProbeExtendedInductance_args()
            {
            }

            /// <summary>
            /// Loops until the stop marker and accepts fields 1 and 2 only when they are typed I32.
            /// Unknown IDs and mismatched types are skipped. A field missing from the input keeps
            /// whatever value and flag the instance already had.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The decrement in finally restores the depth count even if reading throws.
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

                        switch (field.ID)
                        {
                            case 1:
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
                                    Inductance = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Closes each field, read or skipped alike.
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
            /// Writes each flagged field on its own, sessionId before inductance, then the stop
            /// marker the reader relies on to end its loop.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetLaserAutofocusProbeExtendedInductance_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Both fields can be written here, unlike the single-field result structs.
                    // With only SessionId assigned, just field 1 is sent, and the receiver's
                    // Inductance stays unflagged at 0.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.inductance)
                    {
                        field.Name = "inductance";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(Inductance);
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
            /// For example, assigning SessionId = 7 and Inductance = 300 gives
            /// "SetLaserAutofocusProbeExtendedInductance_args(SessionId: 7, Inductance: 300)". With
            /// neither assigned it gives the name followed by "()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SetLaserAutofocusProbeExtendedInductance_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    // A separator is added only once an earlier field has been printed.
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.inductance)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Inductance: ");
                    __sb.Append(Inductance);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Both start false, so a new instance reports no arguments until its properties
                /// are assigned.
                /// </summary>
                public bool sessionId;
                public bool inductance;
            }
        }
    }
}
