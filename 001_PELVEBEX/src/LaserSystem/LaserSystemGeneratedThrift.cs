/*
 * Defines the wire structs for several LaserSystem service calls using the Thrift library:
 * argument structs carry a session id plus call parameters, and result structs carry whichever
 * exception the call reported. Each type pairs private backing fields with a public Isset struct;
 * every property setter flips its flag, Read assigns through those setters, and Write and ToString
 * consult the flags to decide what to emit. Read and Write bracket their work with a
 * recursion-depth increment and a decrement in finally, so nested struct reads such as
 * InterruptingError.Read count against the protocol's nesting limit. Field IDs that are unknown or
 * carry an unexpected type are skipped, not rejected. Result structs write at most one exception
 * field, chosen in a fixed order.
 */
namespace PELVEBEX.LaserSystem
{
    using System;
    using System.Text;
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;

    internal partial class LaserSystem
    {

        public partial class ResetRasterTuningCalibration_result : TBase, TAbstractBase
        {
            /// <summary>
            /// Exception holder for a ResetRasterTuningCalibration call. These flags, not the null
            /// state of the properties alone, decide what Write and ToString emit. It is a public
            /// mutable field, so a caller can clear a flag directly (for example
            /// __isset.interruptingError = false) to drop a property from the output without
            /// touching its stored value.
            /// </summary>
            public LaserSystem.ResetRasterTuningCalibration_result.Isset __isset;

            /// <summary>
            /// Travels as field ID 1 of type Struct; Read and Write must agree on that ID.
            /// </summary>
            private InterruptingError _interruptingError;
            public InterruptingError InterruptingError
            {
                get
                {
                    return _interruptingError;
                }
                // The flag is set even when value is null, so assigning null leaves the property
                // marked as set; Write and ToString then apply their own null checks before
                // emitting anything.
                set
                {
                    __isset.interruptingError = true;
                    _interruptingError = value;
                }
            }

            /// <summary>
            /// Travels as field ID 201.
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
            /// Travels as field ID 611.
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

            /// <summary>
            /// Leaves all three flags false and all three fields null, so a fresh instance writes
            /// only the stop marker and reads back as an empty result.
            /// </summary>
            public ResetRasterTuningCalibration_result()
            {
            }

            /// <summary>
            /// One flag per property, all false by default; each setter is the only code here that
            /// sets one to true.
            /// </summary>
            [Serializable]
            public struct Isset
            {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

