/*
 * Carries the arguments of a GetCameraImage call as a Thrift struct: a session ID in field 1 and a
 * camera type in field 2, both sent as I32. Setters raise __isset flags, and Read stores values
 * through the setters. Write and ToString emit each flagged field independently, so an argument
 * never assigned is left out of the message.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Both fields are value types, so whether each is present depends only on the flags.
        /// </summary>
        [Serializable]
        public class GetCameraImage_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Flags start false and only the setters raise them.
            /// </summary>
            public LaserSystem.GetCameraImage_args.Isset __isset;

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

            private CameraType _cameraType;
            /// <summary>
            /// An unassigned CameraType holds the enum's zero value. Write does not send that value
            /// unless the flag is raised.
            /// </summary>
            public CameraType CameraType
            {
                get
                {
                    return _cameraType;
                }
                set
                {
                    __isset.cameraType = true;
                    _cameraType = value;
                }
            }

            public GetCameraImage_args()
            {
            }

            /// <summary>
            /// Loops until the stop marker and dispatches on ID. A known ID with the wrong wire
            /// type is skipped, as is any unknown ID.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The depth count caps nesting, and the finally block restores it even if reading
                // throws.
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
                                    // The cast accepts any int, so a number with no matching enum
                                    // member is stored unchanged.
                                    CameraType = (CameraType)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Skipping unknown IDs lets a message with extra fields still be read.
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
            /// Each flagged argument is written in ID order, and unflagged ones are omitted
            /// entirely.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetCameraImage_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionId)
                    {
                        // Read matches on ID 1 and type I32 only; the name is not consulted there.
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.cameraType)
                    {
                        field.Name = "cameraType";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // Sent as the enum's underlying int, which mirrors the cast in Read.
                        oprot.WriteI32((int)CameraType);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker ends the peer's read loop and is written even when neither
                    // argument is set.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Example: with only CameraType set, the output has no leading ", " because __first is
            /// still true when that entry is added.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("GetCameraImage_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.cameraType)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("CameraType: ");
                    __sb.Append(CameraType);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// The fields are public, so a caller can lower a flag to drop that argument from
                /// Write and ToString.
                /// </summary>
                public bool sessionId;
                public bool cameraType;
            }
        }
    }
}
