/*
 * Encodes the arguments of a RunJobs call for a Thrift protocol and decodes them back. The
 * arguments are a session number, a start layer number, a SuppressDeleteAfterPrint bool and a set
 * of JobWarningId values. Each property setter raises its own flag in __isset, and that flag
 * decides whether Write emits the field and whether ToString shows it, so unassigned fields are
 * absent rather than defaulted. Read consumes fields 1 to 4 by ID, accepts each only with its
 * expected wire type, and skips everything else. The warning set must also be non-null before
 * Write or ToString include it.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class RunJobs_args : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Four independent presence flags, all false in a fresh instance.
            /// </summary>
            public LaserSystem.RunJobs_args.Isset __isset;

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

            /// <summary>
            /// The start layer number is only stored and transported here; no range is enforced on
            /// it.
            /// </summary>
            private int _startLayerId;
            public int StartLayerId
            {
                get
                {
                    return _startLayerId;
                }
                set
                {
                    __isset.startLayerId = true;
                    _startLayerId = value;
                }
            }

            /// <summary>
            /// False is a real value, distinct from absent: Write sends field 3 only if the setter
            /// ran, whatever the bool holds.
            /// </summary>
            private bool _suppressDeleteAfterPrint;
            public bool SuppressDeleteAfterPrint
            {
                get
                {
                    return _suppressDeleteAfterPrint;
                }
                set
                {
                    __isset.suppressDeleteAfterPrint = true;
                    _suppressDeleteAfterPrint = value;
                }
            }

            private Thrift.Collections.THashSet<JobWarningId> _enabledWarnings;
            public Thrift.Collections.THashSet<JobWarningId> EnabledWarnings
            {
                get
                {
                    return _enabledWarnings;
                }
                // Assigning replaces the set reference. Adding members to the existing set
                // afterwards needs no setter call and leaves the flag unchanged.
                set
                {
                    __isset.enabledWarnings = true;
                    _enabledWarnings = value;
                }
            }

            public RunJobs_args()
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

                        // IDs 1 to 4 map to the four properties in declaration order, and any
                        // other ID is skipped.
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
                                    StartLayerId = iprot.ReadI32();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                // Field 3 is accepted only as a Thrift Bool, so an I32 sent under
                                // this ID would be skipped.
                                if (field.Type == Thrift.Protocol.TType.Bool)
                                {
                                    SuppressDeleteAfterPrint = iprot.ReadBool();
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.Set)
                                {
                                    {
                                        // The set is created before the header is read, so even an
                                        // empty set on the wire leaves EnabledWarnings non-null
                                        // and flagged.
                                        EnabledWarnings = new Thrift.Collections.THashSet<JobWarningId>();
                                        // The header supplies the element count, and the loop
                                        // reads exactly that many I32 values.
                                        Thrift.Protocol.TSet _set0 = iprot.ReadSetBegin();
                                        for (int _i1 = 0; _i1 < _set0.Count; ++_i1)
                                        {
                                            JobWarningId _elem2;
                                            // Each integer is cast straight to JobWarningId. C#
                                            // allows values outside the enum's named members, and
                                            // they are kept as they are. A repeated value adds no
                                            // new member to the set.
                                            _elem2 = (JobWarningId)iprot.ReadI32();
                                            EnabledWarnings.Add(_elem2);
                                        }
                                        // Closes the set container before ReadFieldEnd closes the
                                        // field below.
                                        iprot.ReadSetEnd();
                                    }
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RunJobs_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // The scalar fields are written independently, in ID order 1, 2, 3, each only
                    // when its flag is set.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.startLayerId)
                    {
                        field.Name = "startLayerId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(StartLayerId);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.suppressDeleteAfterPrint)
                    {
                        field.Name = "suppressDeleteAfterPrint";
                        field.Type = Thrift.Protocol.TType.Bool;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteBool(SuppressDeleteAfterPrint);
                        oprot.WriteFieldEnd();
                    }
                    // Field 4 needs both a non-null set and a raised flag, so a set assigned as
                    // null writes nothing.
                    if (EnabledWarnings != null && __isset.enabledWarnings)
                    {
                        field.Name = "enabledWarnings";
                        field.Type = Thrift.Protocol.TType.Set;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        {
                            // Example: a set holding two warnings writes the header (I32, 2)
                            // followed by two I32 values. An empty set writes (I32, 0) and no
                            // elements.
                            oprot.WriteSetBegin(new Thrift.Protocol.TSet(Thrift.Protocol.TType.I32, EnabledWarnings.Count));
                            // Elements are written in whatever order the set enumerates them.
                            foreach (JobWarningId _iter0 in EnabledWarnings)
                            {
                                // The cast back to int mirrors the cast in Read, so any
                                // JobWarningId value round-trips unchanged.
                                oprot.WriteI32((int)_iter0);
                            }
                            oprot.WriteSetEnd();
                        }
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
                StringBuilder __sb = new StringBuilder("RunJobs_args(");
                bool __first = true;
                // Example: with SessionId 3 and StartLayerId 0 assigned, the output is
                // RunJobs_args(SessionId: 3, StartLayerId: 0). The separator appears only after
                // the first field shown.
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.startLayerId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("StartLayerId: ");
                    __sb.Append(StartLayerId);
                }
                if (__isset.suppressDeleteAfterPrint)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SuppressDeleteAfterPrint: ");
                    __sb.Append(SuppressDeleteAfterPrint);
                }
                if (EnabledWarnings != null && __isset.enabledWarnings)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("EnabledWarnings: ");
                    // Appends the set object itself, so the text depends on that type's ToString
                    // rather than on elements listed here.
                    __sb.Append(EnabledWarnings);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                public bool sessionId;
                public bool startLayerId;
                public bool suppressDeleteAfterPrint;
                public bool enabledWarnings;
            }
        }
    }
}
