/*
 * Holds the arguments of a StartCameraImagesOfArea call, a session id, a CameraType and four
 * coordinates in inches, and moves them through a Thrift protocol. Each setter raises its own flag
 * in __isset. Write emits only flagged fields, in ID order 1 to 6. Read fills properties through
 * those setters, so whatever arrives is flagged and would be written again. Nothing here checks
 * the coordinates: X1Inches may exceed X2Inches, and negative or non-finite doubles pass through
 * as given. ToString follows the same flags.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Argument struct for one call; any subset of the six fields may be present, and the rest
        /// keep their defaults.
        /// </summary>
        [Serializable]
        public class StartCameraImagesOfArea_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Six independent presence flags, all false on a new instance.
            /// </summary>
            public LaserSystem.StartCameraImagesOfArea_args.Isset __isset;

            private int _sessionId;
            /// <summary>
            /// Setting raises sessionId, so even 0 is sent.
            /// </summary>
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
            /// Sent as its underlying int; setting it to the enum's default still raises the flag
            /// and is written.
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

            private double _x1Inches;
            /// <summary>
            /// Field 3; the value is stored as given with no unit conversion or range check.
            /// </summary>
            public double X1Inches
            {
                get
                {
                    return _x1Inches;
                }
                set
                {
                    __isset.x1Inches = true;
                    _x1Inches = value;
                }
            }

            private double _x2Inches;
            /// <summary>
            /// Field 4; no ordering against X1Inches is enforced.
            /// </summary>
            public double X2Inches
            {
                get
                {
                    return _x2Inches;
                }
                set
                {
                    __isset.x2Inches = true;
                    _x2Inches = value;
                }
            }

            private double _y1Inches;
            /// <summary>
            /// Field 5; stored and sent unchanged.
            /// </summary>
            public double Y1Inches
            {
                get
                {
                    return _y1Inches;
                }
                set
                {
                    __isset.y1Inches = true;
                    _y1Inches = value;
                }
            }

            private double _y2Inches;
            /// <summary>
            /// Field 6; no ordering against Y1Inches is enforced.
            /// </summary>
            public double Y2Inches
            {
                get
                {
                    return _y2Inches;
                }
                set
                {
                    __isset.y2Inches = true;
                    _y2Inches = value;
                }
            }

            public StartCameraImagesOfArea_args()
            {
            }

            /// <summary>
            /// Reads fields until the stop marker and assigns each by ID; flags set earlier are not
            /// cleared, so a reused instance keeps values the stream omits.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Raises the protocol's nesting count; the finally lowers it even when a read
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

                        // Each case takes its field only when the wire type matches (I32 for IDs 1
                        // and 2, Double for 3 to 6); anything else is skipped so the stream stays
                        // aligned.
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
                                    // The int is cast to CameraType without a range check; an
                                    // undefined number is kept as that number and prints as digits
                                    // in ToString.
                                    CameraType = (CameraType)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                // A field 3 sent as I32 instead of Double is skipped, not
                                // converted, and X1Inches stays unset.
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    X1Inches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    X2Inches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 5:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    Y1Inches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 6:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    Y2Inches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // IDs outside 1 to 6 are skipped whole, so fields unknown to this code
                            // do not break the read.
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
            /// Writes each flagged field in ID order, then the stop marker that ends the reader's
            /// loop.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("StartCameraImagesOfArea_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Each block uses the same TField instance; setting Name, Type and ID again
                    // before each WriteFieldBegin keeps one field's header from carrying over to
                    // the next.
                    if (__isset.sessionId)
                    {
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
                        // The enum goes out as its int value, matching the cast in Read.
                        oprot.WriteI32((int)CameraType);
                        oprot.WriteFieldEnd();
                    }
                    // Unset coordinates are left out, and the receiver then reads them as 0.0 with
                    // their flags down.
                    if (__isset.x1Inches)
                    {
                        field.Name = "x1Inches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(X1Inches);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.x2Inches)
                    {
                        field.Name = "x2Inches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(X2Inches);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.y1Inches)
                    {
                        field.Name = "y1Inches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 5;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(Y1Inches);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.y2Inches)
                    {
                        field.Name = "y2Inches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 6;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(Y2Inches);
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
            /// Lists only flagged fields; with SessionId 3 and X1Inches 1.5 set it returns
            /// "StartCameraImagesOfArea_args(SessionId: 3, X1Inches: 1.5)".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("StartCameraImagesOfArea_args(");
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
                    // Appends the enum's name when the value is defined, otherwise its number.
                    __sb.Append(CameraType);
                }
                if (__isset.x1Inches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("X1Inches: ");
                    // StringBuilder.Append(double) formats with the current culture, so 1.5 may
                    // print as "1,5".
                    __sb.Append(X1Inches);
                }
                if (__isset.x2Inches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("X2Inches: ");
                    __sb.Append(X2Inches);
                }
                if (__isset.y1Inches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Y1Inches: ");
                    __sb.Append(Y1Inches);
                }
                if (__isset.y2Inches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Y2Inches: ");
                    __sb.Append(Y2Inches);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// One flag per argument, each raised only by its property setter, which Read also
                /// uses.
                /// </summary>
                public bool sessionId;
                public bool cameraType;
                public bool x1Inches;
                public bool x2Inches;
                public bool y1Inches;
                public bool y2Inches;
            }
        }
    }
}