            /// <summary>
            /// Consumes one struct from the protocol, assigning properties as matching fields
            /// arrive and looping until the stop marker; properties whose fields never arrive keep
            /// their previous value and flag.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                // Counted before anything is read, so each nested Read below adds another level;
                // the finally block keeps the count balanced even if a read throws partway through
                // the struct.
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        // The stop marker is the only exit from the loop, so a stream truncated
                        // before it ends in an exception from the protocol rather than a partial
                        // return.
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        // Dispatch is on the numeric field ID, never on the field name, so the IDs
                        // 1, 201 and 611 must match those the sending side writes.
                        switch (field.ID)
                        {
                            case (short)(1):
                                // A matching ID with the wrong wire type is skipped rather than
                                // misread, leaving the property untouched and its flag unchanged.
                                if (field.Type == TType.Struct)
                                {
                                    // A new instance is made for each occurrence, so if ID 1
                                    // appears twice in one payload the later value replaces the
                                    // earlier one.
                                    this.InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(201):
                                if (field.Type == TType.Struct)
                                {
                                    this.NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    this.NotLoggedIn.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(611):
                                if (field.Type == TType.Struct)
                                {
                                    this.MachineProblems = new UnrecoverableMachineProblems();
                                    this.MachineProblems.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown IDs are skipped whole, including any nested content, so a
                            // payload with extra fields still decodes.
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Called for every field, including skipped ones, so the protocol's field
                        // framing stays in step with the stream.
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
            /// Serializes the result with at most one exception field, picked by the else-if chain
            /// below.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("ResetRasterTuningCalibration_result");
                    oprot.WriteStructBegin(struc);
                    // A single TField is reused; Name, Type and ID are all reassigned before each
                    // WriteFieldBegin, so nothing leaks between fields.
                    TField field = new TField();

                    // Precedence is InterruptingError, then NotLoggedIn, then MachineProblems.
                    // Once a flag in the chain is true the later ones are not consulted, even if
                    // the chosen value is null. For example, with interruptingError flagged but
                    // null and notLoggedIn flagged with a value, nothing but the stop marker is
                    // written.
                    if (this.__isset.interruptingError)
                    {
                        if (this.InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.notLoggedIn)
                    {
                        if (this.NotLoggedIn != null)
                        {
                            field.Name = "NotLoggedIn";
                            field.Type = TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            this.NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.machineProblems)
                    {
                        if (this.MachineProblems != null)
                        {
                            field.Name = "MachineProblems";
                            field.Type = TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            this.MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // The stop marker is written in every case, even when no field was emitted,
                    // which is what ends the reader's loop on the other side.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists each property that is both flagged and non-null, separated by ", ". Unlike
            /// Write, it does not stop at the first one, so it can show more than one exception.
            /// With only NotLoggedIn set the text reads
            /// ResetRasterTuningCalibration_result(NotLoggedIn: ...).
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("ResetRasterTuningCalibration_result(");
                // Suppresses the separator before the first listed property; each branch clears it
                // after appending.
                bool __first = true;
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError == null ? "<null>" : this.InterruptingError.ToString());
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

        }

        [Serializable]
        public partial class RecordBestRasterTuningCalibrationMarking_args : TBase, TAbstractBase
        {
            /// <summary>
            /// Arguments for RecordBestRasterTuningCalibrationMarking. The two value-type fields
            /// start at 0 and false, so only the Isset flags distinguish an explicit 0 or false
            /// from a value that was never assigned.
            /// </summary>
            private int _sessionId;
            private bool _forFastSpeed;
            private string _bestMarking;

            /// <summary>
            /// Drives Write and ToString: a value-type field with a false flag is omitted even
            /// though its backing field holds a default.
            /// </summary>
            public LaserSystem.RecordBestRasterTuningCalibrationMarking_args.Isset __isset;

            [Serializable]
            public struct Isset
            {
                public bool sessionId;
                public bool forFastSpeed;
                public bool bestMarking;
            }

            /// <summary>
            /// Sent as field 1 (I32); the setter marks it present for Write.
            /// </summary>
            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    __isset.sessionId = true;
                    this._sessionId = value;
                }
            }

            /// <summary>
            /// Sent as field 2 (Bool); assigning false still marks the field as present.
            /// </summary>
            public bool ForFastSpeed
            {
                get
                {
                    return _forFastSpeed;
                }
                set
                {
                    __isset.forFastSpeed = true;
                    this._forFastSpeed = value;
                }
            }

            /// <summary>
            /// Sent as field 3 (String); assigning null sets the flag, but Write still omits a null
            /// string.
            /// </summary>
            public string BestMarking
            {
                get
                {
                    return _bestMarking;
                }
                set
                {
                    __isset.bestMarking = true;
                    this._bestMarking = value;
                }
            }

            public RecordBestRasterTuningCalibrationMarking_args()
            {
            }

            /// <summary>
            /// Decodes fields 1 (I32), 2 (Bool) and 3 (String), in any order they arrive, assigning
            /// through the setters so the matching flags become true.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            case (short)(1):
                                // Each ID is honoured only with its expected type; a sessionId
                                // sent as anything other than I32 is skipped and SessionId keeps
                                // its prior value.
                                if (field.Type == TType.I32)
                                {
                                    this.SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(2):
                                if (field.Type == TType.Bool)
                                {
                                    this.ForFastSpeed = iprot.ReadBool();
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(3):
                                if (field.Type == TType.String)
                                {
                                    // An empty string read here still counts as present, since the
                                    // setter flags it regardless of content.
                                    this.BestMarking = iprot.ReadString();
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unrecognised IDs are skipped, so a sender with extra argument fields
                            // can still talk to this reader.
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// Unlike the result structs, each flagged field is written independently, in ID order
            /// 1, 2, 3, so any combination of the three can appear.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("RecordBestRasterTuningCalibrationMarking_args");
                    oprot.WriteStructBegin(struc);
                    TField field = new TField();
                    // Value-type fields need only their flag; SessionId = 0 with the flag set is
                    // still written as 0.
                    if (this.__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    if (this.__isset.forFastSpeed)
                    {
                        field.Name = "forFastSpeed";
                        field.Type = TType.Bool;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteBool(ForFastSpeed);
                        oprot.WriteFieldEnd();
                    }
                    // The string needs both its flag and a non-null value; a flagged null
                    // BestMarking is left out, and the reader then sees the field as absent.
                    if (BestMarking != null && __isset.bestMarking)
                    {
                        field.Name = "bestMarking";
                        field.Type = TType.String;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteString(BestMarking);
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

            /// <summary>
            /// Shows each flagged field, or for the string each flagged non-null one, in ID order.
            /// For example, SessionId 7 and ForFastSpeed true give
            /// RecordBestRasterTuningCalibrationMarking_args(SessionId: 7, ForFastSpeed: True).
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("RecordBestRasterTuningCalibrationMarking_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.forFastSpeed)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("ForFastSpeed: ");
                    // StringBuilder.Append(bool) produces "True" or "False".
                    __sb.Append(ForFastSpeed);
                }
                if (BestMarking != null && __isset.bestMarking)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("BestMarking: ");
                    __sb.Append(BestMarking);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        [Serializable]
        public partial class RecordBestRasterTuningCalibrationMarking_result : TBase, TAbstractBase
        {
            /// <summary>
            /// Exception holder for RecordBestRasterTuningCalibrationMarking, using the same three
            /// field IDs (1, 201, 611) and the same one-exception write rule as the other
            /// three-exception result structs.
            /// </summary>
            private InterruptingError _interruptingError;
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            private UnrecoverableMachineProblems _machineProblems;

            /// <summary>
            /// Setting any property flags it here; Read relies on that by assigning through the
            /// properties.
            /// </summary>
            public LaserSystem.RecordBestRasterTuningCalibrationMarking_result.Isset __isset;

            [Serializable]
            public struct Isset
            {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

            public InterruptingError InterruptingError
            {
                get
                {
                    return _interruptingError;
                }
                set
                {
                    // Flagging happens before the store, and neither step checks value, so null is
                    // accepted and recorded as set.
                    __isset.interruptingError = true;
                    this._interruptingError = value;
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
                    this._notLoggedIn = value;
                }
            }

            public UnrecoverableMachineProblems MachineProblems
            {
                get
                {
                    return _machineProblems;
                }
                set
                {
                    __isset.machineProblems = true;
                    this._machineProblems = value;
                }
            }

            /// <summary>
            /// All flags start false, so an unfilled result serializes as an empty struct.
            /// </summary>
            public RecordBestRasterTuningCalibrationMarking_result()
            {
            }

            /// <summary>
            /// Reads fields until the stop marker; each recognised ID whose type is Struct builds a
            /// fresh exception object and lets it read its own contents from the same protocol.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            // ID 1 with a non-Struct type falls to the skip below, leaving
                            // InterruptingError unassigned.
                            case (short)(1):
                                if (field.Type == TType.Struct)
                                {
                                    this.InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(201):
                                if (field.Type == TType.Struct)
                                {
                                    this.NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    this.NotLoggedIn.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // ID 611 is decoded into UnrecoverableMachineProblems; its Read adds
                            // one more nesting level to the depth count.
                            case (short)(611):
                                if (field.Type == TType.Struct)
                                {
                                    this.MachineProblems = new UnrecoverableMachineProblems();
                                    this.MachineProblems.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Skipping unknown IDs lets a payload carrying exceptions this struct
                            // does not model still decode.
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// Writes no more than one exception field, so a reader of this payload sees at most
            /// one of the three properties set.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("RecordBestRasterTuningCalibrationMarking_result");
                    oprot.WriteStructBegin(struc);
                    TField field = new TField();

                    // Only the first flagged property in the order 1, 201, 611 is considered; if
                    // it is null, no exception field is written at all, even when a later property
                    // holds a value.
                    if (this.__isset.interruptingError)
                    {
                        if (this.InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.notLoggedIn)
                    {
                        if (this.NotLoggedIn != null)
                        {
                            field.Name = "NotLoggedIn";
                            field.Type = TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            this.NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.machineProblems)
                    {
                        if (this.MachineProblems != null)
                        {
                            field.Name = "MachineProblems";
                            field.Type = TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            this.MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // Always emitted, so an instance with no flags still produces a well-formed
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
            /// Includes every flagged non-null property, so it can list two or three exceptions
            /// even though Write sends only one.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("RecordBestRasterTuningCalibrationMarking_result(");
                bool __first = true;
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError == null ? "<null>" : this.InterruptingError.ToString());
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

        }


        [Serializable]
        public partial class SaveAutomationSettings_args : TBase, TAbstractBase
        {
            /// <summary>
            /// Arguments for SaveAutomationSettings: a session id and a nested settings struct.
            /// </summary>
            private int _sessionId;
            /// <summary>
            /// Sent as field 2, of type Struct; its contents are serialized by the
            /// AutomationSettings type itself.
            /// </summary>
            private PELVEBEX.Automation.AutomationSettings _settings;

            /// <summary>
            /// A flagged but null Settings is treated as absent by both Write and ToString.
            /// </summary>
            public LaserSystem.SaveAutomationSettings_args.Isset __isset;

            [Serializable]
            public struct Isset
            {
                public bool sessionId;
                public bool settings;
            }

            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    __isset.sessionId = true;
                    this._sessionId = value;
                }
            }

            /// <summary>
            /// Assigning null sets the flag but still leads to the field being omitted on write.
            /// </summary>
            public PELVEBEX.Automation.AutomationSettings Settings
            {
                get
                {
                    return _settings;
                }
                set
                {
                    __isset.settings = true;
                    this._settings = value;
                }
            }

            public SaveAutomationSettings_args()
            {
            }

            /// <summary>
            /// Reads field 1 as I32 and field 2 as a nested struct, skipping anything else until
            /// the stop marker.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            case (short)(1):
                                if (field.Type == TType.I32)
                                {
                                    this.SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(2):
                                if (field.Type == TType.Struct)
                                {
                                    // The new instance is assigned through the setter before its
                                    // contents are read, so the flag is already true even if the
                                    // nested Read then throws.
                                    this.Settings = new PELVEBEX.Automation.AutomationSettings();
                                    this.Settings.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Fields from a newer argument layout are skipped rather than causing
                            // a failure.
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// Writes sessionId whenever flagged, then settings only when both flagged and
            /// non-null, in ID order.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("SaveAutomationSettings_args");
                    oprot.WriteStructBegin(struc);
                    TField field = new TField();
                    if (this.__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // The null check prevents calling Write on a missing settings object.
                    if (Settings != null && __isset.settings)
                    {
                        field.Name = "settings";
                        field.Type = TType.Struct;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        this.Settings.Write(oprot);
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

            /// <summary>
            /// Produces, for example, SaveAutomationSettings_args(SessionId: 3, Settings: ...),
            /// with Settings rendered by its own ToString.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SaveAutomationSettings_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (Settings != null && __isset.settings)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Settings: ");
                    __sb.Append(Settings == null ? "<null>" : Settings.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        [Serializable]
        public partial class SaveAutomationSettings_result : TBase, TAbstractBase
        {
            /// <summary>
            /// Exception holder for SaveAutomationSettings, with only two possible exceptions, on
            /// IDs 1 and 201.
            /// </summary>
            private InterruptingError _interruptingError;
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;

            /// <summary>
            /// Only two flags here; this struct has no machine-problems field.
            /// </summary>
            public LaserSystem.SaveAutomationSettings_result.Isset __isset;

            [Serializable]
            public struct Isset
            {
                public bool interruptingError;
                public bool notLoggedIn;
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
                    this._interruptingError = value;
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
                    this._notLoggedIn = value;
                }
            }

            /// <summary>
            /// Starts with both flags false, so an untouched instance writes just the stop marker.
            /// </summary>
            public SaveAutomationSettings_result()
            {
            }

            /// <summary>
            /// Recognises IDs 1 and 201 only; an ID 611 field, used for machine problems by other
            /// results here, would be skipped by the default branch.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            case (short)(1):
                                if (field.Type == TType.Struct)
                                {
                                    this.InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(201):
                                if (field.Type == TType.Struct)
                                {
                                    this.NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    this.NotLoggedIn.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Any other ID, including 611, is skipped whole.
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// Emits at most one exception field, preferring InterruptingError over NotLoggedIn.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("SaveAutomationSettings_result");
                    oprot.WriteStructBegin(struc);
                    TField field = new TField();

                    // If interruptingError is flagged, NotLoggedIn is ignored even when
                    // InterruptingError itself is null; in that case nothing but the stop marker
                    // is written.
                    if (this.__isset.interruptingError)
                    {
                        if (this.InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.notLoggedIn)
                    {
                        if (this.NotLoggedIn != null)
                        {
                            field.Name = "NotLoggedIn";
                            field.Type = TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            this.NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // Closes the struct whether or not an exception field was written.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Lists both exceptions when both are flagged and non-null, which Write never sends
            /// together.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("SaveAutomationSettings_result(");
                bool __first = true;
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError == null ? "<null>" : this.InterruptingError.ToString());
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

        }


        [Serializable]
        public partial class RaiseDoor_args : TBase, TAbstractBase
        {
            /// <summary>
            /// Arguments for RaiseDoor: the session id alone.
            /// </summary>
            private int _sessionId;

            /// <summary>
            /// Its single flag decides whether the session id is written at all.
            /// </summary>
            public LaserSystem.RaiseDoor_args.Isset __isset;

            [Serializable]
            public struct Isset
            {
                public bool sessionId;
            }

            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // Setting SessionId to any value, including 0, marks it present.
                    __isset.sessionId = true;
                    this._sessionId = value;
                }
            }

            /// <summary>
            /// Without a SessionId assignment, Write sends an empty argument struct.
            /// </summary>
            public RaiseDoor_args()
            {
            }

            /// <summary>
            /// Reads field 1 as I32; other IDs or a mistyped field 1 are skipped.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            case (short)(1):
                                if (field.Type == TType.I32)
                                {
                                    this.SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// Writes the session id only when flagged, then the stop marker.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("RaiseDoor_args");
                    oprot.WriteStructBegin(struc);
                    TField field = new TField();
                    // Checks the flag only; an int has no null state to test.
                    if (this.__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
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

            /// <summary>
            /// Gives RaiseDoor_args(SessionId: 5) when set, or RaiseDoor_args() when not.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("RaiseDoor_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        [Serializable]
        public partial class RaiseDoor_result : TBase, TAbstractBase
        {
            /// <summary>
            /// Exception holder for RaiseDoor, with the same three IDs (1, 201, 611) and the same
            /// read and write rules as the other three-exception results.
            /// </summary>
            private InterruptingError _interruptingError;
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            private UnrecoverableMachineProblems _machineProblems;

            /// <summary>
            /// Flags are set by the setters and read by Write and ToString.
            /// </summary>
            public LaserSystem.RaiseDoor_result.Isset __isset;

            [Serializable]
            public struct Isset
            {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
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
                    this._interruptingError = value;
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
                    this._notLoggedIn = value;
                }
            }

            public UnrecoverableMachineProblems MachineProblems
            {
                get
                {
                    return _machineProblems;
                }
                set
                {
                    __isset.machineProblems = true;
                    this._machineProblems = value;
                }
            }

            /// <summary>
            /// Starts with all flags false and all exceptions null.
            /// </summary>
            public RaiseDoor_result()
            {
            }

            /// <summary>
            /// Each recognised Struct field is read into a freshly created object, and a repeated
            /// ID overwrites the earlier value.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            case (short)(1):
                                if (field.Type == TType.Struct)
                                {
                                    this.InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(201):
                                if (field.Type == TType.Struct)
                                {
                                    this.NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    this.NotLoggedIn.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case (short)(611):
                                if (field.Type == TType.Struct)
                                {
                                    this.MachineProblems = new UnrecoverableMachineProblems();
                                    this.MachineProblems.Read(iprot);
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown IDs are skipped, so extra exceptions in the payload do not
                            // break decoding.
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// Writes at most one exception, chosen in the order InterruptingError, NotLoggedIn,
            /// MachineProblems.
            /// </summary>
            public void Write(TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    TStruct struc = new TStruct("RaiseDoor_result");
                    oprot.WriteStructBegin(struc);
                    TField field = new TField();

                    // The first true flag wins, even if its value is null, in which case no
                    // exception field follows; for example, notLoggedIn and machineProblems both
                    // flagged with values sends only NotLoggedIn.
                    if (this.__isset.interruptingError)
                    {
                        if (this.InterruptingError != null)
                        {
                            field.Name = "InterruptingError";
                            field.Type = TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.notLoggedIn)
                    {
                        if (this.NotLoggedIn != null)
                        {
                            field.Name = "NotLoggedIn";
                            field.Type = TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            this.NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    else if (this.__isset.machineProblems)
                    {
                        if (this.MachineProblems != null)
                        {
                            field.Name = "MachineProblems";
                            field.Type = TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            this.MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // The stop marker ends the struct whether or not an exception field was
                    // written.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// Shows every flagged non-null exception, in ID order, separated by ", ".
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("RaiseDoor_result(");
                bool __first = true;
                if (InterruptingError != null && __isset.interruptingError)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError == null ? "<null>" : this.InterruptingError.ToString());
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

        }


        [Serializable]
        public partial class RaiseDoorAStep_args : TBase, TAbstractBase
        {
            /// <summary>
            /// Arguments for RaiseDoorAStep: the session id alone, sent as field 1.
            /// </summary>
            private int _sessionId;

            /// <summary>
            /// The Isset type for this class is declared at the end of the class body; declaration
            /// order has no effect in C#.
            /// </summary>
            public LaserSystem.RaiseDoorAStep_args.Isset __isset;

            public int SessionId
            {
                get
                {
                    return _sessionId;
                }
                set
                {
                    // Marks the id present so Write will send it, even when value is 0.
                    __isset.sessionId = true;
                    this._sessionId = value;
                }
            }

            /// <summary>
            /// Leaves sessionId unflagged, so Write emits an empty struct until SessionId is
            /// assigned.
            /// </summary>
            public RaiseDoorAStep_args()
            {
            }

            /// <summary>
            /// Reads field 1 as I32 until the stop marker, skipping other IDs and a mistyped field
            /// 1.
            /// </summary>
            public void Read(TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == TType.Stop)
                        {
                            break;
                        }
                        switch (field.ID)
                        {
                            case (short)(1):
                                if (field.Type == TType.I32)
                                {
                                    this.SessionId = iprot.ReadI32();
                                }
                                else
                                {
                                    TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default:
                                TProtocolUtil.Skip(iprot, field.Type);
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
            /// The fully qualified Thrift.Protocol names refer to the same types imported by the
            /// using directives, so this Write follows the same pattern as the other argument
            /// structs.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RaiseDoorAStep_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // Reads the flag without the this. prefix; it refers to the same instance
                    // field.
                    if (__isset.sessionId)
                    {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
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

            /// <summary>
            /// Renders RaiseDoorAStep_args(SessionId: n) when flagged, or RaiseDoorAStep_args()
            /// when not.
            /// </summary>
            public override string ToString()
            {
                StringBuilder __sb = new StringBuilder("RaiseDoorAStep_args(");
                bool __first = true;
                if (__isset.sessionId)
                {
                    if (!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

            [Serializable]
            public partial struct Isset
            {
                /// <summary>
                /// Defaults to false, so the session id stays off the wire until the setter runs.
                /// </summary>
                public bool sessionId;
            }
        }
    }
}
