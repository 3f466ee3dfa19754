/*
 * Holds the four arguments of a move request: a session number, a direction in radians, a
 * magnitude fraction and a diameter in inches. It converts them to and from a Thrift protocol
 * stream. Each property setter raises a matching flag in __isset, and those flags, not the stored
 * values, decide what Write sends and what ToString prints. Read walks the incoming fields up to
 * the Stop marker and assigns through the setters, so the flags end up matching what arrived. An
 * object made with the empty constructor writes an empty struct until its properties are assigned.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class MoveContinuouslyXYWithRotary_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags, all false on a new object. A property never assigned and one
            /// assigned 0 hold the same value but differ here, and only the second is written.
            /// Because this is a public field, a flag can be cleared directly to leave a field out
            /// of the next Write while keeping its stored value.
            /// </summary>
            public LaserSystem.MoveContinuouslyXYWithRotary_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // The flag is raised on every assignment, including the default, so SessionId
                    // = 0 is still sent as field 1.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private double _directionRadians;
            public double DirectionRadians
            {
                get
                {
                    return _directionRadians;
                }
                set
                {
                    __isset.directionRadians = true;
                    _directionRadians = value;
                }
            }

            private double _magnitudeFraction;
            public double MagnitudeFraction
            {
                get
                {
                    return _magnitudeFraction;
                }
                set
                {
                    // The value is stored as given with no range check, so a fraction of 1.5 or
                    // -0.2 is kept and sent unchanged.
                    __isset.magnitudeFraction = true;
                    _magnitudeFraction = value;
                }
            }

            private double _diameterInches;
            public double DiameterInches
            {
                get
                {
                    return _diameterInches;
                }
                set
                {
                    __isset.diameterInches = true;
                    _diameterInches = value;
                }
            }

            public MoveContinuouslyXYWithRotary_args()
            {
            }

            /// <summary>
            /// Each field header is matched on both ID and wire type, and its value is stored
            /// through the setter. A known ID with the wrong type, such as ID 2 arriving as I32, is
            /// skipped, so DirectionRadians keeps its earlier value and flag. If an ID repeats, the
            /// later value wins. Fields absent from the stream leave their properties untouched, so
            /// reading into a reused object keeps older values.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Paired with the decrement in finally, so an exception partway through still
                // restores the protocol's depth count.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        // Stop ends the struct and carries no usable ID, so the loop has to exit
                        // before the switch.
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
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    DirectionRadians = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    MagnitudeFraction = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    DiameterInches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // IDs other than 1 to 4 are consumed whole by Skip, which keeps the
                            // stream aligned on the next field header.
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
            /// Emits only flagged fields, in ID order 1 to 4, and then a Stop marker. With no flag
            /// set, the output is an empty struct that Read turns back into an object with every
            /// flag false.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveContinuouslyXYWithRotary_args");
                    oprot.WriteStructBegin(struc);
                    // One TField is reused, and each block overwrites its name, type and ID before
                    // WriteFieldBegin, so all three assignments must stay ahead of that call.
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
                    if (__isset.directionRadians)
                    {
                        field.Name = "directionRadians";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(DirectionRadians);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.magnitudeFraction)
                    {
                        field.Name = "magnitudeFraction";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(MagnitudeFraction);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.diameterInches)
                    {
                        field.Name = "diameterInches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(DiameterInches);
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
            /// Lists flagged fields only, and __first keeps the separator off the first entry. For
            /// example, SessionId = 7 and MagnitudeFraction = 0.5 give
            /// MoveContinuouslyXYWithRotary_args(SessionId: 7, MagnitudeFraction: 0.5). Doubles are
            /// appended with the current culture, so a culture with a comma decimal separator
            /// prints 0,5.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("MoveContinuouslyXYWithRotary_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.directionRadians)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("DirectionRadians: ");
                    __sb.Append(DirectionRadians);
                }
                if (__isset.magnitudeFraction)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MagnitudeFraction: ");
                    __sb.Append(MagnitudeFraction);
                }
                if (__isset.diameterInches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("DiameterInches: ");
                    __sb.Append(DiameterInches);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool sessionId;
                public bool directionRadians;
                public bool magnitudeFraction;
                public bool diameterInches;
            }
        }
    }
}
