/*
 * Holds the outcome of an UpdateControlFileSettings call, either an InterruptingError or an
 * ItemDoesNotExist for the control file, and converts it to and from the Thrift wire format.
 * Setters raise flags in the nested Isset struct, and Read fills the properties through those
 * setters. Write uses the flags to choose what to emit, sending at most one of the two fields,
 * while Read accepts either or both. A result with neither field present travels as an empty
 * struct holding only the Stop marker.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class UpdateControlFileSettings_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags for the two error fields; both start false.
            /// </summary>
            public LaserSystem.UpdateControlFileSettings_result.Isset __isset;

            private InterruptingError _interruptingError;
            public InterruptingError InterruptingError
            {
                get
                {
                    return _interruptingError;
                }
                // Assigning null still raises the flag; Write and ToString also check for null, so
                // such a field is not emitted or printed.
                set
                {
                    __isset.interruptingError = true;
                    _interruptingError = value;
                }
            }

            private PELVEBEX.ControlFiles.ItemDoesNotExist _controlFileDoesNotExist;
            public PELVEBEX.ControlFiles.ItemDoesNotExist ControlFileDoesNotExist
            {
                get
                {
                    return _controlFileDoesNotExist;
                }
                set
                {
                    __isset.controlFileDoesNotExist = true;
                    _controlFileDoesNotExist = value;
                }
            }

            public UpdateControlFileSettings_result()
            {
            }

            /// <summary>
            /// Reads fields until Stop: a struct at ID 1 becomes InterruptingError and a struct at
            /// ID 2 becomes ControlFileDoesNotExist. Any other ID, or a mismatched type, is
            /// skipped. Both properties end up set if the stream carries both fields.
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
                                    // Assigned before its nested Read, so a failure partway leaves
                                    // a partly filled object in place with the flag set.
                                    InterruptingError = new InterruptingError();
                                    InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // Same order as above: the object is in the property and
                                    // flagged before its contents are read.
                                    ControlFileDoesNotExist = new PELVEBEX.ControlFiles.ItemDoesNotExist();
                                    ControlFileDoesNotExist.Read(iprot);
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
            /// Writes at most one field, chosen by flag order rather than by which values are
            /// non-null.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateControlFileSettings_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // If both flags are set, only InterruptingError goes out. If this flag is set
                    // but InterruptingError is null, the else branch is never reached, so nothing
                    // is written even when ControlFileDoesNotExist holds a value.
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
                    else if (__isset.controlFileDoesNotExist)
                    {
                        if (ControlFileDoesNotExist != null)
                        {
                            field.Name = "ControlFileDoesNotExist";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 2;
                            oprot.WriteFieldBegin(field);
                            ControlFileDoesNotExist.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // Even with no field written, this still produces a complete, empty struct for
                    // the reader.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Unlike Write, this prints every flagged non-null field, so an object holding both
            /// errors shows both, as in "UpdateControlFileSettings_result(InterruptingError: ...,
            /// ControlFileDoesNotExist: ...)"; with neither, it returns
            /// "UpdateControlFileSettings_result()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("UpdateControlFileSettings_result(");
                bool __first = true;
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(InterruptingError == null ? "<null>" : InterruptingError.ToString());
                }
                if (ControlFileDoesNotExist != null && __isset.controlFileDoesNotExist)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ControlFileDoesNotExist: ");
                    __sb.Append(ControlFileDoesNotExist == null ? "<null>" : ControlFileDoesNotExist.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool interruptingError;
                public bool controlFileDoesNotExist;
            }
        }
    }
}
