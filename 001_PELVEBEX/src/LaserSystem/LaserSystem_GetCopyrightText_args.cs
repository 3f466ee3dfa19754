/*
 * Serializes the empty argument struct for the GetCopyrightText call through a Thrift protocol.
 * Write emits only a struct header and a stop marker. Read consumes and discards every field that
 * arrives, so a sender's extra fields are tolerated. ToString always yields the fixed name with
 * empty parentheses.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class GetCopyrightText_args : Thrift.Protocol.TBase
        {
            public GetCopyrightText_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Raises the protocol's nesting count; the finally block lowers it again even when
                // a read throws, keeping the count balanced.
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
                            // No fields are defined, so every field ID is skipped by its wire type
                            // until the Stop marker ends the loop.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetCopyrightText_args");
                    oprot.WriteStructBegin(struc);
                    // A stop marker directly after the header encodes a struct with no fields.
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
                StringBuilder __sb = new StringBuilder("GetCopyrightText_args(");
                __sb.Append(")");
                return __sb.ToString();
            }
        }
    }
}
