/*
 * Serializes the arguments and results of four Z-axis calls to and from a Thrift protocol, with
 * one args class and one result class per call. Every property setter also raises a matching flag
 * in its class's Isset struct, and Write emits only flagged fields, so a field counts as present
 * only after it has been assigned or read. Read walks tagged fields until a Stop marker, keeps
 * those whose ID and wire type match, and skips the rest. The result classes hold only error
 * structs, and their Write puts at most one of them on the wire, picked in a fixed order.
 */
using System;
using Thrift.Protocol;

namespace PELVEBEX.LaserSystem {
  internal partial class LaserSystem {

    /// <summary>
    /// Arguments for method MoveIncrementallyZForCalibration
    /// </summary>
    public partial class MoveIncrementallyZForCalibration_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// One flag per property, raised by its setter and never lowered in this class. Write and
      /// ToString check these flags instead of comparing values with defaults, so an explicitly
      /// assigned 0 is still sent.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool direction;
        public bool increment;
      }

      /// <summary>
      /// Public and mutable. A flag raised directly, without the setter, makes Write send whatever
      /// the backing field holds, which is the type default if nothing was stored.
      /// </summary>
      public LaserSystem.MoveIncrementallyZForCalibration_args.Isset __isset;

      private int _sessionId;
      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        // Assigning any value, including 0, marks the field present. For example, SessionId = 0
        // makes Write emit field 1 with value 0.
        set
        {
          __isset.sessionId = true;
          _sessionId = value;
        }
      }

      private ZDirection _direction;
      public ZDirection Direction
      {
        get
        {
          return _direction;
        }
        // Direction travels under field ID 2 as its underlying int.
        set
        {
          __isset.direction = true;
          _direction = value;
        }
      }

      private ZIncrement _increment;
      public ZIncrement Increment
      {
        get
        {
          return _increment;
        }
        set
        {
          __isset.increment = true;
          _increment = value;
        }
      }

      /// <summary>
      /// Leaves every flag false and every field at its type default. Write on a fresh instance
      /// therefore emits only struct begin, Stop and struct end.
      /// </summary>
      public MoveIncrementallyZForCalibration_args()
      {
      }

      /// <summary>
      /// Fills this instance from iprot. Fields arrive tagged with an ID and wire type in any
      /// order; each is matched by ID, and a value is accepted only when its wire type is I32.
      /// Flags are not cleared first, so on a reused instance a field missing from the input keeps
      /// its earlier value and flag.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // Raised here and lowered in the finally block, so the protocol's nesting count is
        // restored even when reading throws partway through.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            // A Stop field ends the struct; it carries no ID or payload to process.
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
              break;
            }

            switch (field.ID)
            {
              case 1:
                // A type mismatch is skipped, not treated as an error. The field stays unset and
                // the loop moves on to the next field header.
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
                  // The cast accepts any int, so a number outside ZDirection's declared members is
                  // stored as is rather than rejected here.
                  Direction = (ZDirection)iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  // Same unchecked cast as for Direction: any int read under ID 3 becomes a
                  // ZIncrement value.
                  Increment = (ZIncrement)iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Unknown IDs are skipped according to their wire type, so input that carries extra
              // fields still parses.
              default:
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // Closes the current field in every branch, whether it was read or skipped, so the
            // protocol stays aligned on the next field header.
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
      /// Emits the struct under its name, then one field per raised flag in ID order 1, 2, 3, then
      /// Stop. A single TField is reused, and its Name, Type and ID are all overwritten before each
      /// WriteFieldBegin.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveIncrementallyZForCalibration_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.direction) {
            field.Name = "direction";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            // The enum goes out as its int value, the same form that Read casts back.
            oprot.WriteI32((int)Direction);
            oprot.WriteFieldEnd();
          }
          if (__isset.increment) {
            field.Name = "increment";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)Increment);
            oprot.WriteFieldEnd();
          }
          // The Stop marker is what ends Read's loop on the receiving side. Without it, the reader
          // would take the following bytes as another field header.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only flagged fields. SessionId = 7 with Increment set yields
      /// 'MoveIncrementallyZForCalibration_args(SessionId: 7, Increment: ...)', where enums print
      /// by member name, or as a number when the value has no name. With nothing set, the result is
      /// just the name and '()'.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveIncrementallyZForCalibration_args(");
        bool __first = true;
        if (__isset.sessionId) {
          // __first suppresses the separator before the first printed field, so no leading comma
          // appears whichever subset is set.
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.direction) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Direction: ");
          __sb.Append(Direction);
        }
        if (__isset.increment) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Increment: ");
          __sb.Append(Increment);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    /// <summary>
    /// Result for method MoveIncrementallyZForCalibration
    /// </summary>
    [Serializable]
    public class MoveIncrementallyZForCalibration_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Starts with no error flagged. If nothing is set afterwards, Write sends a struct with no
      /// fields, so the reader sees none of the three errors.
      /// </summary>
      public MoveIncrementallyZForCalibration_result() {
      }

      /// <summary>
      /// Carried under field ID 1; the other two errors use IDs 201 and 611. Read and Write must
      /// use identical numbers for both ends to agree.
      /// </summary>
      private InterruptingError _interruptingError;
      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      private UnrecoverableMachineProblems _machineProblems;
      public UnrecoverableMachineProblems MachineProblems {
        get {
          return _machineProblems;
        }
        set {
          __isset.machineProblems = true;
          this._machineProblems = value;
        }
      }

      /// <summary>
      /// Flags for the three error slots; together with null checks, they decide which single error
      /// Write sends.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Reads the error slots. Each matching Struct field gets a fresh instance, assigned through
      /// its setter (raising the flag) and then filled by that struct's own Read. Several slots can
      /// end up set if the input carries several fields, because only Write picks a single one.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
                // Only a Struct payload is accepted. Any other wire type under ID 1 is skipped,
                // and the slot stays unset.
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  InterruptingError = new InterruptingError();
                  // The nested Read uses the same iprot, so the depth counter raised above also
                  // covers this nested struct.
                  InterruptingError.Read(iprot);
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
              // Unknown IDs, including error fields this class does not declare, are skipped
              // whole.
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
      /// Sends at most one error, chosen by the else-if chain in the order interruptingError,
      /// notLoggedIn, machineProblems. A flag is written only when its value is non-null, and once
      /// a flag matches, the later ones are not checked. For example, interruptingError flagged but
      /// null plus notLoggedIn flagged writes no field, only Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("MoveIncrementallyZForCalibration_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();

          // If both interruptingError and machineProblems are flagged, only InterruptingError
          // under ID 1 is written.
          if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.machineProblems) {
            if (MachineProblems != null) {
              field.Name = "MachineProblems";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 611;
              oprot.WriteFieldBegin(field);
              MachineProblems.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // Written in every case, so a result carrying no error is still a complete, empty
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
      /// Unlike Write, this prints every slot that is both flagged and non-null, so it can show
      /// several errors at once. With none set, it gives
      /// 'MoveIncrementallyZForCalibration_result()'.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveIncrementallyZForCalibration_result(");
        bool __first = true;
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
    /// Arguments for method MoveToZ
    /// </summary>
    [Serializable]
    public class MoveToZ_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// A fresh instance has SessionId and Inches unset; Write then sends an empty struct.
      /// </summary>
      public MoveToZ_args() {
      }

      private int _sessionId;
      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      /// <summary>
      /// Inches is a double sent under field ID 3. Read and Write both use 3, and a field 2 sent by
      /// a peer falls into Read's default branch and is skipped.
      /// </summary>
      private double _inches;
      public double Inches {
        get {
          return _inches;
        }
        set {
          __isset.inches = true;
          this._inches = value;
        }
      }

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool inches;
      }

      /// <summary>
      /// Same tagged-field loop as the other args classes: ID 1 must be I32 and ID 3 must be
      /// Double. Every other field is skipped.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
              case 3:
                // Only the Double wire type is accepted. An integer-typed field 3 is skipped, not
                // converted, leaving Inches unset.
                if (field.Type == Thrift.Protocol.TType.Double) {
                  Inches = iprot.ReadDouble();
                } else { 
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

      /// <summary>
      /// Writes SessionId as ID 1 and Inches as ID 3 when flagged, then Stop; an unflagged field is
      /// left out entirely.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("MoveToZ_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.inches) {
            field.Name = "inches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(Inches);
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
      /// With SessionId = 7 and Inches = 1.5 set, this yields 'MoveToZ_args(SessionId: 7, Inches:
      /// 1.5)'. The double is formatted with the current culture, so the decimal separator can
      /// differ, as in '1,5'.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveToZ_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.inches) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Inches: ");
          __sb.Append(Inches);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    /// <summary>
    /// Result for method MoveToZ
    /// </summary>
    [Serializable]
    public class MoveToZ_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Same three error slots, field IDs and single-error Write rule as the
      /// MoveIncrementallyZForCalibration result.
      /// </summary>
      public MoveToZ_result() {
      }

      private InterruptingError _interruptingError;
      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      private UnrecoverableMachineProblems _machineProblems;
      public UnrecoverableMachineProblems MachineProblems {
        get {
          return _machineProblems;
        }
        set {
          __isset.machineProblems = true;
          this._machineProblems = value;
        }
      }

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Fills a fresh nested instance for each matching ID. If an ID repeats in the input, the
      /// later instance replaces the earlier one through the setter.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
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
      /// Writes the first flagged, non-null error in the order InterruptingError (1), NotLoggedIn
      /// (201), MachineProblems (611), or no error field at all.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("MoveToZ_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();

          if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.machineProblems) {
            if (MachineProblems != null) {
              field.Name = "MachineProblems";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 611;
              oprot.WriteFieldBegin(field);
              MachineProblems.Write(oprot);
              oprot.WriteFieldEnd();
            }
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
      /// Prints each flagged, non-null error, comma-separated, in the same order as Write checks
      /// them.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveToZ_result(");
        bool __first = true;
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
    /// Arguments for method MoveToZWithRotary
    /// </summary>
    [Serializable]
    public class MoveToZWithRotary_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// All three fields start unset: SessionId (ID 1), Inches (ID 2) and DiameterInches (ID 3).
      /// </summary>
      public MoveToZWithRotary_args() {
      }

      private int _sessionId;
      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      private double _inches;
      public double Inches {
        get {
          return _inches;
        }
        set {
          __isset.inches = true;
          this._inches = value;
        }
      }

      /// <summary>
      /// Second double, under ID 3. In this call Inches uses ID 2, so the numbering differs from
      /// MoveToZ_args even though both classes carry Inches.
      /// </summary>
      private double _diameterInches;
      public double DiameterInches {
        get {
          return _diameterInches;
        }
        set {
          __isset.diameterInches = true;
          this._diameterInches = value;
        }
      }

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool inches;
        public bool diameterInches;
      }

      /// <summary>
      /// Accepts ID 1 as I32 and IDs 2 and 3 as Double. A field with the wrong type or an unknown
      /// ID is skipped, leaving its flag false.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
                if (field.Type == Thrift.Protocol.TType.Double) {
                  Inches = iprot.ReadDouble();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // A Double under ID 3 is the diameter. Because the two doubles are told apart only
                // by ID, a peer that swaps 2 and 3 would swap the values.
                if (field.Type == Thrift.Protocol.TType.Double) {
                  DiameterInches = iprot.ReadDouble();
                } else { 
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

      /// <summary>
      /// Emits flagged fields in order 1, 2, 3. Setting only DiameterInches sends just field 3
      /// followed by Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("MoveToZWithRotary_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.inches) {
            field.Name = "inches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(Inches);
            oprot.WriteFieldEnd();
          }
          if (__isset.diameterInches) {
            field.Name = "diameterInches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(DiameterInches);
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
      /// For example, SessionId = 2, Inches = 0.25 and DiameterInches = 3 print as
      /// 'MoveToZWithRotary_args(SessionId: 2, Inches: 0.25, DiameterInches: 3)' under a culture
      /// using '.' as the decimal separator.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveToZWithRotary_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.inches) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Inches: ");
          __sb.Append(Inches);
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
    /// Result for method MoveToZWithRotary
    /// </summary>
    [Serializable]
    public class MoveToZWithRotary_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Starts with no error flagged, so an unchanged instance serializes to an empty struct.
      /// </summary>
      public MoveToZWithRotary_result() {
      }

      private InterruptingError _interruptingError;
      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      private UnrecoverableMachineProblems _machineProblems;
      public UnrecoverableMachineProblems MachineProblems {
        get {
          return _machineProblems;
        }
        set {
          __isset.machineProblems = true;
          this._machineProblems = value;
        }
      }

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Same error-slot reading as the other results: IDs 1, 201 and 611 must arrive as Struct,
      /// and anything else is skipped.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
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
      /// Single-error Write: the first flagged slot in the chain decides the outcome, and it is
      /// sent only if its value is non-null.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("MoveToZWithRotary_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();

          if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.machineProblems) {
            if (MachineProblems != null) {
              field.Name = "MachineProblems";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 611;
              oprot.WriteFieldBegin(field);
              MachineProblems.Write(oprot);
              oprot.WriteFieldEnd();
            }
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
      /// Shows every flagged, non-null error, so it can list more than Write would send.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveToZWithRotary_result(");
        bool __first = true;
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
    /// Arguments for method HomeZ
    /// </summary>
    [Serializable]
    public class HomeZ_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Carries only the session ID. Without assigning it, Write sends an empty struct.
      /// </summary>
      public HomeZ_args() {
      }

      private int _sessionId;
      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
      }

      /// <summary>
      /// Keeps only ID 1 when it is I32; every other field is skipped.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
      /// Emits field 1 only when SessionId has been assigned, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("HomeZ_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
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
      /// SessionId = 7 gives 'HomeZ_args(SessionId: 7)'; if it is unset, the result is
      /// 'HomeZ_args()'.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("HomeZ_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    /// <summary>
    /// Result for method HomeZ
    /// </summary>
    [Serializable]
    public partial class HomeZ_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Starts with no error flagged; the same three error slots and IDs as the other result
      /// classes follow.
      /// </summary>
      public HomeZ_result() {
      }

      private InterruptingError _interruptingError;
      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      private UnrecoverableMachineProblems _machineProblems;
      public UnrecoverableMachineProblems MachineProblems {
        get {
          return _machineProblems;
        }
        set {
          __isset.machineProblems = true;
          this._machineProblems = value;
        }
      }

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Reads IDs 1, 201 and 611 as nested structs through fresh instances. Any field of another
      /// type or ID is skipped, and the depth counter is restored in finally.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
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
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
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
      /// Same single-error rule as the other results: interruptingError is checked first, then
      /// notLoggedIn, then machineProblems. At most one field is written before Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("HomeZ_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Reaching this branch blocks the later ones even when InterruptingError turns out to be
          // null.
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
          // Always written, so even a result with no error produces a struct the reader can
          // terminate on.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints each error that is both flagged and non-null, separated by ', ', and gives
      /// 'HomeZ_result()' when none qualifies.
      /// </summary>
      public override string ToString()
      {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("HomeZ_result(");
        bool __first = true;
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

    }

  }
}
