/*
 * Holds the reply to the job-records query as a Thrift struct: either a list of JobRecord structs
 * in field 0 or one of two error structs in fields 1 and 201. Property setters raise flags in
 * __isset. Read rebuilds the list element by element and sets the flags through those setters, and
 * Write sends only the first flagged outcome. ToString prints every flagged, non-null field.
 * JobRecord, InterruptingError and NotLoggedIn each do their own reading and writing, with this
 * class driving them on the shared protocol.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        /// <summary>
        /// Nested result type; implementing TBase lets the calling code read or write it without
        /// knowing its fields.
        /// </summary>
        [Serializable]
        public class QueryJobRecords_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Flags start false and are only ever raised, never cleared, by this class.
            /// </summary>
            public LaserSystem.QueryJobRecords_result.Isset __isset;

            private System.Collections.Generic.List<JobRecord> _success;
            public System.Collections.Generic.List<JobRecord> Success
            {
                get
                {
                    return _success;
                }
                set
                {
                    // Setting the list flags it even when null; an empty list is still present and
                    // is written as a zero-length list.
                    __isset.success = true;
                    _success = value;
                }
            }

            private InterruptingError _interruptingError;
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

            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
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

            public QueryJobRecords_result()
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
                            case 0:
                                if (field.Type == Thrift.Protocol.TType.List)
                                {
                                    {
                                        // A new list replaces any previous one, so a repeated
                                        // field 0 leaves only the last list.
                                        Success = new System.Collections.Generic.List<JobRecord>();
                                        // The header gives the element count; e.g. a count of 3
                                        // runs the loop three times, each time reading one full
                                        // JobRecord from the stream.
                                        Thrift.Protocol.TList _list0 = iprot.ReadListBegin();
                                        for (int _i1 = 0; _i1 < _list0.Count; ++_i1)
                                        {
                                            JobRecord _elem2;
                                            _elem2 = new JobRecord();
                                            // Each JobRecord reads its own fields and Stop marker,
                                            // leaving the stream at the start of the next element.
                                            _elem2.Read(iprot);
                                            Success.Add(_elem2);
                                        }
                                        // Closes the list after exactly the header's count of
                                        // elements.
                                        iprot.ReadListEnd();
                                    }
                                }
                                else
                                {
                                    // A field 0 of any other wire type is skipped, leaving Success
                                    // unset.
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // The error struct is built afresh and filled by its own Read,
                                    // which continues on the same protocol and nesting counter.
                                    InterruptingError = new InterruptingError();
                                    InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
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
                                // Unknown IDs are skipped whole so extra fields from the sender
                                // don't break reading.
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        iprot.ReadFieldEnd();
                    }
                    iprot.ReadStructEnd();
                }
                finally
                {
                    // Restores the depth counter even when a nested Read throws.
                    iprot.DecrementRecursionDepth();
                }
            }

            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("QueryJobRecords_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Else-if chain: only the first flagged outcome is written, in the order list,
                    // InterruptingError, NotLoggedIn; e.g. a flagged list plus a flagged error
                    // sends only the list.
                    if (__isset.success)
                    {
                        // If the list is flagged but null, nothing is written, and the else-if
                        // means the errors are not tried either, so the reply holds no fields.
                        if (Success != null)
                        {
                            field.Name = "Success";
                            field.Type = Thrift.Protocol.TType.List;
                            field.ID = 0;
                            oprot.WriteFieldBegin(field);
                            {
                                // The header declares struct elements and the current count; the
                                // loop must then write exactly that many elements for a reader to
                                // stay in step.
                                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
                                foreach (JobRecord _iter0 in Success)
                                {
                                    // Each element writes itself, including its own field markers
                                    // and Stop.
                                    _iter0.Write(oprot);
                                }
                                oprot.WriteListEnd();
                            }
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (__isset.interruptingError)
                    {
                        if (InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (__isset.notLoggedIn)
                    {
                        if (NotLoggedIn != null)
                        {
                            field.Name = "NotLoggedIn";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // Stop closes the field list that Read loops over.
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
                // Each flagged, non-null field is listed on its own, so the text may show several
                // outcomes even when Write would send only one.
                StringBuilder __sb = new StringBuilder("QueryJobRecords_result(");
                bool __first = true;
                if (Success != null && __isset.success)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Success: ");
                    // Append(object) calls the list's own ToString, which yields its type name
                    // rather than the records.
                    __sb.Append(Success);
                }
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(InterruptingError == null ? "<null>" : InterruptingError.ToString());
                }
                if (NotLoggedIn != null && __isset.notLoggedIn)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("NotLoggedIn: ");
                    __sb.Append(NotLoggedIn == null ? "<null>" : NotLoggedIn.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Flag for the list; Read raises it through the setter, including when it stores
                /// an empty list.
                /// </summary>
                public bool success;
                public bool interruptingError;
                public bool notLoggedIn;
            }
        }
    }
}
