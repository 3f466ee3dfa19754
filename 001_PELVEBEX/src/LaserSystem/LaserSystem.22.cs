/*
 * Defines the message objects for four laser-system calls (GoToXR, GoToRInPlace, HomeXY and
 * HomeR), all nested in the partial LaserSystem class. Each call has an _args class that carries
 * its inputs and a _result class whose only fields are three optional error structs. Each object
 * keeps private backing fields and a public Isset struct, and every property setter raises the
 * matching flag. The flags, not the values, decide what Write sends and what ToString prints. Read
 * steps through the incoming fields by numeric ID and assigns them through the same setters, so a
 * fresh object decoded by Read has exactly the flags of the fields that arrived.
 */
namespace PELVEBEX.LaserSystem {
    using System;
    
    
    internal partial class LaserSystem {
    
        public partial class GoToXR_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// Records, for each field, whether a value has been assigned. A flag becomes true only
            /// through the matching property setter, and nothing in this class sets it back to
            /// false. Once a field is assigned, every later Write and ToString on this object
            /// includes it.
            /// </summary>
            [System.Serializable]
            public struct Isset {
                /// <summary>
                /// Each flag matches one wire field of the same name in Write: sessionId is ID 1,
                /// position is 2, movableComponent is 3 and diameterInches is 4.
                /// </summary>
                public bool sessionId;
                public bool position;
                public bool movableComponent;
                public bool diameterInches;
            }

            /// <summary>
            /// The backing fields start at their defaults (0, null, the enum's zero value and 0.0).
            /// These defaults are never sent unless the matching Isset flag has been raised by a
            /// setter.
            /// </summary>
            private int _sessionId;
            /// <summary>
            /// Position is the only nested struct among the arguments. Write also requires it to be
            /// non-null before it emits field 2.
            /// </summary>
            private Position2D _position;
            private MovableComponent _movableComponent;
            private double _diameterInches;

            /// <summary>
            /// This field is public, so callers can read or clear individual flags. Because Isset
            /// is a struct held in a field, assigning args.__isset.position = false changes this
            /// object's own flag in place rather than a copy.
            /// </summary>
            public LaserSystem.GoToXR_args.Isset __isset;

