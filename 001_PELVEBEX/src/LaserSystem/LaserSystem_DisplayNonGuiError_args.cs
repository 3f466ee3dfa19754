/*
 * Holds the single string argument of a DisplayNonGuiError call and moves it to and from a Thrift
 * protocol stream. The ErrorMessage setter raises a flag in __isset. Write and ToString both check
 * that flag together with a null check, so a message is sent or printed only after a non-null
 * value has been assigned. Read walks the incoming fields until the stop marker, fills
 * ErrorMessage from field 1 and skips anything else, so peers that send extra fields can still be
 * read.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class DisplayNonGuiError_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags, public so a caller can clear one to leave the field out of Write
            /// without touching the stored value; a freshly constructed object has every flag
            /// false.
            /// </summary>
            public LaserSystem.DisplayNonGuiError_args.Isset __isset;

            private string _errorMessage;
            public string ErrorMessage
            {
                get
                {
                    return _errorMessage;
                }
                set
                {
                    // Assigning null still marks the field as set, but Write and ToString then
                    // leave it out because they also test for null.
                    __isset.errorMessage = true;
                    _errorMessage = value;
                }
            }

            public DisplayNonGuiError_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Counts this struct against the protocol's nesting limit; the matching decrement
                // sits in finally, so the counter is restored even when a read throws.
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
                                // Field 1 is accepted only with the String wire type; a field of
                                // another type is skipped, and the property keeps its previous
                                // value and flag.
                                if (field.Type == Thrift.Protocol.TType.String)
                                {
                                    ErrorMessage = iprot.ReadString();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                // Unknown field IDs are consumed rather than rejected, so the loop
                                // stays aligned on the next field header.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DisplayNonGuiError_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (ErrorMessage != null && __isset.errorMessage)
                    {
                        field.Name = "errorMessage";
                        field.Type = Thrift.Protocol.TType.String;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(ErrorMessage);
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

            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("DisplayNonGuiError_args(");
                bool __first = true;
                if (ErrorMessage != null && __isset.errorMessage)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ErrorMessage: ");
                    __sb.Append(ErrorMessage);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool errorMessage;
            }
        }
    }
}
