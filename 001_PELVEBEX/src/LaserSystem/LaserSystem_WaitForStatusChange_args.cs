/*
 * Holds the two 32-bit integer arguments of a wait-for-status-change call, a session ID and a
 * unique ID, and moves them across an Apache Thrift protocol. Each property setter marks its value
 * in __isset. Write sends only the marked values, under field IDs 1 and 2, and Read restores them,
 * marking each one it finds. Because int fields default to zero, these flags are what let a
 * receiver tell a missing argument from an explicit 0.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class WaitForStatusChange_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Both flags start false, and setting SessionId or UniqueId, directly or through Read,
            /// is the only thing that turns them on.
            /// </summary>
            public LaserSystem.WaitForStatusChange_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // The flag is set even when the new value equals the current one, so assigning
                    // 0 still sends the field on the wire.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private int _uniqueId;
            public int UniqueId
            {
                get
                {
                    return _uniqueId;
                }
                set
                {
                    __isset.uniqueId = true;
                    _uniqueId = value;
                }
            }

            public WaitForStatusChange_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Raises the protocol's nesting counter, and the finally block below lowers it
                // again whether Read completes or throws.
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

                        // IDs 1 and 2 pair with the IDs used in Write. Changing one side alone
                        // would put values in the wrong property or cause them to be skipped.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // A field with the expected ID but a type other than I32 is
                                    // skipped to keep the stream in step, and SessionId keeps its
                                    // earlier value and flag.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    UniqueId = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                // Fields with unknown IDs are read and ignored, so extra fields
                                // from a peer do not break decoding.
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        iprot.ReadFieldEnd();
                    }
                    // If the stream never supplies field 1 or 2, the matching flag stays false,
                    // and on a fresh instance the property reads 0.
                    iprot.ReadStructEnd();
                }
                finally
                {
                    iprot.DecrementRecursionDepth();
                }
            }

            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("WaitForStatusChange_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Unset fields are left out entirely instead of being sent as zero. For
                    // example, with only SessionId = 5 set, the output holds field 1 and then the
                    // stop marker.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.uniqueId)
                    {
                        field.Name = "uniqueId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(UniqueId);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker always ends the struct, so the reader's loop terminates.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("WaitForStatusChange_args(");
                bool __first = true;
                // Lists only the flagged fields, separated by commas. With SessionId 5 and
                // UniqueId 9 set, this gives "WaitForStatusChange_args(SessionId: 5, UniqueId:
                // 9)".
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.uniqueId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("UniqueId: ");
                    __sb.Append(UniqueId);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// One flag per property, set by the setters and read by Write and ToString.
                /// </summary>
                public bool sessionId;
                public bool uniqueId;
            }
        }
    }
}