            /// <summary>
            /// Any assigned value, including 0, marks the session as present. The getter never
            /// touches the flag, so reading an unassigned SessionId returns 0 with the flag still
            /// false.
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
                    _sessionId = value;
                }
            }

            /// <summary>
            /// Assigning null still raises the position flag. Write and ToString then skip the
            /// field because both also test for a non-null value.
            /// </summary>
            public Position2D Position
            {
                get
                {
                    return _position;
                }
                set
                {
                    __isset.position = true;
                    this._position = value;
                }
            }
            
            /// <summary>
            /// On the wire the enum is its underlying int under ID 3. The setter accepts any enum
            /// value, including one that names no member, and stores it unchanged.
            /// </summary>
            public MovableComponent MovableComponent
            {
                get
                {
                    return _movableComponent;
                }
                set
                {
                    __isset.movableComponent = true;
                    this._movableComponent = value;
                }
            }
            
            /// <summary>
            /// Sent as a Thrift double under ID 4. No range check is made here, so negative, NaN or
            /// infinite values pass straight through.
            /// </summary>
            public double DiameterInches
            {
                get
                {
                    return _diameterInches;
                }
                set
                {
                    __isset.diameterInches = true;
                    this._diameterInches = value;
                }
            }
            
            /// <summary>
            /// Leaves every value at its default and every flag false. Writing an instance that was
            /// never filled therefore produces only a struct header and a stop marker.
            /// </summary>
            public GoToXR_args() {
            }
            
            /// <summary>
            /// Fills this instance from the protocol by looping over field headers until the stop
            /// marker. Each field is matched by ID and expected type. An unknown ID, or a known ID
            /// with another type, is skipped whole so the stream stays aligned. Flags are only ever
            /// raised, so reading into a reused object keeps earlier values for fields missing from
            /// the new stream. If an ID appears twice, the later value overwrites the earlier one.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                // The protocol counts how deeply struct reads are nested, including the nested
                // Position read below. The finally block undoes this increment even when a read
                // throws partway through.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        // Each loop pass reads one field header. TType.Stop marks the end of the
                        // struct and carries no value, so the loop leaves before the switch.
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                // The type is checked before reading the value. A peer that sends
                                // ID 1 with another type has that value consumed by Skip according
                                // to its declared type, and SessionId stays unset.
                                if (field.Type == Thrift.Protocol.TType.I32) {
                                    SessionId = iprot.ReadI32();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // A new Position2D is created for each field 2 received. A
                                    // second position field in the same stream therefore replaces
                                    // the first rather than merging into it.
                                    this.Position = new Position2D();
                                    this.Position.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.I32) {
                                    // The raw int is cast straight to the enum with no check. For
                                    // example, 7 on the wire is stored as (MovableComponent)7
                                    // whether or not a member has that value.
                                    this.MovableComponent = ((MovableComponent)iprot.ReadI32());
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.Double) {
                                    // A double under ID 4 goes through the setter, which raises
                                    // diameterInches.
                                    DiameterInches = iprot.ReadDouble();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Any ID other than 1 to 4 is consumed by Skip according to its
                            // declared type. Extra fields from the sender therefore do not break
                            // decoding.
                            default: 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Called after every field, whether it was read or skipped, so each
                        // ReadFieldBegin is paired with a ReadFieldEnd.
                        iprot.ReadFieldEnd();
                    }
                    // Runs only after the stop marker has ended the loop.
                    iprot.ReadStructEnd();
                }
                finally
                {
                    // Balances the increment at the top of Read on every exit path, including
                    // exceptions from nested reads.
                    iprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Emits the struct header, then each flagged field in ID order 1 to 4, then the stop
            /// marker and the struct end. For example, with only SessionId = 12 and DiameterInches
            /// = 0.5 assigned, the output holds field 1 (I32 12), field 4 (double 0.5) and the stop
            /// marker. Unassigned fields are left out rather than sent as defaults.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                // Depth is counted on the output side as well, because Position.Write runs nested
                // inside this call.
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GoToXR_args");
                    oprot.WriteStructBegin(struc);
                    // One TField is reused for every header. Name, Type and ID are all overwritten
                    // before each WriteFieldBegin, so no value from an earlier field carries over.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionId) {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // Field 2 needs both the flag and a non-null value. A flag raised by assigning
                    // null therefore produces no position field at all.
                    if (this.Position != null && __isset.position) {
                        field.Name = "position";
                        field.Type = Thrift.Protocol.TType.Struct;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        // The nested struct writes its own header, fields and stop marker between
                        // this field's begin and end.
                        this.Position.Write(oprot);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.movableComponent) {
                        field.Name = "movableComponent";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        // The enum is written as its int value, which matches the I32 read and
                        // cast in Read.
                        oprot.WriteI32((int)this.MovableComponent);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.diameterInches) {
                        field.Name = "diameterInches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(DiameterInches);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker is what a reader's loop, such as the one in Read, waits for
                    // to know the struct has ended. Without it, the reader would carry on into the
                    // next data.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Builds a debug string of the flagged fields only, in ID order. For example,
            /// SessionId = 3 with the rest unassigned gives "GoToXR_args(SessionId: 3)", and
            /// nothing assigned gives "GoToXR_args()".
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("GoToXR_args(");
                // __first suppresses the separator before the first printed field and is cleared
                // after each one, so ", " appears only between entries.
                bool __first = true;
                if (__isset.sessionId) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (this.Position != null && __isset.position) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Position: ");
                    // The nested text comes from Position2D's own ToString.
                    __sb.Append(this.Position== null ? "<null>" : this.Position.ToString());
                }
                if (__isset.movableComponent) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MovableComponent: ");
                    // Appending an enum prints the member name, or the number when the value
                    // matches no member.
                    __sb.Append(this.MovableComponent);
                }
                if (__isset.diameterInches) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("DiameterInches: ");
                    // The double is formatted with the current culture, so the decimal separator
                    // in this text can differ between machines.
                    __sb.Append(DiameterInches);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        /// <summary>
        /// Result of a GoToXR call. Its only fields are three optional error structs. An instance
        /// with no flag raised writes a struct that contains only the stop marker.
        /// </summary>
        [System.Serializable()]
        public class GoToXR_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// Each error has a field ID of its own: 1 for InterruptingError, 201 for NotLoggedIn
            /// and 611 for MachineProblems. Read and Write must keep using the same IDs.
            /// </summary>
            private InterruptingError _interruptingError;
            
            /// <summary>
            /// This type comes from the PELVEBEX.Users namespace rather than the LaserSystem one.
            /// </summary>
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            
            private UnrecoverableMachineProblems _machineProblems;
            
            /// <summary>
            /// The flags are public. A caller can lower one to stop Write from choosing that error.
            /// </summary>
            public Isset __isset;
            [System.Serializable]
            public struct Isset {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

            /// <summary>
            /// Assigning a value, even null, raises interruptingError. Write checks this error
            /// before the other two.
            /// </summary>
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
            
            /// <summary>
            /// Assigning raises notLoggedIn. Write only considers this error when interruptingError
            /// is not flagged.
            /// </summary>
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
            /// The property name differs from its type, UnrecoverableMachineProblems. Write uses
            /// the wire name "MachineProblems" with ID 611, and this error is checked last.
            /// </summary>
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
            /// Starts with all three errors null and unflagged.
            /// </summary>
            public GoToXR_result() {
            }
            
            /// <summary>
            /// Decodes IDs 1, 201 and 611, each only when it arrives as a struct. Read has no rule
            /// limiting it to one error, so if the stream carries several, all of them are kept and
            /// flagged.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                // Depth counting covers the nested error reads that run inside this loop.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // A fresh error object is created and then fills itself from
                                    // the same protocol, so its fields are consumed before this
                                    // loop reads the next header.
                                    this.InterruptingError = new InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 201:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // The setter raises notLoggedIn before the nested Read runs.
                                    // If that nested read throws, the flag stays raised on this
                                    // object.
                                    NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    NotLoggedIn.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 611:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // Same create-then-read order as the other error cases, here
                                    // for ID 611.
                                    MachineProblems = new UnrecoverableMachineProblems();
                                    MachineProblems.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // IDs outside 1, 201 and 611 are skipped, so unexpected error structs
                            // from the sender are dropped silently.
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
            /// Emits at most one error field. The if/else chain checks the flags in the order
            /// interruptingError, notLoggedIn, machineProblems and takes the first one that is
            /// raised. Within the chosen branch the value must also be non-null for the field to
            /// appear. For example, with NotLoggedIn and MachineProblems both assigned, only field
            /// 201 is written.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GoToXR_result");
                    oprot.WriteStructBegin(struc);
                    // The header object is shared across the branches, but only one branch runs
                    // per call.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.interruptingError) {
                        // The null check keeps a flagged but null error from calling Write on a
                        // null reference.
                        if (this.InterruptingError != null) {
                            field.Name = "InterruptingError";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    } else if (__isset.notLoggedIn) {
                        if (NotLoggedIn != null) {
                            field.Name = "NotLoggedIn";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    } else if (__isset.machineProblems) {
                        if (MachineProblems != null) {
                            field.Name = "MachineProblems";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // The stop marker is written whether or not an error field was emitted.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Unlike Write, lists every error whose flag is raised and whose value is non-null, so
            /// it can show more than one. For example, only NotLoggedIn assigned gives
            /// "GoToXR_result(NotLoggedIn: …)", with the nested struct's own ToString text in place
            /// of the dots.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("GoToXR_result(");
                bool __first = true;
                // The error is printed only when its flag is raised and its value is non-null, the
                // same pair of tests Write uses for its chosen branch.
                if (this.InterruptingError != null && __isset.interruptingError) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError== null ? "<null>" : this.InterruptingError.ToString());
                }
                if (NotLoggedIn != null && __isset.notLoggedIn) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("NotLoggedIn: ");
                    __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
                }
                if (MachineProblems != null && __isset.machineProblems) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MachineProblems: ");
                    __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        /// <summary>
        /// Arguments for GoToRInPlace. The session, component and diameter fields match those of
        /// GoToXR_args, but ID 2 holds a plain double where GoToXR_args holds a Position2D struct.
        /// </summary>
        [System.Serializable()]
        public class GoToRInPlace_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// Sent as I32 under ID 1, like every session field in this file.
            /// </summary>
            private int _sessionId;
            
            /// <summary>
            /// The angle is stored and sent exactly as given, with no wrapping into a range. For
            /// example, 7.0 is written as 7.0, not reduced by 2π.
            /// </summary>
            private double _radians;
            
            /// <summary>
            /// Enum stored as its own type and written as an int.
            /// </summary>
            private MovableComponent _movableComponent;
            
            private double _diameterInches;
            
            /// <summary>
            /// Public flag set. Clearing a flag here removes that field from the next Write.
            /// </summary>
            public Isset __isset;
            /// <summary>
            /// Flags for wire IDs 1 to 4, where radians is ID 2.
            /// </summary>
            [System.Serializable]
            public struct Isset {
                public bool sessionId;
                public bool radians;
                public bool movableComponent;
                public bool diameterInches;
            }

            /// <summary>
            /// Raises sessionId on every assignment, 0 included.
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
            /// Any double raises the radians flag, so an explicit 0.0 is sent, while an unassigned
            /// angle is not sent at all.
            /// </summary>
            public double Radians
            {
                get
                {
                    return _radians;
                }
                set
                {
                    __isset.radians = true;
                    this._radians = value;
                }
            }
            
            /// <summary>
            /// Same behaviour as the GoToXR_args property: the int value goes out under ID 3, with
            /// no check for defined members.
            /// </summary>
            public MovableComponent MovableComponent
            {
                get
                {
                    return _movableComponent;
                }
                set
                {
                    __isset.movableComponent = true;
                    this._movableComponent = value;
                }
            }
            
            /// <summary>
            /// No range check. The value goes out unchanged under ID 4.
            /// </summary>
            public double DiameterInches
            {
                get
                {
                    return _diameterInches;
                }
                set
                {
                    __isset.diameterInches = true;
                    this._diameterInches = value;
                }
            }
            
            /// <summary>
            /// All four flags start false.
            /// </summary>
            public GoToRInPlace_args() {
            }
            
            /// <summary>
            /// Uses the same loop as the other Read methods. Here ID 2 must arrive as a double, so
            /// a struct under ID 2 (the shape GoToXR_args sends) is skipped and Radians stays
            /// unset.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                // Balanced by the decrement in the finally block below.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32) {
                                    SessionId = iprot.ReadI32();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 2:
                                // Only a Double type header is read as the angle.
                                if (field.Type == Thrift.Protocol.TType.Double) {
                                    Radians = iprot.ReadDouble();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 3:
                                if (field.Type == Thrift.Protocol.TType.I32) {
                                    // The int read from the wire is cast to the enum unchecked.
                                    this.MovableComponent = ((MovableComponent)iprot.ReadI32());
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 4:
                                if (field.Type == Thrift.Protocol.TType.Double) {
                                    DiameterInches = iprot.ReadDouble();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Unknown IDs are skipped by their declared type.
                            default: 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Closes every field, whether read or skipped.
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
            /// Writes each flagged field in ID order 1 to 4. For example, with SessionId = 4 and
            /// Radians = 1.5708 assigned, the output is field 1 (I32 4), field 2 (double 1.5708),
            /// then the stop marker.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GoToRInPlace_args");
                    oprot.WriteStructBegin(struc);
                    // One header object is reused, with all three of its properties reset for each
                    // field.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionId) {
                        field.Name = "sessionId";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionId);
                        oprot.WriteFieldEnd();
                    }
                    // No null test is needed here because a double is a value type. The flag alone
                    // decides.
                    if (__isset.radians) {
                        field.Name = "radians";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 2;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(Radians);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.movableComponent) {
                        field.Name = "movableComponent";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 3;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32((int)this.MovableComponent);
                        oprot.WriteFieldEnd();
                    }
                    if (__isset.diameterInches) {
                        field.Name = "diameterInches";
                        field.Type = Thrift.Protocol.TType.Double;
                        field.ID = 4;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteDouble(DiameterInches);
                        oprot.WriteFieldEnd();
                    }
                    // Ends the field list so a reader's loop can stop.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// For example, Radians = 0.5 and DiameterInches = 2 assigned gives
            /// "GoToRInPlace_args(Radians: 0.5, DiameterInches: 2)", with the numbers formatted in
            /// the current culture.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("GoToRInPlace_args(");
                // Keeps the separator out of the first printed entry.
                bool __first = true;
                if (__isset.sessionId) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionId: ");
                    __sb.Append(SessionId);
                }
                if (__isset.radians) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("Radians: ");
                    __sb.Append(Radians);
                }
                if (__isset.movableComponent) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MovableComponent: ");
                    __sb.Append(this.MovableComponent);
                }
                if (__isset.diameterInches) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("DiameterInches: ");
                    __sb.Append(DiameterInches);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        /// <summary>
        /// Same error-only shape and IDs (1, 201, 611) as GoToXR_result. Only the struct name
        /// passed to WriteStructBegin and used in ToString differs.
        /// </summary>
        [System.Serializable()]
        public class GoToRInPlace_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// Each error is null until assigned or read.
            /// </summary>
            private InterruptingError _interruptingError;
            
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            
            private UnrecoverableMachineProblems _machineProblems;
            
            /// <summary>
            /// Flags are raised by the setters. Write reads them in a fixed order.
            /// </summary>
            public Isset __isset;
            [System.Serializable]
            public struct Isset {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

            /// <summary>
            /// Checked first by Write, so a flagged InterruptingError hides the other two errors on
            /// the wire.
            /// </summary>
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
            
            /// <summary>
            /// Written under ID 201 only when interruptingError is not flagged.
            /// </summary>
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
            /// Checked last by Write, so it reaches the wire only when neither of the other two
            /// errors is flagged.
            /// </summary>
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
            /// Empty result: no flags raised and no errors present.
            /// </summary>
            public GoToRInPlace_result() {
            }
            
            /// <summary>
            /// Reads any mix of the three error structs. A type mismatch or an unknown ID is
            /// skipped so the stream stays aligned.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // The new error object reads its own fields before control
                                    // returns to this loop.
                                    this.InterruptingError = new InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 201:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // The flag is raised by the setter before decoding starts.
                                    NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    NotLoggedIn.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 611:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // ID 611 decodes into a fresh UnrecoverableMachineProblems.
                                    MachineProblems = new UnrecoverableMachineProblems();
                                    MachineProblems.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default: 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Keeps protocol framing balanced after each field.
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
            /// The error is chosen by the first raised flag in the order 1, 201, 611, and it also
            /// needs a non-null value. At most one field is emitted before the stop marker.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GoToRInPlace_result");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    // This branch takes priority over both of the else-if branches below.
                    if (__isset.interruptingError) {
                        if (this.InterruptingError != null) {
                            field.Name = "InterruptingError";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    } else if (__isset.notLoggedIn) {
                        if (NotLoggedIn != null) {
                            field.Name = "NotLoggedIn";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    } else if (__isset.machineProblems) {
                        if (MachineProblems != null) {
                            field.Name = "MachineProblems";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // Written in every case, including when no error branch emitted anything.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Can list several errors at once, joined by ", " in the order interrupting,
            /// not-logged-in, machine problems.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("GoToRInPlace_result(");
                bool __first = true;
                if (this.InterruptingError != null && __isset.interruptingError) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError== null ? "<null>" : this.InterruptingError.ToString());
                }
                if (NotLoggedIn != null && __isset.notLoggedIn) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("NotLoggedIn: ");
                    __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
                }
                if (MachineProblems != null && __isset.machineProblems) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MachineProblems: ");
                    __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        /// <summary>
        /// Arguments for HomeXY: only a session value under ID 1. The property uses the spelling
        /// SessionID, and Read matches the field by its ID, not by this name.
        /// </summary>
        [System.Serializable()]
        public class HomeXY_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// An int session value that is sent only once it has been assigned.
            /// </summary>
            private int _sessionID;
            
            /// <summary>
            /// A single flag, for ID 1.
            /// </summary>
            public Isset __isset;
            [System.Serializable]
            public struct Isset {
                public bool sessionID;
            }

            /// <summary>
            /// Assigning any int raises sessionID. The getter returns 0 until a value is assigned.
            /// </summary>
            public int SessionID
            {
                get
                {
                    return _sessionID;
                }
                set
                {
                    __isset.sessionID = true;
                    this._sessionID = value;
                }
            }
            
            /// <summary>
            /// Starts with the session unassigned.
            /// </summary>
            public HomeXY_args() {
            }
            
            /// <summary>
            /// With only one known field, every ID other than 1 is skipped. A stream holding just
            /// the stop marker leaves SessionID unset and its flag false.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                // Only an I32 header is read as the session value. Any other type
                                // is skipped.
                                if (field.Type == Thrift.Protocol.TType.I32) {
                                    SessionID = iprot.ReadI32();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default: 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Closes the field whether it was read or skipped.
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
            /// With the flag false, the output is just the struct header and the stop marker.
            /// SessionID 0 is written only if it was explicitly assigned.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("HomeXY_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionID) {
                        // The wire name is "sessionID", spelled with a capital D.
                        field.Name = "sessionID";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionID);
                        oprot.WriteFieldEnd();
                    }
                    // The stop marker ends the one-field struct.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// For example, SessionID = 9 gives "HomeXY_args(SessionID: 9)". An unassigned session
            /// gives "HomeXY_args()".
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("HomeXY_args(");
                bool __first = true;
                if (__isset.sessionID) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionID: ");
                    __sb.Append(SessionID);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        /// <summary>
        /// Result of HomeXY, carrying the same three optional errors under IDs 1, 201 and 611 as
        /// the other result classes here.
        /// </summary>
        [System.Serializable()]
        public class HomeXY_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// Nested error structs are held by reference.
            /// </summary>
            private InterruptingError _interruptingError;
            
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            
            private UnrecoverableMachineProblems _machineProblems;
            
            /// <summary>
            /// Flags decide which error Write considers.
            /// </summary>
            public Isset __isset;
            [System.Serializable]
            public struct Isset {
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

            /// <summary>
            /// Highest priority in Write.
            /// </summary>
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
            
            /// <summary>
            /// Middle priority in Write.
            /// </summary>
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
            /// Lowest priority in Write.
            /// </summary>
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
            /// No errors and no flags.
            /// </summary>
            public HomeXY_result() {
            }
            
            /// <summary>
            /// Decodes the three error IDs when each arrives as a struct. Anything else is skipped
            /// by its declared type.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    // A fresh object each time, so a repeated ID 1 replaces the
                                    // earlier error.
                                    this.InterruptingError = new InterruptingError();
                                    this.InterruptingError.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 201:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                                    NotLoggedIn.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            case 611:
                                if (field.Type == Thrift.Protocol.TType.Struct) {
                                    MachineProblems = new UnrecoverableMachineProblems();
                                    MachineProblems.Read(iprot);
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            // Drops fields the switch does not know.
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
            /// Only the first flagged error in the order 1, 201, 611 is considered, and it is
            /// written only when non-null.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("HomeXY_result");
                    oprot.WriteStructBegin(struc);
                    // A single header is reused by whichever branch runs.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.interruptingError) {
                        if (this.InterruptingError != null) {
                            field.Name = "InterruptingError";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 1;
                            oprot.WriteFieldBegin(field);
                            this.InterruptingError.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    } else if (__isset.notLoggedIn) {
                        if (NotLoggedIn != null) {
                            field.Name = "NotLoggedIn";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 201;
                            oprot.WriteFieldBegin(field);
                            NotLoggedIn.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    } else if (__isset.machineProblems) {
                        if (MachineProblems != null) {
                            field.Name = "MachineProblems";
                            field.Type = Thrift.Protocol.TType.Struct;
                            field.ID = 611;
                            oprot.WriteFieldBegin(field);
                            MachineProblems.Write(oprot);
                            oprot.WriteFieldEnd();
                        }
                    }
                    // The stop marker closes the struct in every case.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Prints every flagged, non-null error, while Write sends at most one.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("HomeXY_result(");
                bool __first = true;
                if (this.InterruptingError != null && __isset.interruptingError) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("InterruptingError: ");
                    __sb.Append(this.InterruptingError== null ? "<null>" : this.InterruptingError.ToString());
                }
                if (NotLoggedIn != null && __isset.notLoggedIn) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("NotLoggedIn: ");
                    __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
                }
                if (MachineProblems != null && __isset.machineProblems) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("MachineProblems: ");
                    __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        /// <summary>
        /// Arguments for HomeR, with the same single field layout as HomeXY_args: a session value
        /// as I32 under ID 1.
        /// </summary>
        [System.Serializable()]
        public class HomeR_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// Remains 0 and unsent until assigned.
            /// </summary>
            private int _sessionID;
            
            /// <summary>
            /// A single flag, raised by the SessionID setter.
            /// </summary>
            public Isset __isset;
            [System.Serializable]
            public struct Isset {
                public bool sessionID;
            }

            /// <summary>
            /// The setter raises the flag even when the value equals the current one.
            /// </summary>
            public int SessionID
            {
                get
                {
                    return _sessionID;
                }
                set
                {
                    __isset.sessionID = true;
                    this._sessionID = value;
                }
            }
            
            /// <summary>
            /// No session assigned.
            /// </summary>
            public HomeR_args() {
            }
            
            /// <summary>
            /// Only ID 1 as I32 is taken. Every other field is consumed by Skip.
            /// </summary>
            public void Read (Thrift.Protocol.TProtocol iprot)
            {
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        if (field.Type == Thrift.Protocol.TType.Stop) { 
                            break;
                        }
                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.I32) {
                                    // Assigned through the property so the flag follows the value.
                                    SessionID = iprot.ReadI32();
                                } else { 
                                    Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                }
                                break;
                            default: 
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Ends each field, whether read or skipped.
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
            /// Writes field 1 only when flagged, then the stop marker.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot) {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("HomeR_args");
                    oprot.WriteStructBegin(struc);
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.sessionID) {
                        field.Name = "sessionID";
                        field.Type = Thrift.Protocol.TType.I32;
                        field.ID = 1;
                        oprot.WriteFieldBegin(field);
                        oprot.WriteI32(SessionID);
                        oprot.WriteFieldEnd();
                    }
                    // Marks the end of the struct for the reader.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }
            
            /// <summary>
            /// Lists the session only when it was assigned.
            /// </summary>
            public override string ToString() {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("HomeR_args(");
                bool __first = true;
                if (__isset.sessionID) {
                    if(!__first) { __sb.Append(", "); }
                    __first = false;
                    __sb.Append("SessionID: ");
                    __sb.Append(SessionID);
                }
                __sb.Append(")");
                return __sb.ToString();
            }

        }


        [System.Serializable()]
        public partial class HomeR_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
            
            /// <summary>
            /// This error and the two below start null. Each is paired with a flag in the Isset
            /// struct declared at the end of this class.
            /// </summary>
            private InterruptingError _interruptingError;
            
            /// <summary>
            /// Typed from the PELVEBEX.Users namespace and sent under ID 201.
            /// </summary>
            private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
            
            /// <summary>
            /// Sent under ID 611 with the wire name "MachineProblems".
            /// </summary>
            private UnrecoverableMachineProblems _machineProblems;
            
            /// <summary>
            /// The Isset type is declared as a partial struct near the end of this class. C# does
            /// not depend on member order, so the field can appear before it.
            /// </summary>
            public Isset __isset;

            /// <summary>
            /// Raises interruptingError on every assignment, null included.
            /// </summary>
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
            
            /// <summary>
            /// Raises notLoggedIn on every assignment.
            /// </summary>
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
            /// Raises machineProblems on every assignment.
            /// </summary>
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
            /// Starts with no error flagged.
            /// </summary>
            public HomeR_result()
            {
            }

            /// <summary>
            /// Decodes IDs 1, 201 and 611 only when each arrives as a struct, creating a new error
            /// object for every occurrence. Unknown IDs and mismatched types are skipped, and if
            /// the stream carries several errors, all of them are kept.
            /// </summary>
            public void Read(Thrift.Protocol.TProtocol iprot)
            {
                // Paired with the decrement in the finally block, which runs even if a nested
                // error Read throws.
                iprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TField field;
                    iprot.ReadStructBegin();
                    while (true)
                    {
                        field = iprot.ReadFieldBegin();
                        // The stop marker ends the loop before any ID is examined.
                        if (field.Type == Thrift.Protocol.TType.Stop)
                        {
                            break;
                        }

                        switch (field.ID)
                        {
                            case 1:
                                if (field.Type == Thrift.Protocol.TType.Struct)
                                {
                                    // The setter raises the flag, then the fresh object reads its
                                    // own fields from the same protocol.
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
                            // Skips any ID outside the three known errors.
                            default:
                                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                                break;
                        }
                        // Called after every field so framing stays balanced.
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
            /// Takes the first raised flag in the order interruptingError, notLoggedIn,
            /// machineProblems. That error is written only if its value is non-null, so the output
            /// holds zero or one error field before the stop marker.
            /// </summary>
            public void Write(Thrift.Protocol.TProtocol oprot)
            {
                oprot.IncrementRecursionDepth();
                try
                {
                    Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("HomeR_result");
                    oprot.WriteStructBegin(struc);
                    // One header object, fully refilled in whichever branch runs.
                    Thrift.Protocol.TField field = new Thrift.Protocol.TField();
                    if (__isset.interruptingError)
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
                    // Always written, so readers can find the end of the struct.
                    oprot.WriteFieldStop();
                    oprot.WriteStructEnd();
                }
                finally
                {
                    oprot.DecrementRecursionDepth();
                }
            }

            /// <summary>
            /// For example, only MachineProblems assigned gives "HomeR_result(MachineProblems: …)",
            /// with the nested error's own text in place of the dots. With no errors the result is
            /// "HomeR_result()".
            /// </summary>
            public override string ToString()
            {
                System.Text.StringBuilder __sb = new System.Text.StringBuilder("HomeR_result(");
                bool __first = true;
                // Each error is printed only when both its flag is raised and its value is
                // non-null.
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
                /// These three flags correspond to IDs 1, 201 and 611 and are raised only by the
                /// property setters above.
                /// </summary>
                public bool interruptingError;
                public bool notLoggedIn;
                public bool machineProblems;
            }

        }

    }
}
