/*
 * Carries the request parameters of the job-records query, an integer session id and two time
 * strings, as a Thrift struct with fields 1, 2 and 3. The setters flag each property in __isset,
 * and Write sends every flagged field independently of the others. Read fills the properties from
 * a stream, and ToString prints the flagged ones by the same rules as Write. The time strings are
 * passed through as text: nothing here parses or checks their format.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Unlike the result structs, this argument struct may send all of its fields together.
        /// </summary>
        [Serializable]
        public class QueryJobRecords_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// All flags start false, so a fresh instance serializes to an empty struct and a
            /// reader sees no session id.
            /// </summary>
            public LaserSystem.QueryJobRecords_args.Isset __isset;

            private int _sessionId;
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // Assigning 0 still marks the id present, so Write sends it; the flag, not the
                    // value, decides.
                    __isset.sessionId = true;
                    _sessionId = value;
                }
            }

            private string _firstStartTimeIso8601;
            public string FirstStartTimeIso8601
            {
                get
                {
                    return _firstStartTimeIso8601;
                }
                set
                {
                    __isset.firstStartTimeIso8601 = true;
                    // A null assignment marks the field present, but Write and ToString also
                    // require a non-null value, so the field is dropped.
                    _firstStartTimeIso8601 = value;
                }
            }

            private string _lastStartTimeIso8601;
            public string LastStartTimeIso8601
            {
                get
                {
                    return _lastStartTimeIso8601;
                }
                set
                {
                    __isset.lastStartTimeIso8601 = true;
                    _lastStartTimeIso8601 = value;
                }
            }

            public QueryJobRecords_args()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    // Fields are matched by ID, not by position or name; any order is accepted and
                    // a repeated ID overwrites the earlier value.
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
                                // Only a 32-bit integer is accepted for ID 1; any other wire type
                                // is skipped and SessionId stays unset.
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
                                if (field.Type == Thrift.Protocol.TType.String)
                                {
                                    // The string is stored as received, with no check that it
                                    // holds a valid timestamp.
                                    FirstStartTimeIso8601 = iprot.ReadString();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.String)
                                {
                                    LastStartTimeIso8601 = iprot.ReadString();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown IDs are skipped so that extra fields from the sender don't
                            // break reading.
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
                    // Restores the depth counter on every exit path, including a protocol
                    // exception mid-read.
                    iprot.DecrementRecursionDepth();
                }
            }

            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("QueryJobRecords_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Each field is tested separately, so any combination of the three can be
                    // written, always in ID order 1, 2, 3.
                    if (__isset.sessionId)
                    {
                        // The name and type set here are what WriteFieldBegin receives; Read
                        // matches on ID and type, not on this name.
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // Needs both the flag and a non-null value; e.g. FirstStartTimeIso8601 = null
                    // leaves field 2 out while field 3 can still be written.
                    if (FirstStartTimeIso8601 != null && __isset.firstStartTimeIso8601)
                    {
                        field.Name = "firstStartTimeIso8601";
                        field.Type = Thrift.Protocol.TType.String;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(FirstStartTimeIso8601);
                        oprot.WriteFieldEnd();
                    }
                    if (LastStartTimeIso8601 != null && __isset.lastStartTimeIso8601)
                    {
                        field.Name = "lastStartTimeIso8601";
                        field.Type = Thrift.Protocol.TType.String;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(LastStartTimeIso8601);
                        oprot.WriteFieldEnd();
                    }
                    // Stop ends the field list; without it Read would keep consuming fields past
                    // this struct.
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
                // With field 2 absent this builds e.g. "QueryJobRecords_args(SessionId: 7,
                // LastStartTimeIso8601: ...)", following the same presence rules as Write.
                StringBuilder __sb = new StringBuilder("QueryJobRecords_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (FirstStartTimeIso8601 != null && __isset.firstStartTimeIso8601)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("FirstStartTimeIso8601: ");
                    __sb.Append(FirstStartTimeIso8601);
                }
                if (LastStartTimeIso8601 != null && __isset.lastStartTimeIso8601)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("LastStartTimeIso8601: ");
                    __sb.Append(LastStartTimeIso8601);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Raised by the SessionId setter; since an int can't be null, this flag is the
                /// only way to tell an unset id from 0.
                /// </summary>
                public bool sessionId;
                public bool firstStartTimeIso8601;
                public bool lastStartTimeIso8601;
            }
        }
    }
}
