/*
 * Carries two 32-bit integer arguments, SessionID under field ID 1 and AfterSequenceNumber under
 * ID 2, and converts them to and from a Thrift protocol stream. Each setter raises a flag in
 * __isset, and Write and ToString include only flagged fields, so an argument left unassigned is
 * left out of the wire instead of being sent as zero. Read fills the properties through those
 * setters, so decoded fields are flagged just as if they had been assigned.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class GetRecentEvents_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Because both values are ints, presence cannot be seen from the value: assigning 0
            /// raises the flag and sends 0, while leaving it unassigned sends nothing, and both
            /// read back as 0 from the getter.
            /// </summary>
            public LaserSystem.GetRecentEvents_args.Isset __isset;

            private int _sessionID;
            /// <summary>
            /// Field ID 1, type I32.
            /// </summary>
            public int SessionID
            {
                get
                {
                    return _sessionID;
                }
                set
                {
                    __isset.sessionID = true;
                    _sessionID = value;
                }
            }

            private int _afterSequenceNumber;
            /// <summary>
            /// Field ID 2, type I32.
            /// </summary>
            public int AfterSequenceNumber
            {
                get
                {
                    return _afterSequenceNumber;
                }
                set
                {
                    __isset.afterSequenceNumber = true;
                    _afterSequenceNumber = value;
                }
            }

            public GetRecentEvents_args()
            {
            }

            /// <summary>
            /// Reads field headers until Stop; IDs 1 and 2 are accepted only with wire type I32,
            /// and any other type or ID is skipped. A field that never arrives leaves its property
            /// at 0 with its flag false, and no field is required by this code.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The matching decrement sits in the finally, so the depth count is restored even
                // if a read throws.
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
                                    SessionID = iprot.ReadI32();
                                }
                                else
                                {
                                    // Skipping by the actual wire type keeps the reader aligned on
                                    // the next field header.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    AfterSequenceNumber = iprot.ReadI32();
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
            /// Each flagged field is written on its own, so both, one or neither can come before
            /// the Stop marker; e.g. a fresh instance with only SessionID set to 7 writes field 1
            /// holding 7 and then Stop.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetRecentEvents_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionID)
                    {
                        // The header name is lowercase while the property is SessionID; Read
                        // matches only on the ID and type.
                        field.Name = "sessionID";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionID);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.afterSequenceNumber)
                    {
                        field.Name = "afterSequenceNumber";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(AfterSequenceNumber);
                        oprot.WriteFieldEnd();
                    }
                    // Stop is written even when no field was, giving an empty struct that Read
                    // accepts.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists only flagged fields; __first puts the separator between entries, e.g. values 5
            /// and 9 give "GetRecentEvents_args(SessionID: 5, AfterSequenceNumber: 9)", and no
            /// flags give "GetRecentEvents_args()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("GetRecentEvents_args(");
                bool __first = true;
                if (__isset.sessionID)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionID: ");
                    __sb.Append(SessionID);
                }
                if (__isset.afterSequenceNumber)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("AfterSequenceNumber: ");
                    __sb.Append(AfterSequenceNumber);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Raised by the setters, read by Write and ToString, never lowered by Read.
                /// </summary>
                public bool sessionID;
                public bool afterSequenceNumber;
            }
        }
    }
}
