/*
 * Carries the session id argument of the PcSupportsCameraDistortionCalibration call and converts
 * it to and from a Thrift protocol stream. The SessionId setter flags the id in __isset, Read
 * assigns it through that setter, and Write and ToString include it only when it is flagged. In
 * both directions, recursion depth is raised on entry and restored in finally.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class PcSupportsCameraDistortionCalibration_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// False on a new instance, so an unassigned id is neither written nor shown.
            /// </summary>
            public LaserSystem.PcSupportsCameraDistortionCalibration_args.Isset __isset;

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

            public PcSupportsCameraDistortionCalibration_args()
            {
            }

            /// <summary>
            /// Reads headers until Stop, taking field 1 only when its type is I32. Any mismatch or
            /// other ID is skipped so the remaining fields stay readable, and a missing field 1
            /// leaves the id unflagged.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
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
                                    // Assigning through the property flags the id as present for a
                                    // later Write or ToString.
                                    SessionId = iprot.ReadI32();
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
            /// Writes the struct header, field 1 only if it is flagged, then Stop and the struct
            /// end.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("PcSupportsCameraDistortionCalibration_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // An id explicitly set to 0 is flagged and so is written; an id never assigned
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
                    // Needed even with no fields, since the reader loops until it sees Stop.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Returns "PcSupportsCameraDistortionCalibration_args(SessionId: 3)" for a flagged id
            /// of 3, and the name with empty parentheses otherwise.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("PcSupportsCameraDistortionCalibration_args(");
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
                /// Raised by the SessionId setter, directly or from Read.
                /// </summary>
                public bool sessionId;
            }
        }
    }
}
