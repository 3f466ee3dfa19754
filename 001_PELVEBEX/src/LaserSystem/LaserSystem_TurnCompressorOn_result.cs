/*
 * Models the reply to a call that returns no value, as three optional error structs sent as field
 * ids 1, 201 and 611. Each property setter records presence in the nested Isset struct. Read steps
 * through incoming fields, constructs a new struct for every recognised id and delegates the
 * nested bytes to that struct's Read. Write sends no more than one error, chosen by flag in the
 * order InterruptingError, NotLoggedIn, MachineProblems. ToString prints each flagged, non-null
 * error, and an instance with no flags writes only a stop marker.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.LaserSystem
{
    internal partial class LaserSystem
    {
        [Serializable]
        public class TurnCompressorOn_result : Thrift.Protocol.TBase
        {
            /// <summary>
            /// All flags are false when constructed. They mark which errors were received or
            /// assigned, independent of the null state.
            /// </summary>
            public LaserSystem.TurnCompressorOn_result.Isset __isset;

            private InterruptingError _interruptingError;
            public InterruptingError InterruptingError
            {
                get
                {
                    return _interruptingError;
                }
                set
                {
                    // Setting null still raises the flag. Write then takes this branch, emits
                    // nothing for it and ignores any later flagged error.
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

            public TurnCompressorOn_result()
            {
            }

            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // The decrement in finally keeps the depth count balanced when a nested Read
                // throws.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    // Any combination of the three ids is stored if received, though Write would
                    // return only the first by priority.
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
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // The property is assigned before its Read runs, so the flag
                                    // is already true if that nested read fails.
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
                            default:
                                // Unrecognised ids are skipped whole, as are known ids whose wire
                                // type is not Struct.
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
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("TurnCompressorOn_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // At most one error is written, the first flagged in this order. For example,
                    // with all three set, only field 1 is written.
                    if (__isset.interruptingError)
                    {
                        // A flagged null value writes no field here, and the chain does not fall
                        // through to the next error.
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
                    // Ends the struct. With no flags set, the whole output is the struct begin,
                    // this stop marker and the struct end.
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
                StringBuilder __sb = new StringBuilder("TurnCompressorOn_result(");
                bool __first = true;
                // Every flagged non-null error is shown, unlike Write. With NotLoggedIn and
                // MachineProblems set, the text is "TurnCompressorOn_result(NotLoggedIn: …,
                // MachineProblems: …)"; with none set, it is "TurnCompressorOn_result()".
                if (InterruptingError != null && __isset.interruptingError)
                {
                    // ", " is added only before an entry that follows another.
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
                if (MachineProblems != null && __isset.machineProblems)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MachineProblems: ");
                    __sb.Append(MachineProblems == null ? "<null>" : MachineProblems.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Set only by the matching property setters, which Read calls too.
                /// </summary>
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }
        }
    }
}
