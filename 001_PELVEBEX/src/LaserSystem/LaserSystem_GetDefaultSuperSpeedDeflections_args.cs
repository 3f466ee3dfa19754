/*
 * Holds the two request arguments, a session id and a PowerDensityOptics value, and moves them to
 * and from a Thrift protocol stream. Setting either property marks it in __isset, and Write sends
 * only marked fields, so a field never assigned is left out on the wire rather than sent as zero.
 * Read walks fields until the stop marker and assigns through the properties, so each field it
 * accepts becomes marked too. Field ids 1 and 2 and their I32 wire type must match what the peer
 * reads and writes.
 */
using System;
using System.Text;

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {

        /// <summary>
        /// Both properties start unset, so a fresh instance written as is produces an empty struct
        /// holding only the stop marker.
        /// </summary>
        [Serializable]
        public class GetDefaultSuperSpeedDeflections_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Public, so callers can inspect or clear the flags directly; clearing a flag drops
            /// the field from Write and ToString without touching the stored value.
            /// </summary>
            public LaserSystem.GetDefaultSuperSpeedDeflections_args.Isset __isset;
            /// <summary>
            /// Holds one flag per field, false by default as struct bool fields are, so nothing
            /// counts as present until a setter or Read assigns it.
            /// </summary>
            [Serializable]
            public struct Isset
            {
                public bool sessionId;
                public bool powerDensityOptics;
            }

            private int _sessionId;
            private PowerDensityOptics _powerDensityOptics;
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

            public PowerDensityOptics PowerDensityOptics
            {
                get
                {
                    return _powerDensityOptics;
                }
                set
                {
                    __isset.powerDensityOptics = true;
                    _powerDensityOptics = value;
                }
            }

            public GetDefaultSuperSpeedDeflections_args()
            {
            }

            /// <summary>
            /// Fills this instance from the stream. Fields missing from the input keep their
            /// current values and flags, so reusing an instance can carry over earlier data.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Paired with the decrement in finally, so the depth count stays balanced even
                // when a read throws; the protocol uses this count to bound nesting.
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

                        // Unknown ids are skipped rather than rejected, so a sender can add fields
                        // that this reader ignores.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    // A known id that arrives with an unexpected wire type is
                                    // skipped, so the property and its flag stay as they were.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    // The cast keeps any integer, including one that names no
                                    // PowerDensityOptics member; no range check happens here.
                                    PowerDensityOptics = (PowerDensityOptics) iprot.ReadI32();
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

            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetDefaultSuperSpeedDeflections_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Only set fields are written. The same TField is reused, and its name, type
                    // and id are overwritten before each write.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.powerDensityOptics)
                    {
                        field.Name = "powerDensityOptics";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // The enum goes out as its underlying int, mirroring the cast in Read.
                        oprot.WriteI32((int) PowerDensityOptics);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker ends the struct, and Read's loop relies on it to exit.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// With only SessionId set to 7 this returns
            /// GetDefaultSuperSpeedDeflections_args(SessionId: 7); a set field whose value is 0
            /// still appears.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("GetDefaultSuperSpeedDeflections_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    // __first keeps the separator off the first listed field, so ', ' appears only
                    // between entries.
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.powerDensityOptics)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("PowerDensityOptics: ");
                    __sb.Append(PowerDensityOptics);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }

    }

}
