/*
 * Wraps the single session id argument of the reset cutting table Z offset call and serializes it
 * with a Thrift protocol. The SessionId setter marks __isset.sessionId, and Write emits field 1
 * only when that flag is set, so an unassigned id is left out instead of sent as 0. Read sets the
 * id through the same property when it meets field 1 as an I32.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class ResetCuttingTableZOffset_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Clearing sessionId here hides the stored id from Write and ToString while leaving
            /// _sessionId unchanged.
            /// </summary>
            public LaserSystem.ResetCuttingTableZOffset_args.Isset __isset;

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

            public ResetCuttingTableZOffset_args()
            {
            }

            /// <summary>
            /// Loops until the stop marker and skips any field other than an I32 with id 1. Without
            /// a matching field, SessionId and its flag keep their previous state.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Incremented before reading and decremented in finally, so an exception leaves
                // the protocol's depth counter balanced.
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

                        // Only id 1 is recognised; every other id falls to the default branch and
                        // is skipped.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // A wrong wire type under id 1 is consumed and ignored,
                                    // leaving SessionId and its flag as they were.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ResetCuttingTableZOffset_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Writes only when the flag is set; an id of 0 that was set explicitly is
                    // still written.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // Ends the struct even when it is empty; this marker is what ends the reader's
                    // field loop.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// With SessionId set to 12 this yields ResetCuttingTableZOffset_args(SessionId: 12);
            /// with nothing set it yields ResetCuttingTableZOffset_args().
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("ResetCuttingTableZOffset_args(");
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
                /// False until the SessionId setter or Read assigns the id.
                /// </summary>
                public bool sessionId;
            }
        }
    }
}
