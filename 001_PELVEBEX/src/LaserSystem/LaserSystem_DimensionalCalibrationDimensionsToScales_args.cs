/*
 * Wraps the single argument of the dimensions-to-scales calibration call, a
 * DimensionalCalibrationDimensions struct under field id 1, for transport over a Thrift protocol.
 * Assigning Dimensions raises __isset.dimensions. Write emits the field only when that flag is set
 * and the value is non-null, and Read hands the nested content to the struct's own Read. Fields
 * with other ids or types are skipped on read.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class DimensionalCalibrationDimensionsToScales_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flag for the one argument; false until Dimensions is assigned.
            /// </summary>
            public LaserSystem.DimensionalCalibrationDimensionsToScales_args.Isset __isset;

            private DimensionalCalibrationDimensions _dimensions;
            public DimensionalCalibrationDimensions Dimensions
            {
                get
                {
                    return _dimensions;
                }
                set
                {
                    // Raised even for null; Write's null check then leaves the field out.
                    __isset.dimensions = true;
                    _dimensions = value;
                }
            }

            public DimensionalCalibrationDimensionsToScales_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Balanced by the decrement in finally, so the depth count survives an exception
                // during the nested Read.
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
                                // A field 1 that is not a struct is skipped, leaving Dimensions
                                // and its flag untouched.
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // A new instance is created on each read, so nested values
                                    // from an earlier read are not merged in.
                                    Dimensions = new DimensionalCalibrationDimensions();
                                    Dimensions.Read(iprot);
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
                        // Flags are never cleared here; an input without field 1 leaves any
                        // earlier Dimensions in place.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DimensionalCalibrationDimensionsToScales_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Example: with Dimensions never assigned, or assigned null, the output holds
                    // only the Stop marker.
                    if (Dimensions != null && __isset.dimensions)
                    {
                        field.Name = "dimensions";
                        field.Type = Thrift.Protocol.TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        Dimensions.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    // Stop is written unconditionally, so the struct stays well formed even when
                    // it is empty.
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
                StringBuilder __sb = new StringBuilder("DimensionalCalibrationDimensionsToScales_args(");
                bool __first = true;
                if (Dimensions != null && __isset.dimensions)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Dimensions: ");
                    // The inner null test cannot fire inside this branch, so this always prints
                    // the nested struct's own text.
                    __sb.Append(Dimensions == null ? "<null>" : Dimensions.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Raised by the Dimensions setter and read by Write and ToString.
                /// </summary>
                public bool dimensions;
            }
        }
    }
}
