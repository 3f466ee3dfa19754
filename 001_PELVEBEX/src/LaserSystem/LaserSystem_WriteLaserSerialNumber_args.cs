/*
 * Holds the three inputs of a WriteLaserSerialNumber call (session id, laser port and serial
 * number) and moves them to and from a Thrift protocol stream. Each property setter raises a
 * matching flag in __isset. Write and ToString emit only flagged fields, so a field never assigned
 * is left out rather than sent as zero. Read assigns through the same setters, so fields taken
 * from the wire are flagged too. Read and Write both bracket their work with a recursion-depth
 * count that is released in a finally block.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Argument struct whose three fields each travel as a 32-bit integer under wire ids 1 to
        /// 3. An instance can start empty and be filled either by property assignment or by Read.
        /// </summary>
        [Serializable]
        public class WriteLaserSerialNumber_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags, one per field. The setters raise them and nothing in this class
            /// clears them. If an instance is reused for a second Read, any field the new input
            /// omits keeps its old value and flag.
            /// </summary>
            public LaserSystem.WriteLaserSerialNumber_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // The flag is raised no matter what value is stored, so an explicit 0 counts
                    // as set and Write sends it, while a session id never assigned is not sent at
                    // all.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private LaserPort _laserPort;
            public LaserPort LaserPort
            {
                get
                {
                    return _laserPort;
                }
                set
                {
                    __isset.laserPort = true;
                    _laserPort = value;
                }
            }

            /// <summary>
            /// Held as a signed 32-bit value, so the serial number is limited to the int range; no
            /// range check is made here.
            /// </summary>
            private int _laserSerialNumber;
            public int LaserSerialNumber
            {
                get
                {
                    return _laserSerialNumber;
                }
                set
                {
                    __isset.laserSerialNumber = true;
                    _laserSerialNumber = value;
                }
            }

            public WriteLaserSerialNumber_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Paired with the decrement in finally so the depth count stays balanced even if
                // reading throws partway through.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    // Fields are taken in whatever order they arrive until the Stop marker. A
                    // field id seen twice simply overwrites the earlier value.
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
                                // If the id matches but the wire type is not I32, the value is
                                // skipped and the property and its flag stay as they were.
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
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    // The enum cast accepts any integer, so a number with no named
                                    // LaserPort member is stored as is.
                                    LaserPort = (LaserPort)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    LaserSerialNumber = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown ids are skipped whole, so extra fields in the input do not
                            // stop the read.
                            default:
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Called for every field, read or skipped, to keep the protocol's field
                        // framing in step.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("WriteLaserSerialNumber_args");
                    oprot.WriteStructBegin(struc);
                    // A single TField is reused, with its name, type and id overwritten before
                    // each WriteFieldBegin.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Unflagged fields are left out entirely. With no flag set, the output is an
                    // empty struct holding only the Stop marker.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.laserPort)
                    {
                        field.Name = "laserPort";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // The enum goes out as its underlying integer, matching the cast in Read.
                        oprot.WriteI32((int)LaserPort);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.laserSerialNumber)
                    {
                        field.Name = "laserSerialNumber";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(LaserSerialNumber);
                        oprot.WriteFieldEnd();
                    }
                    // The Stop marker is what ends the field loop in Read, so it must follow the
                    // last field.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists only the flagged fields, in id order. For example, with SessionId = 5 and
            /// LaserSerialNumber = 42 set and no port, the result is
            /// WriteLaserSerialNumber_args(SessionId: 5, LaserSerialNumber: 42).
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("WriteLaserSerialNumber_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    // __first suppresses the separator before whichever field happens to print
                    // first.
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.laserPort)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LaserPort: ");
                    __sb.Append(LaserPort);
                }
                if (__isset.laserSerialNumber)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LaserSerialNumber: ");
                    __sb.Append(LaserSerialNumber);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Becomes true once the matching property has been assigned, whether by code or by
                /// Read.
                /// </summary>
                public bool sessionId;
                public bool laserPort;
                public bool laserSerialNumber;
            }
        }
    }
}
