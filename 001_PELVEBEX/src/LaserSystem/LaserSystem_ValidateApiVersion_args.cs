/*
 * Carries the single input of a ValidateApiVersion call, an ApiVersion struct, and converts it to
 * and from the Thrift wire format. The setter raises the flag in the nested Isset struct, and Read
 * assigns through that setter when field 1 arrives as a struct. Write sends field 1 only when the
 * flag is set and the value is non-null, and ToString applies the same test. Read and Write keep
 * the protocol's recursion depth balanced around the nested ApiVersion.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class ValidateApiVersion_args : Thrift.Protocol.TBase
        {
            public LaserSystem.ValidateApiVersion_args.Isset __isset;

            private ApiVersion _apiVersion;
            public ApiVersion ApiVersion
            {
                get
                {
                    return _apiVersion;
                }
                // The flag is set even for null; Write and ToString also require a non-null value,
                // so a null ApiVersion sends an empty struct.
                set
                {
                    __isset.apiVersion = true;
                    _apiVersion = value;
                }
            }

            public ValidateApiVersion_args()
            {
            }

            /// <summary>
            /// Reads until Stop, taking field 1 only when it is a struct and skipping every other
            /// field. If field 1 never arrives, ApiVersion and its flag keep whatever they held
            /// before the call.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The finally block reverses this increment even if decoding fails partway
                // through.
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
                                    // The new ApiVersion is stored and flagged before it reads its
                                    // contents, so a nested failure leaves a partly filled object
                                    // in the property.
                                    ApiVersion = new ApiVersion();
                                    ApiVersion.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Any ID other than 1 is skipped without error.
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
            /// Writes field 1 or nothing, then the Stop marker that closes the struct.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ValidateApiVersion_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (ApiVersion != null && __isset.apiVersion)
                    {
                        field.Name = "apiVersion";
                        field.Type = Thrift.Protocol.TType.Struct;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        ApiVersion.Write(oprot);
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
            /// Prints "ValidateApiVersion_args(ApiVersion: ...)" when the value is flagged and
            /// non-null, otherwise "ValidateApiVersion_args()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("ValidateApiVersion_args(");
                bool __first = true;
                if (ApiVersion != null && __isset.apiVersion)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ApiVersion: ");
                    __sb.Append(ApiVersion == null ? "<null>" : ApiVersion.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool apiVersion;
            }
        }
    }
}
