/*
 * Carries the four arguments of the alignment-firing call to and from a Thrift protocol, under
 * field IDs 1 to 4: an I32 session id, a LaserPort enum sent as I32, and two doubles for duration
 * in seconds and power fraction. Each setter raises its own __isset flag. Write sends every
 * flagged field independently, in ID order, and Read raises the flags of the fields it receives
 * through the same setters. A field that was never set is absent on the wire rather than sent as
 * zero, and no range or sign check is made on any value here.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class FireLaserForAlignment_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Kept separate from the values because none of the four types can be null. A flag is
            /// the only sign that a 0 or 0.0 was actually set.
            /// </summary>
            public LaserSystem.FireLaserForAlignment_args.Isset __isset;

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

            private LaserPort _port;
            public LaserPort Port
            {
                get
                {
                    return _port;
                }
                set
                {
                    // This flag is named Port, while the first flag is named sessionId. Code that
                    // tests a flag must use the exact spelling declared in the Isset struct below.
                    __isset.Port = true;
                    _port = value;
                }
            }

            private double _durationSeconds;
            public double DurationSeconds
            {
                get
                {
                    return _durationSeconds;
                }
                set
                {
                    __isset.DurationSeconds = true;
                    _durationSeconds = value;
                }
            }

            private double _powerFraction;
            public double PowerFraction
            {
                get
                {
                    return _powerFraction;
                }
                set
                {
                    __isset.PowerFraction = true;
                    _powerFraction = value;
                }
            }

            public FireLaserForAlignment_args()
            {
            }

            /// <summary>
            /// Reads until the Stop marker. A field with an unknown ID, or with an unexpected wire
            /// type, is skipped, which leaves that property and its flag as they were before the
            /// call.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The finally block keeps this counter balanced even when reading throws.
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
                                    // The enum cast accepts any 32-bit value. A number outside the
                                    // named LaserPort members is stored as it is, and Write
                                    // carries it on unchanged.
                                    Port = (LaserPort)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    // Doubles arrive unchecked, so negative, NaN or infinite
                                    // values are stored exactly as read.
                                    DurationSeconds = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    PowerFraction = iprot.ReadDouble();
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
            /// Unlike the result structs there is no else-if chain here: each of the four flags is
            /// tested on its own. Example: if only Port and PowerFraction were set, fields 2 and 4
            /// are written and nothing is written for fields 1 and 3.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("FireLaserForAlignment_args");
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
                    if (__isset.Port)
                    {
                        field.Name = "Port";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // Written as the enum's underlying int, the inverse of the cast in Read.
                        oprot.WriteI32((int)Port);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.DurationSeconds)
                    {
                        field.Name = "DurationSeconds";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(DurationSeconds);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.PowerFraction)
                    {
                        field.Name = "PowerFraction";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(PowerFraction);
                        oprot.WriteFieldEnd();
                    }
                    // Ends the struct after whichever fields were written, including when none
                    // were.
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
                StringBuilder __sb = new StringBuilder("FireLaserForAlignment_args(");
                bool __first = true;
                // Only flagged fields are listed. Port prints as its member name, or as its number
                // when it matches no member, and StringBuilder formats the doubles using the
                // current culture.
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.Port)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Port: ");
                    __sb.Append(Port);
                }
                if (__isset.DurationSeconds)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("DurationSeconds: ");
                    __sb.Append(DurationSeconds);
                }
                if (__isset.PowerFraction)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("PowerFraction: ");
                    __sb.Append(PowerFraction);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// These flags are tested in Write and ToString. Three of them are capitalized like
                /// their properties, and one is not.
                /// </summary>
                public bool sessionId;
                public bool Port;
                public bool DurationSeconds;
                public bool PowerFraction;
            }
        }
    }
}
