/*
 * Holds the reply of the GetFiberWaveformsAndFrequencies call: either a WaveformsAndFrequencies
 * struct under ID 0 or an InterruptingError under ID 1. Property setters mark presence in __isset,
 * Read restores properties by field ID, and Write sends at most one field, preferring the success
 * value. Read and Write each count one level on the protocol's recursion depth and release it in
 * finally.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Reply structure with two alternatives. Both can be set in memory, but Write sends only
        /// one of them.
        /// </summary>
        [Serializable]
        public class GetFiberWaveformsAndFrequencies_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// The setters set these flags, including when null is assigned. Read never clears
            /// them.
            /// </summary>
            public LaserSystem.GetFiberWaveformsAndFrequencies_result.Isset __isset;

            private WaveformsAndFrequencies _success;
            /// <summary>
            /// Success is flagged the moment it is assigned. Read assigns the new object before
            /// filling it, so a nested read that throws leaves a flagged, partly read value.
            /// </summary>
            public WaveformsAndFrequencies Success
            {
                get
                {
                    return _success;
                }
                set
                {
                    __isset.success = true;
                    _success = value;
                }
            }

            private InterruptingError _interruptingError;
            public InterruptingError InterruptingError
            {
                get
                {
                    return _interruptingError;
                }
                set
                {
                    __isset.interruptingError = true;
                    _interruptingError = value;
                }
            }

            public GetFiberWaveformsAndFrequencies_result()
            {
            }

            /// <summary>
            /// Loops over fields until Stop. IDs 0 and 1 must arrive as Struct; otherwise they are
            /// skipped like any unknown ID. If both arrive, both flags end up true.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Nested Read calls add to the same counter, which lets the protocol apply its
                // depth limit across the whole tree of structs.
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
                            case 0:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    Success = new WaveformsAndFrequencies();
                                    Success.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    InterruptingError = new InterruptingError();
                                    InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                // Skip reads past the whole value, including nested contents, so
                                // the loop resumes at the next field header.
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
            /// Emits the header, at most one field, then Stop. With success flagged, the error
            /// branch is never reached, even when Success is null; in that case the struct goes out
            /// with no fields at all.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetFiberWaveformsAndFrequencies_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.success)
                    {
                        if (Success != null)
                        {
                            field.Name = "Success";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 0;
                            oprot.WriteFieldBegin(field);
                            // The nested struct writes its own fields and its own Stop between
                            // this field's begin and end markers.
                            Success.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (__isset.interruptingError)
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
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Shows each field that is flagged and non-null. For example, a struct holding only an
            /// error prints the type name and then InterruptingError followed by the error's own
            /// text, inside parentheses.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("GetFiberWaveformsAndFrequencies_result(");
                bool __first = true;
                if (Success != null && __isset.success)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Success: ");
                    __sb.Append(Success == null ? "<null>" : Success.ToString());
                }
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(InterruptingError == null ? "<null>" : InterruptingError.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Public value-type flags that Write consults. Clearing one hides that field from
                /// both Write and ToString.
                /// </summary>
                public bool success;
                public bool interruptingError;
            }
        }
    }
}
