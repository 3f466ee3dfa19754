/*
 * Holds the arguments of a SetSerialNumber call, an int SessionId as field 1 and a string
 * SerialNumber as field 2, and reads or writes them as a Thrift struct. Setters raise the matching
 * __isset flag, and Read decodes through those setters. Write sends a field only when it is
 * flagged, and for SerialNumber it also requires a non-null value. ToString applies the same
 * conditions as Write, so its text mirrors what would be sent.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Implements TBase so the protocol layer can drive Read and Write; a new instance has
        /// SessionId 0, SerialNumber null and no flags set.
        /// </summary>
        [Serializable]
        public class SetSerialNumber_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags raised by the setters; they are what Write consults, except that
            /// SerialNumber also needs a non-null value.
            /// </summary>
            public LaserSystem.SetSerialNumber_args.Isset __isset;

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

            private string _serialNumber;
            public string SerialNumber
            {
                get
                {
                    return _serialNumber;
                }
                set
                {
                    // Assigning null still raises the flag; Write and ToString then omit the field
                    // because they also test for null.
                    __isset.serialNumber = true;
                    _serialNumber = value;
                }
            }

            public SetSerialNumber_args()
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

                        switch (field.ID)
                        {
                            case 1:
                                // SessionId is accepted only as I32; a field 1 of any other type
                                // is skipped and stays unflagged.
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
                                // The serial number must arrive typed String. No length or format
                                // check is made here, so whatever ReadString returns is stored and
                                // flagged.
                                if (field.Type == Thrift.Protocol.TType.String)
                                {
                                    SerialNumber = iprot.ReadString();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Fields with unknown IDs are skipped whole, keeping the reader
                            // aligned on the next field header.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetSerialNumber_args");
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
                    // This field needs both its flag and a non-null value. Example: after
                    // SerialNumber = null, __isset.serialNumber is true, but only field 1 and Stop
                    // are written, so the peer receives no serial number at all.
                    if (SerialNumber != null && __isset.serialNumber)
                    {
                        field.Name = "serialNumber";
                        field.Type = Thrift.Protocol.TType.String;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(SerialNumber);
                        oprot.WriteFieldEnd();
                    }
                    // Stop ends the struct even if neither field qualified, giving an empty struct
                    // on the wire.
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
                // With SessionId = 3 and SerialNumber = "A1" the output is
                // SetSerialNumber_args(SessionId: 3, SerialNumber: A1); the string is appended
                // without quotes or escaping.
                StringBuilder __sb = new StringBuilder("SetSerialNumber_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (SerialNumber != null && __isset.serialNumber)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SerialNumber: ");
                    __sb.Append(SerialNumber);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Both flags start false; Read raises one only for a field decoded with the
                /// expected type.
                /// </summary>
                public bool sessionId;
                public bool serialNumber;
            }
        }
    }
}
