/*
 * Carries the three inputs of an UpdateLayerSettings call (a session id, a layer id and a
 * LayerSettings struct) and converts them to and from the Thrift wire format. Property setters
 * raise flags in the nested Isset struct. Write sends only flagged fields, and Read fills
 * properties through the setters so the flags mirror what was received. ToString prints from the
 * same flags. Both Read and Write keep the protocol's recursion depth balanced around the nested
 * LayerSettings struct.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class UpdateLayerSettings_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags for the three fields; all false on a fresh object, so nothing is
            /// written until properties are assigned.
            /// </summary>
            public LaserSystem.UpdateLayerSettings_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                // Assigning 0 still marks the field present and sends it, whereas an unassigned
                // SessionId is omitted from the wire even though its getter also returns 0.
                set
                {
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private int _layerId;
            public int LayerId
            {
                get
                {
                    return _layerId;
                }
                set
                {
                    __isset.layerId = true;
                    _layerId = value;
                }
            }

            private LayerSettings _layerSettings;
            public LayerSettings LayerSettings
            {
                get
                {
                    return _layerSettings;
                }
                // The flag is raised for null too; Write also requires a non-null value before
                // emitting field 3.
                set
                {
                    __isset.layerSettings = true;
                    _layerSettings = value;
                }
            }

            public UpdateLayerSettings_args()
            {
            }

            /// <summary>
            /// Loops over incoming fields until Stop, in any order: IDs 1 and 2 must be I32 and ID
            /// 3 must be a struct, or the field is skipped. Fields missing from the stream keep
            /// their current values and flags, because nothing is reset before reading.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The finally block undoes this increment, so the depth stays balanced even when
                // decoding throws.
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

                        // A repeated ID simply overwrites the value read earlier.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // Wrong-typed data under a known ID is consumed and discarded
                                    // so the next field starts at the right position; LayerId and
                                    // LayerSettings are treated the same way.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    LayerId = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // The fresh LayerSettings is stored and flagged before its
                                    // contents are read, so a nested failure leaves a partly
                                    // filled object in the property.
                                    LayerSettings = new LayerSettings();
                                    LayerSettings.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // IDs outside 1 to 3 are skipped without error.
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
            /// Emits fields in ID order 1, 2, 3, each only when flagged; the single field
            /// descriptor is overwritten and reused for each.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateLayerSettings_args");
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
                    if (__isset.layerId)
                    {
                        field.Name = "layerId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(LayerId);
                        oprot.WriteFieldEnd();
                    }
                    // The struct field needs a non-null value as well as its flag; the int fields
                    // need only their flag.
                    if (LayerSettings != null && __isset.layerSettings)
                    {
                        field.Name = "layerSettings";
                        field.Type = Thrift.Protocol.TType.Struct;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        LayerSettings.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    // Marks the end of the struct for the reader's loop.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Builds the text from flagged fields only, separated by ", ". With LayerId = 3
            /// assigned and nothing else, the result is "UpdateLayerSettings_args(LayerId: 3)".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("UpdateLayerSettings_args(");
                // Becomes false after the first printed field, so later fields get a leading
                // separator.
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.layerId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LayerId: ");
                    __sb.Append(LayerId);
                }
                if (LayerSettings != null && __isset.layerSettings)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LayerSettings: ");
                    __sb.Append(LayerSettings == null ? "<null>" : LayerSettings.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool sessionId;
                public bool layerId;
                public bool layerSettings;
            }
        }
    }
}
