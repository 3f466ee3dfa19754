/*
 * Carries the reply to the default super-speed deflections request, which is either a map from
 * ImageDensity to int or one of two error structs, InterruptingError or NotLoggedIn. It converts
 * that reply to and from a Thrift protocol. Each property setter marks its flag in __isset, and
 * Read assigns through the setters, so the fields it decodes become marked. Write emits at most
 * one field, the first marked one in the order Success, InterruptingError, NotLoggedIn. Field ids
 * 0, 1 and 201 and their wire types must agree with the peer.
 */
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
            /// Write and ToString read these flags. A property that holds a value but has its flag
            /// cleared is neither written nor printed.
            /// </summary>
            public LaserSystem.GetDefaultSuperSpeedDeflections_result.Isset __isset;

            /// <summary>
            /// The dictionary is held by reference. The setter stores whatever instance it gets,
            /// including null, and still marks the field set.
            /// </summary>
            private Dictionary<ImageDensity, int> _success;
            private InterruptingError _interruptingError;
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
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

            /// <summary>
            /// Decodes fields until the stop marker. Ids not handled below, and handled ids with
            /// the wrong wire type, are skipped and leave the matching property untouched.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Balanced by the decrement in finally even if a nested Read throws, which keeps
                // the protocol's depth count correct for the recursive struct reads below.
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
                                if (field.Type == Thrift.Protocol.TType.Map)
                                {
                                    // A new dictionary replaces any earlier one, so a second map
                                    // field with id 0 discards the first instead of merging with
                                    // it.
                                    Success = new Dictionary<ImageDensity, int>();
                                    Thrift.Protocol.TMap _map129 = iprot.ReadMapBegin();
                                    // The loop runs exactly the count announced in the map header;
                                    // a count of 0 leaves Success empty but still set.
                                    for( int _i130 = 0; _i130 < _map129.Count; ++_i130)
                                    {
                                        ImageDensity _key131;
                                        int _val132;
                                        // Each key and value is read as an I32 pair in that order.
                                        // The key is cast to ImageDensity without checking that it
                                        // names a defined member.
                                        _key131 = (ImageDensity)iprot.ReadI32();
                                        _val132 = iprot.ReadI32();
                                        // Indexer assignment overwrites on a repeated key, so for
                                        // pairs (k,3) then (k,9) the map ends with k mapped to 9.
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
                                    // The nested struct reads itself from the same protocol and
                                    // advances the stream past its own stop marker.
                                    this.InterruptingError = new InterruptingError();
                                    this.InterruptingError.Read(iprot);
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
                            // Any other id is skipped, so unrecognised reply fields do not break
                            // decoding.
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

            /// <summary>
            /// Writes a single outcome. The if/else chain stops at the first marked flag, so when
            /// Success is marked nothing else is written, even if an error is also marked.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetDefaultSuperSpeedDeflections_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.success)
                    {
                        // A marked but null value writes nothing. Because the chain has already
                        // matched, the later errors are not tried either, and the result is an
                        // empty struct.
                        if (Success != null)
                        {
                            field.Name = "Success";
                            field.Type = Thrift.Protocol.TType.Map;
                            field.ID = 0;
                            oprot.WriteFieldBegin(field);
                            {
                                // The header announces I32 keys, I32 values and the entry count
                                // before any entry, so Count must match the pairs written below.
                                // For example, two entries produce a header count of 2 followed by
                                // four I32 values.
                                oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.I32, Success.Count));
                                // Each key is written as its enum's int, followed by its value
                                // fetched through the indexer; the order follows the dictionary's
                                // enumeration.
                                foreach (ImageDensity _iter0 in Success.Keys)
                                {
                                    oprot.WriteI32((int)_iter0);
                                    oprot.WriteI32(Success[_iter0]);
                                }
                                oprot.WriteMapEnd();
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
                    // The stop marker is written even when no field was, so an empty result still
                    // forms a valid struct.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Prints every marked field whose value is non-null, unlike Write, which emits only
            /// one; the Success entry uses the dictionary's own ToString.
            /// </summary>
            public override string ToString()
            {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("GetDefaultSuperSpeedDeflections_result(");
                bool __first = true;
                // The null test comes before the flag, so a field set to null is left out of the
                // text entirely.
                if (Success != null && __isset.success)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Success: ");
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
                /// Holds one flag per reply field, all false until a setter runs.
                /// </summary>
                public bool success;
                public bool interruptingError;
                public bool notLoggedIn;
            }
        }
    }
}
