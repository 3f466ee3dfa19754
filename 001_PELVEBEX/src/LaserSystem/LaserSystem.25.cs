/*
 * Thrift wire structs for a laser-system service: the arguments and results of calls that move to
 * a calibration position, confirm fiducial locations, and count or mark power-density optics
 * calibration stages. Each type keeps private fields behind properties whose setters also raise a
 * flag in a nested Isset struct, and Read, Write and ToString all consult those flags. Read walks
 * the incoming field stream until a Stop marker, matching field IDs and wire types and skipping
 * anything it does not know. Args types write every flagged field, while result types write at
 * most one: the first flagged field in a fixed order.
 */
using System.Text;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class MoveToCalibrationPosition_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// Fills this result from the stream. ID 1 becomes InterruptingError, 201 becomes NotLoggedIn
      /// and 611 becomes MachineProblems, each only when the wire type is Struct. Other IDs and
      /// mismatched types are skipped, so a peer sending extra fields does not break parsing. If an
      /// ID appears twice, the later struct replaces the earlier one.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // Depth is raised before any nested struct is read and lowered in the finally block. This
        // keeps the protocol's nesting counter balanced even when a nested Read throws partway
        // through.
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          // The loop ends only on a Stop field. Every other field, matched or not, must be fully
          // consumed before ReadFieldEnd, so that the next ReadFieldBegin lands on a field header
          // and not in the middle of a value.
          while (true)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  // Assigning through the property also sets the isset flag, which Write and
                  // ToString test later. The new instance then consumes its own nested fields, up
                  // to and including its own Stop marker.
                  this.InterruptingError = new InterruptingError();
                  this.InterruptingError.Read(iprot);
                } else { 
                  // Right ID but wrong wire type: the value is skipped by its declared type and
                  // the flag stays false, so the field counts as absent.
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
                // Unknown IDs are skipped by wire type, which keeps the stream aligned for the
                // next field header.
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
      /// Emits at most one field. The else-if chain checks InterruptingError, then NotLoggedIn,
      /// then MachineProblems, and stops at the first flag that is set. If that flag is set but its
      /// value is null, the chain still stops there and only the Stop marker goes out. For example,
      /// with notLoggedIn and machineProblems both flagged, only field 201 is written.
      /// </summary>
      public void Write (Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveToCalibrationPosition_result");
          oprot.WriteStructBegin(struc);
          // One TField instance is reused. Its Name, Type and ID are filled in just before the
          // single WriteFieldBegin call.
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (this.__isset.interruptingError) {
            if (this.InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.InterruptingError.Write(oprot);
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
          // The Stop marker is what ends the reader's loop in Read, so it is written even when no
          // field was written.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only fields that are both flagged and non-null, separated by commas. With nothing
      /// set, the result is just "MoveToCalibrationPosition_result()". Unlike Write, it can show
      /// more than one field when several flags are set.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("MoveToCalibrationPosition_result(");
        // __first suppresses the ", " separator before whichever field is printed first.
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

      /// <summary>
      /// These presence flags are all false in a new instance, because the struct is a value-type
      /// field. Property setters turn flags on, and nothing here turns them back off.
      /// </summary>
      [System.Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }
    }

    /// <summary>
    /// Request arguments made of two 32-bit integers: the session at field ID 1 and the layer at
    /// field ID 2.
    /// </summary>
    [System.Serializable]
    public class ConfirmFiducialLocations_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// The backing values default to 0. The isset flags, not the values, tell whether a 0 was
      /// actually assigned or received.
      /// </summary>
      private int _sessionId;
      private int _layerId;

      public LaserSystem.ConfirmFiducialLocations_args.Isset __isset;

      public int SessionId {
        get {
          return _sessionId;
        }
        // Any assignment marks the field present, including an assignment made by Read.
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public int LayerId {
        get {
          return _layerId;
        }
        set {
          __isset.layerId = true;
          this._layerId = value;
        }
      }

      /// <summary>
      /// Leaves every flag false, so a fresh instance that is written at once produces a struct
      /// holding only the Stop marker.
      /// </summary>
      public ConfirmFiducialLocations_args() {
      }

      /// <summary>
      /// Accepts ID 1 and ID 2 only with wire type I32. A field with the right ID but a different
      /// wire type is skipped, and its flag stays false.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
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
                if (field.Type == Thrift.Protocol.TType.I32) {
                  LayerId = iprot.ReadI32();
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
      /// Unlike the result types, each field is tested separately, so both, one or neither may be
      /// written, in the order ID 1 then ID 2. For example, SessionId = 7 with LayerId never set
      /// writes only field 1 and then Stop.
      /// </summary>
      public void Write (Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ConfirmFiducialLocations_args");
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
          if (__isset.layerId) {
            field.Name = "layerId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(LayerId);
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
      /// Prints the raw integers of flagged fields only. For example, SessionId 7 and LayerId 3
      /// give "ConfirmFiducialLocations_args(SessionId: 7, LayerId: 3)".
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("ConfirmFiducialLocations_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.layerId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerId: ");
          __sb.Append(LayerId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [System.Serializable]
      public struct Isset {
        public bool sessionId;
        public bool layerId;
      }
    }

    /// <summary>
    /// Result of confirming fiducial locations. It has no success value, only six optional struct
    /// fields, at IDs 1, 201, 401, 601, 611 and 612.
    /// </summary>
    [System.Serializable]
    public class ConfirmFiducialLocations_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// Each outcome field is paired with a flag in Isset. A field counts for Write and ToString
      /// only through that flag, never through its value alone.
      /// </summary>
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private PELVEBEX.ControlFiles.ItemDoesNotExist _layerDoesNotExist;
      private CameraImageReadFailed _cameraImageReadFailed;
      private UnrecoverableMachineProblems _machineProblems;
      private JobWarning _jobWarning;

      public LaserSystem.ConfirmFiducialLocations_result.Isset __isset;

      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        // Setting null still raises the flag. Write then emits nothing for this field and, because
        // of the else-if chain, none of the later fields either.
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      public PELVEBEX.ControlFiles.ItemDoesNotExist LayerDoesNotExist {
        get {
          return _layerDoesNotExist;
        }
        set {
          __isset.layerDoesNotExist = true;
          this._layerDoesNotExist = value;
        }
      }

      public CameraImageReadFailed CameraImageReadFailed {
        get {
          return _cameraImageReadFailed;
        }
        set {
          __isset.cameraImageReadFailed = true;
          this._cameraImageReadFailed = value;
        }
      }

      public UnrecoverableMachineProblems MachineProblems {
        get {
          return _machineProblems;
        }
        set {
          __isset.machineProblems = true;
          this._machineProblems = value;
        }
      }

      public JobWarning JobWarning {
        get {
          return _jobWarning;
        }
        set {
          __isset.jobWarning = true;
          this._jobWarning = value;
        }
      }

      public ConfirmFiducialLocations_result() {
      }

      /// <summary>
      /// Maps IDs 1, 201, 401, 601, 611 and 612 to their struct properties, requiring wire type
      /// Struct for each. Everything else is skipped. Reading into an already-filled instance
      /// replaces only the fields that arrive again.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct) {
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
              case 401:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  // Field 401 is read into a ControlFiles.ItemDoesNotExist and stored under
                  // LayerDoesNotExist.
                  LayerDoesNotExist = new PELVEBEX.ControlFiles.ItemDoesNotExist();
                  LayerDoesNotExist.Read(iprot);
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 601:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  this.CameraImageReadFailed = new CameraImageReadFailed();
                  this.CameraImageReadFailed.Read(iprot);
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
              case 612:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  this.JobWarning = new JobWarning();
                  this.JobWarning.Read(iprot);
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
      /// Writes at most one field, using the priority 1, 201, 401, 601, 611, 612. For example, if
      /// both cameraImageReadFailed and jobWarning are flagged, only field 601 is written. A
      /// flagged but null winner results in an empty struct holding just Stop.
      /// </summary>
      public void Write (Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ConfirmFiducialLocations_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (this.__isset.interruptingError) {
            if (this.InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.InterruptingError.Write(oprot);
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
          } else if (this.__isset.layerDoesNotExist) {
            if (LayerDoesNotExist != null) {
              field.Name = "LayerDoesNotExist";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 401;
              oprot.WriteFieldBegin(field);
              LayerDoesNotExist.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.cameraImageReadFailed) {
            if (this.CameraImageReadFailed != null) {
              field.Name = "CameraImageReadFailed";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 601;
              oprot.WriteFieldBegin(field);
              this.CameraImageReadFailed.Write(oprot);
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
          } else if (this.__isset.jobWarning) {
            if (this.JobWarning != null) {
              field.Name = "JobWarning";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 612;
              oprot.WriteFieldBegin(field);
              this.JobWarning.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // Stop is always written, so a reader sees a well-formed struct even when every branch
          // wrote nothing.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every field that is flagged and non-null, in ID order. It can therefore show several
      /// outcomes where Write would send only the first one.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("ConfirmFiducialLocations_result(");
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
        if (LayerDoesNotExist != null && __isset.layerDoesNotExist) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerDoesNotExist: ");
          __sb.Append(LayerDoesNotExist== null ? "<null>" : LayerDoesNotExist.ToString());
        }
        if (this.CameraImageReadFailed != null && __isset.cameraImageReadFailed) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CameraImageReadFailed: ");
          __sb.Append(this.CameraImageReadFailed== null ? "<null>" : this.CameraImageReadFailed.ToString());
        }
        if (MachineProblems != null && __isset.machineProblems) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MachineProblems: ");
          __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
        }
        if (this.JobWarning != null && __isset.jobWarning) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("JobWarning: ");
          __sb.Append(this.JobWarning== null ? "<null>" : this.JobWarning.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [System.Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool layerDoesNotExist;
        public bool cameraImageReadFailed;
        public bool machineProblems;
        public bool jobWarning;
      }
    }

    /// <summary>
    /// Request arguments holding one 32-bit session value at field ID 1.
    /// </summary>
    [System.Serializable]
    public class GetNumberOfPowerDensityOpticsCalibrationStages_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      private int _sessionId;

      public LaserSystem.GetNumberOfPowerDensityOpticsCalibrationStages_args.Isset __isset;

      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public GetNumberOfPowerDensityOpticsCalibrationStages_args() {
      }

      /// <summary>
      /// Only ID 1 with wire type I32 is kept. Anything else is skipped field by field until Stop.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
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
      /// Writes field 1 only if SessionId was assigned. An unassigned instance sends just the Stop
      /// marker.
      /// </summary>
      public void Write (Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetNumberOfPowerDensityOpticsCalibrationStages_args");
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
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("GetNumberOfPowerDensityOpticsCalibrationStages_args(");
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

      [System.Serializable]
      public struct Isset {
        public bool sessionId;
      }
    }

    /// <summary>
    /// Result holding an integer Success at field ID 0, plus two optional struct fields at IDs 1
    /// and 201.
    /// </summary>
    [System.Serializable]
    public class GetNumberOfPowerDensityOpticsCalibrationStages_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// As an int, _success has no null state, so only __isset.success tells a returned 0 apart
      /// from one that was never received.
      /// </summary>
      private int _success;
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;

      public LaserSystem.GetNumberOfPowerDensityOpticsCalibrationStages_result.Isset __isset;

      public int Success {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
      }

      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      public GetNumberOfPowerDensityOpticsCalibrationStages_result() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              // ID 0 carries the integer result and is accepted only with wire type I32.
              case 0:
                if (field.Type == Thrift.Protocol.TType.I32) {
                  Success = iprot.ReadI32();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct) {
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
      /// Success is checked first, so once it is flagged the other fields are never written, even
      /// if they are flagged too. Because Success is an int, a flagged value of 0 is still written:
      /// Success = 0 emits field 0 with the value 0.
      /// </summary>
      public void Write (Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetNumberOfPowerDensityOpticsCalibrationStages_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (this.__isset.success) {
            field.Name = "Success";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Success);
            oprot.WriteFieldEnd();
          } else if (this.__isset.interruptingError) {
            if (this.InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.InterruptingError.Write(oprot);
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
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("GetNumberOfPowerDensityOpticsCalibrationStages_result(");
        bool __first = true;
        // Success is printed without a null check, since it is a value type. It appears whenever
        // its flag is set, including when the value is 0.
        if (__isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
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
        __sb.Append(")");
        return __sb.ToString();
      }

      [System.Serializable]
      public struct Isset {
        public bool success;
        public bool interruptingError;
        public bool notLoggedIn;
      }
    }

    /// <summary>
    /// Request arguments: the session at ID 1, the stage at ID 2, and a set of LaserPort values at
    /// ID 4. No field with ID 3 is read or written.
    /// </summary>
    [System.Serializable]
    public class MarkPowerDensityOpticsCalibrationPattern_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      private int _sessionId;
      private int _stage;
      /// <summary>
      /// A THashSet holds each port at most once, so duplicates in the incoming data collapse into
      /// a single entry.
      /// </summary>
      private Thrift.Collections.THashSet<LaserPort> _userSelectedLaserPorts;

      public LaserSystem.MarkPowerDensityOpticsCalibrationPattern_args.Isset __isset;

      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public int Stage {
        get {
          return _stage;
        }
        set {
          __isset.stage = true;
          this._stage = value;
        }
      }

      public Thrift.Collections.THashSet<LaserPort> UserSelectedLaserPorts {
        get {
          return _userSelectedLaserPorts;
        }
        set {
          __isset.userSelectedLaserPorts = true;
          this._userSelectedLaserPorts = value;
        }
      }

      public MarkPowerDensityOpticsCalibrationPattern_args() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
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
                if (field.Type == Thrift.Protocol.TType.I32) {
                  Stage = iprot.ReadI32();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                // The set is accepted only when the wire type is Set. Any other type for ID 4 is
                // skipped, and the property is left untouched.
                if (field.Type == Thrift.Protocol.TType.Set) {
                  {
                    // A fresh set replaces any earlier one, so if field 4 appears twice, only the
                    // elements of the last one remain.
                    UserSelectedLaserPorts = new Thrift.Collections.THashSet<LaserPort>();
                    Thrift.Protocol.TSet _set42 = iprot.ReadSetBegin();
                    // Reads exactly as many elements as the set header's Count. Each element
                    // arrives as an I32 and is cast to LaserPort. Repeated values collapse, so a
                    // header count of 3 carrying the values 2, 2 and 5 yields a set of two ports.
                    for( int _i43 = 0; _i43 < _set42.Count; ++_i43)
                    {
                      LaserPort _elem44;
                      _elem44 = (LaserPort)iprot.ReadI32();
                      UserSelectedLaserPorts.Add(_elem44);
                    }
                    iprot.ReadSetEnd();
                  }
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
      /// SessionId and Stage are each written if flagged. The set is written only when it is both
      /// flagged and non-null, so assigning null to it sends nothing for ID 4.
      /// </summary>
      public void Write (Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MarkPowerDensityOpticsCalibrationPattern_args");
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
          if (__isset.stage) {
            field.Name = "stage";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Stage);
            oprot.WriteFieldEnd();
          }
          if (UserSelectedLaserPorts != null && __isset.userSelectedLaserPorts) {
            field.Name = "userSelectedLaserPorts";
            field.Type = Thrift.Protocol.TType.Set;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            {
              // The header declares the element type I32 and the set's current Count, and the loop
              // then writes exactly that many values. For example, a set holding ports with values
              // 1 and 4 writes the header (I32, 2) followed by the values in the set's enumeration
              // order.
              oprot.WriteSetBegin(new Thrift.Protocol.TSet(Thrift.Protocol.TType.I32, UserSelectedLaserPorts.Count));
              foreach (LaserPort _iter51 in UserSelectedLaserPorts)
              {
                // Each port goes out as its underlying integer, matching the I32 cast used by
                // Read.
                oprot.WriteI32((int)_iter51);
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

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("MarkPowerDensityOpticsCalibrationPattern_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.stage) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Stage: ");
          __sb.Append(Stage);
        }
        if (UserSelectedLaserPorts != null && __isset.userSelectedLaserPorts) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("UserSelectedLaserPorts: ");
          // The set is appended through its own ToString, so the text shown here depends on
          // THashSet's formatting.
          __sb.Append(UserSelectedLaserPorts);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      /// <summary>
      /// There is one flag per field. userSelectedLaserPorts can be true while the set is null, and
      /// Write and ToString both check for that case.
      /// </summary>
      [System.Serializable]
      public struct Isset {
        public bool sessionId;
        public bool stage;
        public bool userSelectedLaserPorts;
      }
    }

    [System.Serializable]
    public partial class MarkPowerDensityOpticsCalibrationPattern_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// Success is a list of strings, kept alongside three struct-typed outcome fields. Each
      /// setter flags presence in the same way as in the other types.
      /// </summary>
      private System.Collections.Generic.List<string> _success;
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      /// <summary>
      /// All flags start false, and Success and the three outcome fields start null until they are
      /// assigned.
      /// </summary>
      public LaserSystem.MarkPowerDensityOpticsCalibrationPattern_result.Isset __isset;

      public System.Collections.Generic.List<string> Success {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
      }

      public InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public PELVEBEX.Users.NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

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
      /// Creates an instance with no fields flagged and every reference field null.
      /// </summary>
      public MarkPowerDensityOpticsCalibrationPattern_result() {
      }
    }
  }
}
