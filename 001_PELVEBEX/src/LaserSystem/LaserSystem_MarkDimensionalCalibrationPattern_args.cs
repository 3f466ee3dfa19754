/*
 * Packs the five arguments of a MarkDimensionalCalibrationPattern call for a Thrift protocol under
 * field IDs 1 to 5: a session id, width and height in inches, a material id and a calibration
 * switch. Every property setter raises its own __isset flag, and Write, Read and ToString all key
 * off those flags. Each argument therefore travels and prints independently of the others. Read
 * accepts fields in any order and skips any whose ID or type it does not expect. Write always
 * emits the flagged ones in ID order, then the Stop marker.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class MarkDimensionalCalibrationPattern_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// One flag per argument, all false at first. A newly built instance writes an empty
            /// struct until its properties are assigned.
            /// </summary>
            public LaserSystem.MarkDimensionalCalibrationPattern_args.Isset __isset;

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

            /// <summary>
            /// The setter does no range or unit check. Whatever double is given, negative or NaN
            /// included, is stored and sent as is.
            /// </summary>
            private double _widthInches;
            public double WidthInches
            {
                get
                {
                    return _widthInches;
                }
                set
                {
                    __isset.widthInches = true;
                    _widthInches = value;
                }
            }

            private double _heightInches;
            public double HeightInches
            {
                get
                {
                    return _heightInches;
                }
                set
                {
                    __isset.heightInches = true;
                    _heightInches = value;
                }
            }

            private int _materialId;
            public int MaterialId
            {
                get
                {
                    return _materialId;
                }
                set
                {
                    __isset.materialId = true;
                    _materialId = value;
                }
            }

            /// <summary>
            /// Because this is sent only when flagged, a receiver can tell an explicit false from
            /// an absent value by looking at __isset.
            /// </summary>
            private bool _applyDimensionalCalibration;
            public bool ApplyDimensionalCalibration
            {
                get
                {
                    return _applyDimensionalCalibration;
                }
                set
                {
                    __isset.applyDimensionalCalibration = true;
                    _applyDimensionalCalibration = value;
                }
            }

            public MarkDimensionalCalibrationPattern_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    // The depth counter raised above is lowered in the finally block, so it stays
                    // balanced if any ReadXxx call throws.
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop)
                        {
                            break;
                        }

                        // Fields are matched by ID, not by position, so they may arrive in any
                        // order. A field with a known ID but the wrong type, such as an I32 under
                        // ID 2, is skipped and leaves that argument unset.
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
                                // Width and height are read only as Double. An integer-typed
                                // dimension is not converted; it is dropped, and WidthInches keeps
                                // its default of 0 with its flag false.
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    WidthInches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.Double)
                                {
                                    HeightInches = iprot.ReadDouble();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    MaterialId = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 5:
                                // Field 5 is accepted only as Bool. Anything else is skipped like
                                // the other mismatches.
                                if (field.Type == Thrift.Protocol.TType.Bool)
                                {
                                    ApplyDimensionalCalibration = iprot.ReadBool();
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

            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MarkDimensionalCalibrationPattern_args");
                    oprot.WriteStructBegin(struc);
                    // One TField is reused for every argument. Each block overwrites Name, Type
                    // and ID before WriteFieldBegin, so no setting carries over from the previous
                    // field.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Each argument is written only when flagged. A caller that sets just
                    // SessionId and WidthInches produces fields 1 and 2 and nothing else. The
                    // receiver then leaves HeightInches, MaterialId and
                    // ApplyDimensionalCalibration at their defaults, with their flags false.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.widthInches)
                    {
                        field.Name = "widthInches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(WidthInches);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.heightInches)
                    {
                        field.Name = "heightInches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(HeightInches);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.materialId)
                    {
                        field.Name = "materialId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(MaterialId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.applyDimensionalCalibration)
                    {
                        field.Name = "applyDimensionalCalibration";
                        field.Type = Thrift.Protocol.TType.Bool;
                        field.ID = 5;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteBool(ApplyDimensionalCalibration);
                        oprot.WriteFieldEnd();
                    }
                    // The Stop marker is what ends the receiving Read loop, so it follows the
                    // arguments even when none were flagged.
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
                StringBuilder __sb = new StringBuilder("MarkDimensionalCalibrationPattern_args(");
                // __first suppresses the separator before the first printed argument only. With
                // SessionId 7 and WidthInches 2.5 set, the result is
                // MarkDimensionalCalibrationPattern_args(SessionId: 7, WidthInches: 2.5).
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.widthInches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("WidthInches: ");
                    // StringBuilder formats doubles with the current culture, so the decimal
                    // separator in this text can differ between machines. The wire encoding in
                    // Write is not affected.
                    __sb.Append(WidthInches);
                }
                if (__isset.heightInches)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("HeightInches: ");
                    __sb.Append(HeightInches);
                }
                if (__isset.materialId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MaterialId: ");
                    __sb.Append(MaterialId);
                }
                if (__isset.applyDimensionalCalibration)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ApplyDimensionalCalibration: ");
                    // The bool appends as True or False.
                    __sb.Append(ApplyDimensionalCalibration);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Each flag mirrors one property above and is raised only by that property's
                /// setter, whether set by the caller or by Read.
                /// </summary>
                public bool sessionId;
                public bool widthInches;
                public bool heightInches;
                public bool materialId;
                public bool applyDimensionalCalibration;
            }
        }
    }
}
