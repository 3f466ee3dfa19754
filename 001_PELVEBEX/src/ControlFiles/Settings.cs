/*
 * Carries one boolean option, DefaultAutofocusLaserOption, as a Thrift struct whose only known
 * field has ID 3. Assigning the property raises its flag in __isset, and Write emits the field
 * only when that flag is up. Read accepts ID 3 with a Bool type and skips everything else.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
    [Serializable]
    internal class Settings : TBase
    {
        private bool _defaultAutofocusLaserOption;

        /// <summary>
        /// An assigned false raises the flag, so false is sent. If the property was never assigned,
        /// no field is sent, and this class's Read leaves the property false with its flag down.
        /// </summary>
        public Isset __isset;

        public bool DefaultAutofocusLaserOption
        {
            get
            {
                return _defaultAutofocusLaserOption;
            }
            set
            {
                __isset.defaultAutofocusLaserOption = true;
                this._defaultAutofocusLaserOption = value;
            }
        }


        [Serializable]
        public struct Isset
        {
            public bool defaultAutofocusLaserOption;
        }

        public Settings()
        {
        }

        public void Read(TProtocol iprot)
        {
            // The depth counter goes up here, and the finally block brings it back down even if
            // skipping a field throws.
            iprot.IncrementRecursionDepth();
            try
            {
                TField field;
                iprot.ReadStructBegin();
                while (true)
                {
                    field = iprot.ReadFieldBegin();
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }

                    // Only ID 3 is recognised. IDs 1, 2 or any other number are skipped by type,
                    // and so is ID 3 if it arrives with a type other than Bool.
                    switch (field.ID)
                    {
                        case 3:
                            if (field.Type == TType.Bool)
                            {
                                DefaultAutofocusLaserOption = iprot.ReadBool();
                            }
                            else
                            {
                                TProtocolUtil.Skip(iprot, field.Type);
                            }
                            break;
                        default:
                            TProtocolUtil.Skip(iprot, field.Type);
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

        public void Write(TProtocol oprot)
        {
            oprot.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct("Settings");
                oprot.WriteStructBegin(struc);
                TField field = new TField();
                if (__isset.defaultAutofocusLaserOption)
                {
                    field.Name = "defaultAutofocusLaserOption";
                    field.Type = TType.Bool;
                    field.ID = 3;
                    oprot.WriteFieldBegin(field);
                    oprot.WriteBool(DefaultAutofocusLaserOption);
                    oprot.WriteFieldEnd();
                }
                // The stop marker is written even when no field was, so an unset Settings is still
                // a valid empty struct.
                oprot.WriteFieldStop();
                oprot.WriteStructEnd();
            }
            finally
            {
                oprot.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Example: after DefaultAutofocusLaserOption = true this returns
        /// "Settings(DefaultAutofocusLaserOption: True)". With the property never assigned, it
        /// returns "Settings()".
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder("Settings(");
            bool __first = true;
            if (__isset.defaultAutofocusLaserOption)
            {
                if (!__first) { __sb.Append(", "); }
                __first = false;
                __sb.Append("DefaultAutofocusLaserOption: ");
                __sb.Append(DefaultAutofocusLaserOption);
            }
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
