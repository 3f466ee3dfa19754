/*
 * Holds the arguments of the SetAirAssist call, an int session number and two double fractions,
 * and moves them to and from a Thrift protocol stream. Each property setter records in __isset
 * that its value was supplied. Read fills the properties from incoming fields, and Write sends
 * only the fields whose flag is set, so an unassigned value never goes on the wire even though it
 * reads as zero. ToString follows the same flags, so its text matches what Write would send.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// The values are stored and sent exactly as given, with no range check, so negative
        /// fractions or NaN pass through unchanged.
        /// </summary>
        [Serializable]
        public class SetAirAssist_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// There is one flag per field, and each starts false because the struct is
            /// default-initialised. Only a setter, directly or through Read, turns a flag on, and
            /// nothing here turns one off again.
            /// </summary>
            public LaserSystem.SetAirAssist_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // The flag is raised even when the value assigned is the default 0, so an
                    // explicit zero is still written by Write.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private double _airFraction;
            public double AirFraction
            {
                get
                {
                    return _airFraction;
                }
                set
                {
                    __isset.airFraction = true;
                    _airFraction = value;
                }
            }

            private double _gasFraction;
            public double GasFraction
            {
                get
                {
                    return _gasFraction;
                }
                set
                {
                    __isset.gasFraction = true;
                    _gasFraction = value;
                }
            }

            public SetAirAssist_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The depth counter rises for the whole read and drops in finally, so it stays
                // balanced even if a nested read throws part-way through.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    // Fields may arrive in any order, and the loop keeps going until the Stop
                    // marker. Each field is dispatched by its numeric ID, not by its name.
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
                                // If ID 1 arrives with any type other than I32, the field is
                                // consumed and discarded, and SessionId and its flag keep their
                                // earlier state.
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
                                    AirFraction = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    GasFraction = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                // Skipping consumes the unknown field's bytes. Without it, the
                                // next ReadFieldBegin would start inside this field's data and
                                // misread the rest of the struct.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetAirAssist_args");
                    oprot.WriteStructBegin(struc);
                    // One TField is reused for every field, so each block must set the name, type
                    // and ID before WriteFieldBegin.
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
                    if (__isset.airFraction)
                    {
                        field.Name = "airFraction";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(AirFraction);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.gasFraction)
                    {
                        field.Name = "gasFraction";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(GasFraction);
                        oprot.WriteFieldEnd();
                    }
                    // The Stop marker is what ends the loop in a reader's Read, so it must follow
                    // the last field.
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
                // With SessionId 7 and AirFraction 0.25 set and GasFraction never assigned, the
                // result is "SetAirAssist_args(SessionId: 7, AirFraction: 0.25)". Doubles are
                // formatted in the current culture, so the decimal separator can vary.
                StringBuilder __sb = new StringBuilder("SetAirAssist_args(");
                // __first keeps a separator from appearing before whichever field happens to print
                // first.
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.airFraction)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("AirFraction: ");
                    __sb.Append(AirFraction);
                }
                if (__isset.gasFraction)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("GasFraction: ");
                    __sb.Append(GasFraction);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// These flags decide presence for Write and ToString. The order of the flag fields
                /// has no effect on the wire order, which Write fixes.
                /// </summary>
                public bool sessionId;
                public bool airFraction;
                public bool gasFraction;
            }
        }
    }
}
