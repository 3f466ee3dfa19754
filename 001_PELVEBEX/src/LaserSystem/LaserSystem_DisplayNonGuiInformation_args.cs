/*
 * Holds the single string argument of a DisplayNonGuiInformation call and serializes it through a
 * Thrift protocol. Assigning InformationMessage raises its flag in __isset. Write and ToString
 * include the message only when that flag is set and the value is non-null. Read loops over field
 * headers until the stop marker, takes field 1 when it is a string and skips every other field, so
 * unexpected input does not break the parse.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class DisplayNonGuiInformation_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags start false on construction; they are public, so clearing
            /// informationMessage suppresses the field in Write while the stored text is kept.
            /// </summary>
            public LaserSystem.DisplayNonGuiInformation_args.Isset __isset;

            private string _informationMessage;
            public string InformationMessage
            {
                get
                {
                    return _informationMessage;
                }
                set
                {
                    // The flag is raised for any assignment, null included; a null value is then
                    // filtered out later by the null tests in Write and ToString.
                    __isset.informationMessage = true;
                    _informationMessage = value;
                }
            }

            public DisplayNonGuiInformation_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Registers one nesting level with the protocol before parsing; the finally block
                // below undoes it on every exit path, including exceptions.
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
                                // A field 1 that arrives with a non-string type is skipped, so
                                // InformationMessage and its flag keep whatever they held before.
                                if (field.Type == Thrift.Protocol.TType.String)
                                {
                                    InformationMessage = iprot.ReadString();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                // Any ID other than 1 is consumed and ignored, so the reader stays
                                // positioned on the next field header.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DisplayNonGuiInformation_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Both conditions must hold: for example, after InformationMessage = null the
                    // flag is true but no field 1 is written, and the reader sees only the stop
                    // marker.
                    if (InformationMessage != null && __isset.informationMessage)
                    {
                        field.Name = "informationMessage";
                        field.Type = Thrift.Protocol.TType.String;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(InformationMessage);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker is written whether or not the message was, and it is what
                    // ends the reader's loop.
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
                StringBuilder __sb = new StringBuilder("DisplayNonGuiInformation_args(");
                bool __first = true;
                if (InformationMessage != null && __isset.informationMessage)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InformationMessage: ");
                    __sb.Append(InformationMessage);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool informationMessage;
            }
        }
    }
}
