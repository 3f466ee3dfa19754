/*
 * Represents the outcome of the reset cutting table Z offset call, which has no success value. A
 * reply carries either nothing or one of three error structs: InterruptingError, NotLoggedIn or
 * UnrecoverableMachineProblems. Setters mark their flag in __isset, and Read decodes fields 1, 201
 * and 611 through those setters. Write sends at most one of them, chosen by a fixed priority,
 * while ToString lists every marked non-null one. An empty struct on the wire decodes to an
 * instance with every flag false.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class ResetCuttingTableZOffset_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Write and ToString use these flags to decide which errors count as present. A flag
            /// stays true after its property is set back to null.
            /// </summary>
            public LaserSystem.ResetCuttingTableZOffset_result.Isset __isset;

            /// <summary>
            /// Each error property stores its reference as given, and assigning null still marks it
            /// set.
            /// </summary>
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

            /// <summary>
            /// Backing field for NotLoggedIn, whose type comes from PELVEBEX.Users; its setter
            /// flags notLoggedIn.
            /// </summary>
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

            /// <summary>
            /// Backing field for MachineProblems; its setter flags machineProblems even when the
            /// value is null.
            /// </summary>
            private UnrecoverableMachineProblems _machineProblems;
            public UnrecoverableMachineProblems MachineProblems
            {
                get
                {
                    return _machineProblems;
                }
                set
                {
                    __isset.machineProblems = true;
                    _machineProblems = value;
                }
            }

            public ResetCuttingTableZOffset_result()
            {
            }

            /// <summary>
            /// Reads fields until the stop marker. For each recognised struct field it builds a
            /// fresh error object and lets that object decode itself from the same stream.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The finally block undoes this increment on every exit path, so nested error
                // reads that throw do not leave the depth raised.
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

                        // Several error fields may arrive in one reply. Each is kept and flagged,
                        // though Write would later send back only the first by priority.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // The property is assigned, and so flagged, before the nested
                                    // read runs, so a failing nested read leaves the flag set on a
                                    // partly filled object.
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
                            // Id 611 must be a struct; any other wire type under this id is
                            // skipped.
                            case 611:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    MachineProblems = new UnrecoverableMachineProblems();
                                    MachineProblems.Read(iprot);
                                }
                                else
                                {
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown ids are skipped, so a sender with extra fields can still be
                            // decoded.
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
            /// Priority is InterruptingError, then NotLoggedIn, then MachineProblems. For an
            /// instance with NotLoggedIn and MachineProblems both set, only NotLoggedIn is written.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ResetCuttingTableZOffset_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();

                    if (__isset.interruptingError)
                    {
                        // If the chosen flag's value is null, nothing is written and
                        // lower-priority errors are not tried, since the else-if chain has already
                        // matched.
                        if (this.InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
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
                    else if (__isset.machineProblems)
                    {
                        if (MachineProblems != null)
                        {
                            field.Name = "MachineProblems";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }

                    // Written unconditionally, so a reply with no error still closes as a valid,
                    // empty struct.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Unlike Write, lists every flagged error that is non-null, giving for example
            /// ResetCuttingTableZOffset_result(NotLoggedIn: ..., MachineProblems: ...) when both
            /// are set.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("ResetCuttingTableZOffset_result(");
                bool __first = true;
                // Null is tested before the flag, so a field marked set but holding null is left
                // out.
                if ((InterruptingError != null) && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(InterruptingError is null ? "<null>" : InterruptingError.ToString());
                }
                if ((NotLoggedIn != null) && __isset.notLoggedIn)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("NotLoggedIn: ");
                    __sb.Append(NotLoggedIn is null ? "<null>" : NotLoggedIn.ToString());
                }
                if ((MachineProblems != null) && __isset.machineProblems)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MachineProblems: ");
                    __sb.Append(MachineProblems is null ? "<null>" : MachineProblems.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// All three start false, so a new instance writes an empty struct.
                /// </summary>
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }
        }
    }
}
