/*
 * Carries the session id sent with the save cutting table Z offset call and reads or writes it as
 * a Thrift struct with one I32 field, id 1. The SessionId setter flags the value in __isset. Write
 * checks that flag and leaves the field out when it is unset, and Read assigns through the setter
 * so a decoded id is flagged.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class SaveCuttingTableZOffset_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// The flag and _sessionId are separate: clearing the flag drops the id from Write and
            /// ToString without resetting the stored number.
            /// </summary>
            public LaserSystem.SaveCuttingTableZOffset_args.Isset __isset;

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

            public SaveCuttingTableZOffset_args()
            {
            }

            /// <summary>
            /// Any field other than an I32 with id 1 is skipped; if no such field arrives,
            /// SessionId keeps whatever it held before.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The matching decrement sits in finally, so a failed read still restores the
                // protocol's depth count.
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

                        // The switch knows only id 1; all others go to Skip.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // A wrong wire type for id 1 is consumed and ignored, which
                                    // leaves the flag false on a fresh instance.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SaveCuttingTableZOffset_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Writes the id only when flagged, so the receiver sees the field as absent
                    // rather than zero when it was never set.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // The reader's loop needs this stop marker to end.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Gives SaveCuttingTableZOffset_args(SessionId: 3) when the id 3 is set, and
            /// SaveCuttingTableZOffset_args() otherwise.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SaveCuttingTableZOffset_args(");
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
                /// Starts false and becomes true through the SessionId setter.
                /// </summary>
                public bool sessionId;
            }
        }
    }
}
