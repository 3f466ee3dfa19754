using System;
using System.Collections.Generic;

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {

        [Serializable]
        public partial class GetDefaultSuperSpeedDeflections_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Reply for GetDefaultSuperSpeedDeflections. Field 0 holds the success map from
            /// ImageDensity to an int deflection. Fields 1 and 201 hold the errors.
            /// </summary>
            public LaserSystem.GetDefaultSuperSpeedDeflections_result.Isset __isset;

            private Dictionary<ImageDensity, int> _success;
            private InterruptingError _interruptingError;
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            /// <summary>
            /// The flag is set for any assignment, including null or an empty map.
            /// </summary>
            public Dictionary<ImageDensity, int> Success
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

            public PELVEBEX.Users.NotLoggedIn NotLoggedIn
            {
                get
                {
                    return _notLoggedIn;
                }
                set
                {
                    __isset.notLoggedIn = true;
                    _notLoggedIn = value;
                }
            }

            public GetDefaultSuperSpeedDeflections_result()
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
                            // ID 0 is Thrift's slot for a call's return value. It is distinct from
                            // the error IDs.
                            case 0:
                                if (field.Type == Thrift.Protocol.TType.Map)
                                {
                                    // The map is assigned before any entry is read. If reading
                                    // fails partway, Success is flagged and holds only the entries
                                    // read so far.
                                    Success = new Dictionary<ImageDensity, int>();
                                    Thrift.Protocol.TMap _map129 = iprot.ReadMapBegin();
                                    // A count of zero leaves Success as an empty, flagged map.
                                    // That differs from an absent field 0, where Success stays
                                    // null and unflagged.
                                    for( int _i130 = 0; _i130 < _map129.Count; ++_i130)
                                    {
                                        ImageDensity _key131;
                                        int _val132;
                                        // Keys are cast without a check. An int with no
                                        // ImageDensity member becomes a key unchanged.
                                        _key131 = (ImageDensity)iprot.ReadI32();
                                        _val132 = iprot.ReadI32();
                                        // The indexer overwrites instead of throwing on a repeated
                                        // key. For example, entries (3, 10) then (3, 12) leave one
                                        // entry, 3 → 12.
                                        Success[_key131] = _val132;
                                    }
                                    iprot.ReadMapEnd();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    this.InterruptingError = new InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // An error sent under an ID not handled here is skipped by the default
                            // branch. Such a reply then shows neither a map nor an error.
                            case 201:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    NotLoggedIn.Read(iprot);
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
        }
    }
}
