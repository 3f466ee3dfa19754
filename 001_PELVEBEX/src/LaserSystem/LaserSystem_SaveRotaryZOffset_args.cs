/*
 * Packages the session id for the save rotary Z offset call and converts it to and from a Thrift
 * struct whose only field is id 1 of type I32. The SessionId setter records in __isset that a
 * value was given. Write sends the field only when that is recorded, and Read sets it through the
 * property when the field arrives with the right type.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class SaveRotaryZOffset_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Reading or resetting the flag directly changes what Write and ToString see,
            /// independent of _sessionId.
            /// </summary>
            public LaserSystem.SaveRotaryZOffset_args.Isset __isset;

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

            public SaveRotaryZOffset_args()
            {
            }

            /// <summary>
            /// Reads until the stop marker, taking id 1 only when it is an I32 and skipping
            /// everything else. An instance reused across reads keeps the old id if the new input
            /// lacks one.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Balanced by the decrement in finally on every exit, including a throw from
                // ReadFieldBegin or Skip.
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

                        // Only id 1 is known; unfamiliar ids are skipped rather than treated as
                        // errors.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // A mistyped id 1 is skipped, so SessionId keeps its previous
                                    // value and flag.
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

            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SaveRotaryZOffset_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // The flag decides, not the value: a set id of 0 is written, and an unset one
                    // is not.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker is written even when the id is absent, so the struct stays
                    // well formed.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Returns SaveRotaryZOffset_args(SessionId: 8) when 8 has been set, or
            /// SaveRotaryZOffset_args() with no id.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SaveRotaryZOffset_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// False until SessionId is assigned.
                /// </summary>
                public bool sessionId;
            }
        }
    }
}
