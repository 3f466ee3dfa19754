/*
 * Represents the empty reply of a DisplayNonGuiError call. It has no fields, so Read only consumes
 * and discards whatever arrives until the stop marker, and Write emits a struct with no fields.
 * Each body is bracketed by recursion-depth calls in try/finally, so the protocol's depth counter
 * stays balanced whether the body succeeds or throws.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class DisplayNonGuiError_result : Thrift.Protocol.TBase
        {
            public DisplayNonGuiError_result()
            {
            }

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

                        // With no known IDs, every field falls to default and is skipped, so a
                        // reply that carries extra fields still parses to an empty result.
                        switch (field.ID)
                        {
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DisplayNonGuiError_result");
                    oprot.WriteStructBegin(struc);
                    // Only the stop marker is written, so a reader sees a struct with zero fields.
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
                // Always yields the struct name followed by empty parentheses, since there is no
                // field to print.
                StringBuilder __sb = new StringBuilder("DisplayNonGuiError_result(");
                __sb.Append(")");
                return __sb.ToString();
            }
        }
    }
}
