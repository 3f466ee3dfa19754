/*
 * Defines Thrift-serializable argument and result structs for camera perspective calibration,
 * camera exposure mode, manual camera exposure and moving to a calibration position. Each struct
 * keeps private fields next to an Isset struct of flags, and every property setter raises its
 * flag, so a field counts as present only after it is assigned or decoded by Read. Read walks the
 * protocol's field stream by numeric field ID, skipping unknown IDs and fields whose wire type
 * does not match. Write and ToString are driven by the same flags. Argument structs write every
 * flagged field, while result structs write at most one error field, picked by a fixed priority
 * order.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem {
    /// <summary>
    /// Result struct that can carry one of four error structs, under wire IDs 1
    /// (InterruptingError), 201 (NotLoggedIn), 601 (CameraImageReadFailed) and 611
    /// (MachineProblems). A decoded instance holds whichever of these fields appeared in the
    /// stream. A freshly built instance holds none of them.
    /// </summary>
    [Serializable]
    public class CalibrateCarriageCameraPerspective_result : TBase
    {
      /// <summary>
      /// Each backing field stays null until its property setter runs, either directly or from
      /// Read. The matching Isset flag, not the null check, decides whether Write considers the
      /// field at all.
      /// </summary>
      private InterruptingError _interruptingError;
      private global::PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private CameraImageReadFailed _cameraImageReadFailed;
      private UnrecoverableMachineProblems _machineProblems;

      /// <summary>
      /// The flag struct is a public field, so a caller can clear a flag directly. That hides the
      /// field from Write and ToString without nulling the stored value.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool cameraImageReadFailed;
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
          // The flag is raised even when the value is null. Under Write's if/else-if chain, a
          // flagged null InterruptingError produces no field and also keeps every lower-priority
          // error from being written.
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public global::PELVEBEX.Users.NotLoggedIn NotLoggedIn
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

      public CameraImageReadFailed CameraImageReadFailed
      {
        get
        {
          return _cameraImageReadFailed;
        }
        set
        {
          __isset.cameraImageReadFailed = true;
          this._cameraImageReadFailed = value;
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
      /// After construction all flags are false and all error fields are null. Write on a fresh
      /// instance therefore emits only the struct framing and the stop marker.
      /// </summary>
      public CalibrateCarriageCameraPerspective_result() {
      }

      public void Read (TProtocol iprot)
      {
        // The depth counter is raised before any field is read and lowered in the finally block,
        // so the count stays balanced even when a nested Read throws. Each nested error struct
        // read below goes through its own Read and adds its own level.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          // Field headers are read one at a time until the Stop marker. Fields may arrive in any
          // order, and if an ID repeats, the later value replaces the earlier one.
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            // Dispatch is by numeric field ID only, never by name. Renaming a property does not
            // affect decoding, but changing an ID here without changing the peer's ID makes those
            // fields fall into the default skip branch.
            switch (field.ID)
            {
              case 1:
                // The wire type is checked as well as the ID. A field with ID 1 that is not a
                // struct is skipped whole instead of being parsed as an InterruptingError, which
                // keeps the stream position correct.
                if (field.Type == TType.Struct) {
                  // A new instance is assigned first, which raises the flag, and is then filled by
                  // its own Read. If that inner Read throws, the flag stays set and the property
                  // holds a partly read object.
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 201:
                if (field.Type == TType.Struct) {
                  NotLoggedIn = new global::PELVEBEX.Users.NotLoggedIn();
                  NotLoggedIn.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 601:
                if (field.Type == TType.Struct) {
                  CameraImageReadFailed = new CameraImageReadFailed();
                  CameraImageReadFailed.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 611:
                if (field.Type == TType.Struct) {
                  MachineProblems = new UnrecoverableMachineProblems();
                  MachineProblems.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Unknown field IDs are consumed and discarded by type. A peer that sends extra
              // fields still decodes, and those fields are simply lost.
              default: 
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // ReadFieldEnd runs after every field, including skipped and unknown ones, so the
            // protocol's per-field framing stays paired with ReadFieldBegin.
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("CalibrateCarriageCameraPerspective_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Only one error field is ever written, the first flagged one in the order 1, 201, 601,
          // 611. Example: with both interruptingError and machineProblems flagged, only field 1
          // goes out and MachineProblems is dropped from the output.
          if (__isset.interruptingError) {
            // The null check sits inside the flag branch. A flagged but null value writes nothing,
            // and because the branches are else-if, the later flags are not looked at.
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.cameraImageReadFailed) {
            if (CameraImageReadFailed != null) {
              field.Name = "CameraImageReadFailed";
              field.Type = TType.Struct;
              field.ID = 601;
              oprot.WriteFieldBegin(field);
              CameraImageReadFailed.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.machineProblems) {
            if (MachineProblems != null) {
              field.Name = "MachineProblems";
              field.Type = TType.Struct;
              field.ID = 611;
              oprot.WriteFieldBegin(field);
              MachineProblems.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The stop marker is written on every path, even when no field was written. The reader's
          // loop ends only on this marker.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// A field is printed only when it is both flagged and non-null, so the inner "&lt;null&gt;"
      /// branch is never reached. Unlike Write, every qualifying error is listed. Example: with
      /// only NotLoggedIn set, the output is
      /// "CalibrateCarriageCameraPerspective_result(NotLoggedIn: " plus that struct's text and ")".
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CalibrateCarriageCameraPerspective_result(");
        bool __first = true;
        if (InterruptingError != null && __isset.interruptingError) {
          // __first starts true, so the first printed field gets no leading ", " and each later
          // one does.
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
        if (CameraImageReadFailed != null && __isset.cameraImageReadFailed) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CameraImageReadFailed: ");
          __sb.Append(CameraImageReadFailed== null ? "<null>" : CameraImageReadFailed.ToString());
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
    /// Argument struct with three i32 fields: session id (ID 1), camera type (ID 2) and exposure
    /// mode (ID 3). The two enums travel as their integer values.
    /// </summary>
    [Serializable]
    public class SetCameraExposureMode_args : TBase
    {
      /// <summary>
      /// SessionId defaults to 0. Because the setter raises a flag, an explicitly assigned 0 is
      /// still written, while an untouched field is omitted from the output.
      /// </summary>
      private int _sessionId;
      private CameraType _cameraType;
      private CameraExposureMode _cameraExposureMode;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool cameraType;
        public bool cameraExposureMode;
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

      public CameraType CameraType
      {
        get
        {
          return _cameraType;
        }
        set
        {
          __isset.cameraType = true;
          this._cameraType = value;
        }
      }

      public CameraExposureMode CameraExposureMode
      {
        get
        {
          return _cameraExposureMode;
        }
        set
        {
          __isset.cameraExposureMode = true;
          this._cameraExposureMode = value;
        }
      }

      public SetCameraExposureMode_args() {
      }

      public void Read (TProtocol iprot)
      {
        // Depth counting here mirrors the result struct's Read, although every field is a scalar
        // and no nested struct is read.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                // Only an I32 header is accepted for the session id. Any other type under ID 1 is
                // skipped, and SessionId keeps its previous value and flag.
                if (field.Type == TType.I32) {
                  SessionId = iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.I32) {
                  // Casting an int to an enum in C# accepts any value, including numbers with no
                  // named member. No range check happens here, so an undefined camera type passes
                  // through as its raw number.
                  CameraType = (CameraType)iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  CameraExposureMode = (CameraExposureMode)iprot.ReadI32();
                } else { 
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

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("SetCameraExposureMode_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Unlike the result structs, each flagged field is written independently, in ID order.
          // Example: with only SessionId = 5 set, the output is field 1 holding 5, then the stop
          // marker, and the receiver sees cameraType and cameraExposureMode as absent.
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.cameraType) {
            field.Name = "cameraType";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            // The enum is written as its underlying int, so the wire value is the enum's numeric
            // value, not its name.
            oprot.WriteI32((int)CameraType);
            oprot.WriteFieldEnd();
          }
          if (__isset.cameraExposureMode) {
            field.Name = "cameraExposureMode";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)CameraExposureMode);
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
      /// Value-type fields cannot be null, so the flags alone decide what is printed. Enums append
      /// their member name, or the bare number when the value matches no named member.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("SetCameraExposureMode_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.cameraType) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CameraType: ");
          __sb.Append(CameraType);
        }
        if (__isset.cameraExposureMode) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CameraExposureMode: ");
          __sb.Append(CameraExposureMode);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    /// <summary>
    /// Result struct with the same error fields and priority as the perspective calibration result,
    /// but without the camera image error. Its wire IDs are 1, 201 and 611.
    /// </summary>
    [Serializable]
    public class SetCameraExposureMode_result : TBase
    {
      private InterruptingError _interruptingError;
      private global::PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      public Isset __isset;
      [Serializable]
      public struct Isset {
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
          // As in the other result structs, assigning null still raises the flag, and Write then
          // emits no error field at all.
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public global::PELVEBEX.Users.NotLoggedIn NotLoggedIn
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

      public SetCameraExposureMode_result() {
      }

      public void Read (TProtocol iprot)
      {
        // The increment sits before the try and the decrement in the finally, so every exit path,
        // normal or thrown, restores the protocol's nesting depth.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct) {
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // ID 201 carries a NotLoggedIn struct from the Users namespace. It is created and
              // decoded through that type's own Read.
              case 201:
                if (field.Type == TType.Struct) {
                  NotLoggedIn = new global::PELVEBEX.Users.NotLoggedIn();
                  NotLoggedIn.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 611:
                if (field.Type == TType.Struct) {
                  MachineProblems = new UnrecoverableMachineProblems();
                  MachineProblems.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Unknown IDs, including 601, which this struct does not declare, are skipped. A
              // CameraImageReadFailed sent here is therefore discarded.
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

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("SetCameraExposureMode_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // At most one error is written, picked in the order 1, 201, 611. If interruptingError is
          // flagged but null, the output is an empty struct even when the other errors are set.
          if (__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.machineProblems) {
            if (MachineProblems != null) {
              field.Name = "MachineProblems";
              field.Type = TType.Struct;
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
      /// Lists every flagged, non-null error in ID order, separated by ", ". This can show more
      /// errors than Write would actually send.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("SetCameraExposureMode_result(");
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
    /// Argument struct with session id (ID 1, i32), camera type (ID 2, i32 enum) and a manual
    /// exposure value (ID 3, double).
    /// </summary>
    [Serializable]
    public class SetCameraManualExposure_args : TBase
    {
      private int _sessionId;
      private CameraType _cameraType;
      /// <summary>
      /// The exposure value defaults to 0.0, and the flag separates "not supplied" from an explicit
      /// 0.0. No range limits are applied to this value in this struct.
      /// </summary>
      private double _manualExposureValue;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool cameraType;
        public bool manualExposureValue;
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

      public CameraType CameraType
      {
        get
        {
          return _cameraType;
        }
        set
        {
          __isset.cameraType = true;
          this._cameraType = value;
        }
      }

      public double ManualExposureValue
      {
        get
        {
          return _manualExposureValue;
        }
        set
        {
          __isset.manualExposureValue = true;
          this._manualExposureValue = value;
        }
      }

      public SetCameraManualExposure_args() {
      }

      public void Read (TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.I32) {
                  SessionId = iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.I32) {
                  CameraType = (CameraType)iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // Field 3 must arrive as a Double. An I32 under ID 3 is skipped, not converted, so
                // an integer exposure from a peer is lost.
                if (field.Type == TType.Double) {
                  ManualExposureValue = iprot.ReadDouble();
                } else { 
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

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("SetCameraManualExposure_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.cameraType) {
            field.Name = "cameraType";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)CameraType);
            oprot.WriteFieldEnd();
          }
          // The exposure is written only when flagged. Example: setting SessionId and CameraType
          // but never ManualExposureValue sends fields 1 and 2 and no field 3.
          if (__isset.manualExposureValue) {
            field.Name = "manualExposureValue";
            field.Type = TType.Double;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(ManualExposureValue);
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
        StringBuilder __sb = new StringBuilder("SetCameraManualExposure_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.cameraType) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CameraType: ");
          __sb.Append(CameraType);
        }
        if (__isset.manualExposureValue) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ManualExposureValue: ");
          // StringBuilder.Append(double) formats with the current culture, so the decimal
          // separator in this text depends on the machine's locale settings.
          __sb.Append(ManualExposureValue);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    /// <summary>
    /// Result struct with the same three error fields, IDs and single-error Write rule as the
    /// exposure mode result.
    /// </summary>
    [Serializable]
    public class SetCameraManualExposure_result : TBase
    {
      private InterruptingError _interruptingError;
      private global::PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      public Isset __isset;
      [Serializable]
      public struct Isset {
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

      public global::PELVEBEX.Users.NotLoggedIn NotLoggedIn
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

      public SetCameraManualExposure_result() {
      }

      public void Read (TProtocol iprot)
      {
        // The same depth bracketing as the other Read methods. The nested error structs read below
        // each add their own level.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct) {
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 201:
                if (field.Type == TType.Struct) {
                  NotLoggedIn = new global::PELVEBEX.Users.NotLoggedIn();
                  NotLoggedIn.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // ID 611 carries UnrecoverableMachineProblems. The new object is flagged before its
              // contents are read.
              case 611:
                if (field.Type == TType.Struct) {
                  MachineProblems = new UnrecoverableMachineProblems();
                  MachineProblems.Read(iprot);
                } else { 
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

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("SetCameraManualExposure_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Priority order is 1, 201, 611, and the first flagged field ends the choice whether or
          // not its value is null.
          if (__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (__isset.machineProblems) {
            if (MachineProblems != null) {
              field.Name = "MachineProblems";
              field.Type = TType.Struct;
              field.ID = 611;
              oprot.WriteFieldBegin(field);
              MachineProblems.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The stop marker ends the struct even when no error is written, which is how a result
          // with no error is encoded.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("SetCameraManualExposure_result(");
        bool __first = true;
        // Both the null check and the flag must pass before a field is printed.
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
    /// Argument struct with a session id (ID 1) and a target calibration position (ID 2), both sent
    /// as i32 values.
    /// </summary>
    [Serializable]
    public class MoveToCalibrationPosition_args : TBase
    {
      private int _sessionId;
      /// <summary>
      /// The CalibrationPosition enum defaults to its zero value. Without the flag, Write would
      /// have no way to tell that default from a position the caller chose.
      /// </summary>
      private CalibrationPosition _calibrationPosition;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool calibrationPosition;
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

      public CalibrationPosition CalibrationPosition
      {
        get
        {
          return _calibrationPosition;
        }
        set
        {
          __isset.calibrationPosition = true;
          this._calibrationPosition = value;
        }
      }

      public MoveToCalibrationPosition_args() {
      }

      public void Read (TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.I32) {
                  SessionId = iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.I32) {
                  // Any int read from the wire becomes a CalibrationPosition, defined member or
                  // not. Nothing here checks the value before it is stored.
                  CalibrationPosition = (CalibrationPosition)iprot.ReadI32();
                } else { 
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

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("MoveToCalibrationPosition_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          // Fields are written independently. Example: setting only CalibrationPosition sends
          // field 2 alone, with no session id.
          if (__isset.calibrationPosition) {
            field.Name = "calibrationPosition";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)CalibrationPosition);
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
        StringBuilder __sb = new StringBuilder("MoveToCalibrationPosition_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        // The position prints by enum name when defined, otherwise as a number.
        if (__isset.calibrationPosition) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CalibrationPosition: ");
          __sb.Append(CalibrationPosition);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    [Serializable]
    public partial class MoveToCalibrationPosition_result : TBase
    {
      /// <summary>
      /// Error fields share the IDs and types of the other result structs here. Their setters raise
      /// flags in __isset the same way.
      /// </summary>
      private InterruptingError _interruptingError;
      private global::PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      public Isset __isset;

      public InterruptingError InterruptingError
      {
        get
        {
          return _interruptingError;
        }
        set
        {
          // The flag is raised for any assignment, null included, which matches how the sibling
          // result structs decide what to serialize.
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public global::PELVEBEX.Users.NotLoggedIn NotLoggedIn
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
      /// Construction leaves all three errors null and unflagged.
      /// </summary>
      public MoveToCalibrationPosition_result() {
      }
    }
  }
}
