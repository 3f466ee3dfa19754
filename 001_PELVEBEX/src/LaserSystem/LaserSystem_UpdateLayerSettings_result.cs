/*
 * Holds the outcome of an UpdateLayerSettings call, either an InterruptingError or an
 * ItemDoesNotExist for the layer, and converts it to and from the Thrift wire format. The layer
 * error travels under field ID 401 rather than 2. Read and Write both use that ID, and setters
 * raise flags in the nested Isset struct that Write consults. Write emits at most one field,
 * preferring InterruptingError, while Read and ToString accept both.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class UpdateLayerSettings_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags for the two error fields, false until a setter runs.
            /// </summary>
            public LaserSystem.UpdateLayerSettings_result.Isset __isset;

            private InterruptingError _interruptingError;
            public InterruptingError InterruptingError
            {
                get
                {
                    return _interruptingError;
                }
                // Null assignments still set the flag; the null check in Write then keeps the
                // field off the wire.
                set
                {
                    __isset.interruptingError = true;
                    _interruptingError = value;
                }
            }

            private PELVEBEX.ControlFiles.ItemDoesNotExist _layerDoesNotExist;
            public PELVEBEX.ControlFiles.ItemDoesNotExist LayerDoesNotExist
            {
                get
                {
                    return _layerDoesNotExist;
                }
                set
                {
                    __isset.layerDoesNotExist = true;
                    _layerDoesNotExist = value;
                }
            }

            public UpdateLayerSettings_result()
            {
            }

            /// <summary>
            /// Reads until Stop, mapping a struct at ID 1 to InterruptingError and a struct at ID
            /// 401 to LayerDoesNotExist. Anything else, including a struct at ID 2, is skipped.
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
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // Stored and flagged before its contents are read, so a nested
                                    // failure leaves a partly filled object behind.
                                    InterruptingError = new InterruptingError();
                                    InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Write emits this same ID, so a peer has to use 401 for the layer
                            // error to be recognised.
                            case 401:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    LayerDoesNotExist = new PELVEBEX.ControlFiles.ItemDoesNotExist();
                                    LayerDoesNotExist.Read(iprot);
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
            /// Writes at most one field, chosen by flag order.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateLayerSettings_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // If both flags are set, only InterruptingError is written. If this flag is
                    // set but InterruptingError is null, nothing is written at all, even when
                    // LayerDoesNotExist holds a value.
                    if (__isset.interruptingError)
                    {
                        if (InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (__isset.layerDoesNotExist)
                    {
                        if (LayerDoesNotExist != null)
                        {
                            field.Name = "LayerDoesNotExist";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 401;
                            oprot.WriteFieldBegin(field);
                            LayerDoesNotExist.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // An empty result still ends with Stop, so the reader sees a complete struct.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Prints every flagged non-null field, so both errors appear if both are set, for
            /// example "UpdateLayerSettings_result(InterruptingError: ..., LayerDoesNotExist:
            /// ...)"; with neither set, it returns "UpdateLayerSettings_result()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("UpdateLayerSettings_result(");
                bool __first = true;
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(InterruptingError == null ? "<null>" : InterruptingError.ToString());
                }
                if (LayerDoesNotExist != null && __isset.layerDoesNotExist)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LayerDoesNotExist: ");
                    __sb.Append(LayerDoesNotExist == null ? "<null>" : LayerDoesNotExist.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool interruptingError;
                public bool layerDoesNotExist;
            }
        }
    }
}
