/*
 * Carries the result of a version check call over an Apache Thrift protocol, and its only payload
 * is a ClientApiVersionDoesNotMatchServer struct under field ID 107. Read fills the property from
 * the stream and Write sends it back out. The __isset flag, set by the property setter, decides
 * whether Write includes the field. An instance with nothing set is written as an empty struct
 * that holds only the stop marker.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class ValidateApiVersion_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// The flag starts false, and only the property setter turns it on, so the field counts
            /// as present once assigned, even if it was assigned null.
            /// </summary>
            public LaserSystem.ValidateApiVersion_result.Isset __isset;

            private ClientApiVersionDoesNotMatchServer _clientApiVersionDoesNotMatchServer;
            public ClientApiVersionDoesNotMatchServer ClientApiVersionDoesNotMatchServer
            {
                get
                {
                    return _clientApiVersionDoesNotMatchServer;
                }
                set
                {
                    // Setting the flag before storing the value makes Write consider the field,
                    // but Write still skips it when the value is null.
                    __isset.clientApiVersionDoesNotMatchServer = true;
                    _clientApiVersionDoesNotMatchServer = value;
                }
            }

            public ValidateApiVersion_result()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Raises the protocol's nesting counter so that deeply nested input can be
                // bounded. The finally block lowers it again even when reading throws, which keeps
                // the counter balanced for the next struct.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    // Fields may arrive in any order and unknown IDs are allowed, so the loop
                    // keeps reading until the Stop marker ends the struct.
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop)
                        {
                            break;
                        }

                        switch (field.ID)
                        {
                            // ID 107 has to match the ID used in Write and the peer's definition.
                            // A struct under this ID replaces any value read earlier.
                            case 107:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    ClientApiVersionDoesNotMatchServer = new ClientApiVersionDoesNotMatchServer();
                                    ClientApiVersionDoesNotMatchServer.Read(iprot);
                                }
                                else
                                {
                                    // A field with the right ID but the wrong wire type is skipped
                                    // to keep the stream aligned, and the flag stays false.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                // Fields with unrecognized IDs are read and dropped, so a peer can
                                // add fields without breaking this reader.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ValidateApiVersion_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // The field is written only when the flag is set and the value is non-null. If
                    // either check fails, the output holds only the stop marker.
                    if (__isset.clientApiVersionDoesNotMatchServer)
                    {
                        if (ClientApiVersionDoesNotMatchServer != null)
                        {
                            field.Name = "ClientApiVersionDoesNotMatchServer";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 107;
                            oprot.WriteFieldBegin(field);
                            ClientApiVersionDoesNotMatchServer.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // The stop marker is always written, because the reader on the other side
                    // needs it to end its loop.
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
                StringBuilder __sb = new StringBuilder("ValidateApiVersion_result(");
                bool __first = true;
                // Returns "ValidateApiVersion_result()" when nothing is set. Otherwise it returns
                // "ValidateApiVersion_result(ClientApiVersionDoesNotMatchServer: ...)" with the
                // nested struct's own text inside.
                if (ClientApiVersionDoesNotMatchServer != null && __isset.clientApiVersionDoesNotMatchServer)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ClientApiVersionDoesNotMatchServer: ");
                    __sb.Append(ClientApiVersionDoesNotMatchServer == null ? "<null>" : ClientApiVersionDoesNotMatchServer.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool clientApiVersionDoesNotMatchServer;
            }
        }
    }
}
