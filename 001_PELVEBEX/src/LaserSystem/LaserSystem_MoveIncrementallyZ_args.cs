/*
 * Carries the three inputs of a Z-axis incremental move (a session id, a direction and an
 * increment) and converts them to and from a Thrift protocol stream. Each property setter raises a
 * matching flag in __isset. Read fills the properties through those setters, and Write and
 * ToString emit only the flagged fields, so a value is sent or shown only once it has been
 * assigned or read. Read and Write both raise the protocol's recursion depth on entry and lower it
 * in a finally block, so the counter stays balanced even when reading or writing throws.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class MoveIncrementallyZ_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Presence flags, one per field, all false on a new instance. A field that was never
            /// assigned is left out of Write and ToString, even though its backing value is zero or
            /// default.
            /// </summary>
            public LaserSystem.MoveIncrementallyZ_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // The flag is raised before the value is stored, so assigning even 0 counts as
                    // set and is written as field 1.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private ZDirection _direction;
            public ZDirection Direction
            {
                get
                {
                    return _direction;
                }
                set
                {
                    __isset.direction = true;
                    _direction = value;
                }
            }

            private ZIncrement _increment;
            public ZIncrement Increment
            {
                get
                {
                    return _increment;
                }
                set
                {
                    __isset.increment = true;
                    _increment = value;
                }
            }

            /// <summary>
            /// Leaves every field unset; callers assign only the properties they want sent.
            /// </summary>
            public MoveIncrementallyZ_args()
            {
            }

            /// <summary>
            /// Reads fields in any order until the Stop marker. IDs 1 to 3 with the expected I32
            /// type go through the setters and so become flagged. A known ID with the wrong wire
            /// type, or any unknown ID, is skipped so the stream stays aligned. A field absent from
            /// the stream keeps its current value and flag.
            /// </summary>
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
                        // The Stop marker written at the end of Write is the only way out of this
                        // loop.
                        if (field.Type == Thrift.Protocol.TType.Stop)
                        {
                            break;
                        }

                        switch (field.ID)
                        {
                            case 1:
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
                                    // The raw 32-bit value is cast straight to ZDirection with no
                                    // check here, and the setter flags it.
                                    Direction = (ZDirection)iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.I32)
                                {
                                    Increment = (ZIncrement)iprot.ReadI32();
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
                        // Each field, whether read or skipped, is closed before the next header is
                        // read.
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    // Runs on both normal exit and exceptions, undoing the increment made on
                    // entry.
                    iprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Writes the struct header, then fields 1, 2 and 3 in ID order but only those whose
            /// flag is set, then Stop and the struct end. For example, with only SessionId = 7
            /// assigned, the stream holds field 1 (I32 7) followed by Stop.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveIncrementallyZ_args");
                    oprot.WriteStructBegin(struc);
                    // One TField instance is reused for every field; Name, Type and ID are all
                    // overwritten before each WriteFieldBegin.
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
                    if (__isset.direction)
                    {
                        field.Name = "direction";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // Written back as its int value, the same form that Read casts from.
                        oprot.WriteI32((int)Direction);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.increment)
                    {
                        field.Name = "increment";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32((int)Increment);
                        oprot.WriteFieldEnd();
                    }
                    // Emitted even when no field was flagged, because the reader's loop ends only
                    // on Stop.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists only flagged fields, with ", " before each one after the first. For example,
            /// SessionId 5 and Increment set but Direction unset gives
            /// "MoveIncrementallyZ_args(SessionId: 5, Increment: &lt;value&gt;)". With nothing set
            /// it returns "MoveIncrementallyZ_args()".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("MoveIncrementallyZ_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.direction)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Direction: ");
                    __sb.Append(Direction);
                }
                if (__isset.increment)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Increment: ");
                    __sb.Append(Increment);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Raised by the SessionId setter, including when Read assigns field 1.
                /// </summary>
                public bool sessionId;
                public bool direction;
                public bool increment;
            }
        }
    }
}
