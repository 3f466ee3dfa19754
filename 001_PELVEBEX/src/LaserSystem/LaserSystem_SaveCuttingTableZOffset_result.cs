/*
 * Models the reply of the save cutting table Z offset call, whose only content is an optional
 * error of one of three kinds: InterruptingError (field 1), NotLoggedIn (field 201) or
 * UnrecoverableMachineProblems (field 611). Properties mark their flag in __isset when assigned,
 * and Read decodes whichever of those fields arrive. Write sends back at most one error, the first
 * flagged in a fixed order. ToString lists every flagged, non-null error, so its text can show
 * more than Write emits.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class SaveCuttingTableZOffset_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// Public flags that Write and ToString consult; a flag stays true if its property is
            /// later set to null.
            /// </summary>
            public LaserSystem.SaveCuttingTableZOffset_result.Isset __isset;

            /// <summary>
            /// Error fields hold references exactly as assigned, and the setter makes no copy.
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
            /// Backing field for NotLoggedIn, which travels as field 201.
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
            /// The setter marks machineProblems even for a null value, which Write then treats as
            /// matched but writes nothing for.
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

            public SaveCuttingTableZOffset_result()
            {
            }

            /// <summary>
            /// Consumes the struct field by field until the stop marker. Recognised struct fields
            /// get a new object that reads itself, and all other fields are skipped.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Incremented on entry and decremented in finally, so an exception from a nested
                // error read leaves the count balanced.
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

                        // A reply carrying more than one error field decodes all of them, each
                        // with its flag set.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // A new object is made for each occurrence, so a repeated id 1
                                    // keeps only the last one read.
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
                            // Field 611 is decoded only when it arrives as a struct.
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
                            // Unrecognised ids are skipped whole, whatever their type.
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
            /// Checks flags in the order interruptingError, notLoggedIn, machineProblems and writes
            /// only the first match; with all three set, only field 1 goes out.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SaveCuttingTableZOffset_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();

                    if (__isset.interruptingError)
                    {
                        // When the matched flag's value is null, no field is written and the chain
                        // does not go on to the other errors.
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

                    // Ends the struct in every case. With no error written, the output is an empty
                    // struct that Read turns back into an instance with all flags false.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Prints each flagged non-null error in field order inside
            /// SaveCuttingTableZOffset_result(...), with entries separated by ', '.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SaveCuttingTableZOffset_result(");
                bool __first = true;
                // Testing null first keeps a flagged null error out of the text.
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
                /// All three default to false; the setters and Read switch them on.
                /// </summary>
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }
        }
    }
}
