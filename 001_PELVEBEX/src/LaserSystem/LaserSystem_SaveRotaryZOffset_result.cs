/*
 * Holds the reply of the save rotary Z offset call, which returns no value and may carry one
 * error: InterruptingError, NotLoggedIn or UnrecoverableMachineProblems, under field ids 1, 201
 * and 611. Each setter flags its property in __isset. Read decodes arriving error structs through
 * those setters, Write emits only the highest-priority flagged error, and ToString describes all
 * flagged, non-null errors. The ids and wire types here must agree with whatever encodes or
 * decodes the same reply on the other side.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class SaveRotaryZOffset_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// These flags gate both Write and ToString, and this class never clears them once they
            /// are set.
            /// </summary>
            public LaserSystem.SaveRotaryZOffset_result.Isset __isset;

            /// <summary>
            /// Assigning any value through InterruptingError, null included, marks the
            /// interruptingError flag.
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
            /// Backing field for NotLoggedIn; like the others, its setter flags it on any
            /// assignment.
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
            /// Field 611 follows the same pattern: the setter stores the reference and flags it.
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

            public SaveRotaryZOffset_result()
            {
            }

            /// <summary>
            /// Decodes until the stop marker. For each recognised struct field, a new error object
            /// is created and reads its own contents from the stream.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Pairs with the decrement in finally, so the depth count is restored whether the
                // loop ends normally or a nested read throws.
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

                        // Ids 1, 201 and 611 are the only ones decoded; a reply may carry several,
                        // and each one read is kept.
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // Assigning through the property flags the field before its
                                    // contents are read, so if the nested Read throws, the flag is
                                    // already set on a partly filled object.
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
                            // Reads field 611 only as a struct; another type under this id is
                            // skipped and leaves MachineProblems as it was.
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
                            // Other ids are skipped, so extra fields in the input do not stop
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
            /// Sends at most one error, checked in the order interruptingError, notLoggedIn,
            /// machineProblems; with notLoggedIn and machineProblems flagged, only field 201 is
            /// written.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SaveRotaryZOffset_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();

                    if (__isset.interruptingError)
                    {
                        // A null value under the first flagged property means no field is written
                        // at all, since the else-if chain never reaches the later errors.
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

                    // The closing stop marker is written even when no error was, giving an empty
                    // struct.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Builds SaveRotaryZOffset_result(...) from every flagged non-null error in field
            /// order, joined with ', '; when none qualify, the text is SaveRotaryZOffset_result().
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SaveRotaryZOffset_result(");
                bool __first = true;
                // Both conditions must hold: the value is non-null and its flag is set.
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
                /// All false on a new instance.
                /// </summary>
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }
        }
    }
}
