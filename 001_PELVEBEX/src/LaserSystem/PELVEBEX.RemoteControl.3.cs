/*
 * Defines the Thrift wire types for several remote motion calls: continuous XY moves with a
 * rotary, stopping continuous XY or XR motion, and incremental XY or XR steps. Each call has an
 * args class that carries its parameters and a result class that carries only error structs; the
 * result classes have no success value. Every class records which fields were assigned in an Isset
 * struct of flags, and the property setters turn these on. Write emits only the flagged fields.
 * Read assigns through the same setters, so a decoded object flags exactly the fields that
 * arrived. Read and Write raise the protocol's recursion depth before their work and lower it in a
 * finally block. Fields with unknown IDs or unexpected wire types are skipped rather than
 * rejected, and ToString renders only flagged fields.
 */
using System;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    /// <summary>
    /// Args object for MoveContinuouslyXYWithRotaryForCalibration.
    /// </summary>
    public partial class MoveContinuouslyXYWithRotaryForCalibration_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Holds one flag per field. A flag turns true when the matching setter runs, and nothing in
      /// this class turns it false again, so it records that a field was assigned, not that it
      /// holds a non-default value.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool directionRadians;
        public bool magnitudeFraction;
      }

      /// <summary>
      /// __isset is a struct field, so a new object starts with every flag false. A caller that
      /// wants to unmark a field has to assign the flag directly, because the setters only ever set
      /// flags to true.
      /// </summary>
      public LaserSystem.MoveContinuouslyXYWithRotaryForCalibration_args.Isset __isset;

      private int _sessionId;
      /// <summary>
      /// Field 1. Assigning SessionId marks it for writing even when the value is 0. Leaving it
      /// unassigned means Write omits field 1 altogether rather than sending 0.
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

      private double _directionRadians;
      /// <summary>
      /// Field 2 is a double passed through unchanged. No range check or normalisation happens
      /// here, so an assigned 7.0 is written as 7.0, not wrapped into 0 to 2π.
      /// </summary>
      public double DirectionRadians
      {
        get
        {
          return _directionRadians;
        }
        set
        {
          __isset.directionRadians = true;
          _directionRadians = value;
        }
      }

      private double _magnitudeFraction;
      /// <summary>
      /// Field 3 is a double that this class does not clamp. Whatever the caller assigns, for
      /// example 1.5, is stored, flagged and written as is.
      /// </summary>
      public double MagnitudeFraction
      {
        get
        {
          return _magnitudeFraction;
        }
        set
        {
          __isset.magnitudeFraction = true;
          _magnitudeFraction = value;
        }
      }

      /// <summary>
      /// Leaves all three fields at their defaults with no flags set, so writing a new instance
      /// emits an empty struct containing only the stop marker.
      /// </summary>
      public MoveContinuouslyXYWithRotaryForCalibration_args()
      {
      }

      /// <summary>
      /// Decodes fields until the protocol reports a Stop field. Each recognised ID with the
      /// expected type goes through its property setter, which also sets the Isset flag. Fields
      /// absent from the input keep their current values and flags, so reading into an object that
      /// was used before can leave earlier values in place.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // The increment sits before the try and the decrement in finally, so the depth count stays
        // balanced even when a nested read throws. The Thrift library compares this count with its
        // recursion limit.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            // A Stop-typed field marks the end of the struct and carries no payload, so the loop
            // exits before the switch and before ReadFieldEnd.
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
              break;
            }

            // Dispatch is by numeric field ID. The names that Write puts into TField play no part
            // in matching here.
            switch (field.ID)
            {
              case 1:
                // If ID 1 arrives with any type other than I32, for example a string, it is
                // skipped so the stream stays aligned. SessionId and its flag then keep their
                // previous state.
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
                // Both doubles require the Double wire type. If an I32 arrives under ID 2, it is
                // skipped rather than converted.
                if (field.Type == Thrift.Protocol.TType.Double)
                {
                  DirectionRadians = iprot.ReadDouble();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.Double)
                {
                  MagnitudeFraction = iprot.ReadDouble();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Unknown IDs, for example a field 4, are consumed and discarded instead of failing
              // the read.
              default:
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // Runs after every field, whether it was handled or skipped, so each ReadFieldBegin
            // has a matching end.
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
      /// Encodes only flagged fields in ascending ID order, then a Stop field. An unflagged field
      /// is missing from the output rather than written as zero, so the reader sees it as not set.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveContinuouslyXYWithRotaryForCalibration_args");
          oprot.WriteStructBegin(struc);
          // One TField value is reused for every field. Each block overwrites Name, Type and ID
          // before WriteFieldBegin, so a new field must set all three.
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.sessionId)
          {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.directionRadians)
          {
            field.Name = "directionRadians";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(DirectionRadians);
            oprot.WriteFieldEnd();
          }
          if (__isset.magnitudeFraction)
          {
            field.Name = "magnitudeFraction";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(MagnitudeFraction);
            oprot.WriteFieldEnd();
          }
          // WriteFieldStop is needed even when no field was written, because the reader's loop
          // ends only when it sees the Stop field.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists the flagged fields in ID order, separated by commas. With only SessionId 7 and
      /// MagnitudeFraction 0.5 set, the result is
      /// MoveContinuouslyXYWithRotaryForCalibration_args(SessionId: 7, MagnitudeFraction: 0.5). The
      /// doubles are formatted with the current culture, so 0.5 may appear as 0,5.
      /// </summary>
      public override string ToString()
      {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("MoveContinuouslyXYWithRotaryForCalibration_args(");
        // __first keeps the separator from appearing before the first printed field, whichever
        // field that turns out to be.
        bool __first = true;
        if (__isset.sessionId)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.directionRadians)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("DirectionRadians: ");
          __sb.Append(DirectionRadians);
        }
        if (__isset.magnitudeFraction)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MagnitudeFraction: ");
          __sb.Append(MagnitudeFraction);
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    };

    /// <summary>
    /// Result object for MoveContinuouslyXYWithRotaryForCalibration.
    /// </summary>
    [Serializable]
    public class MoveContinuouslyXYWithRotaryForCalibration_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Three error slots, each a Thrift struct with its own Read and Write. Read may fill several
      /// of them, but Write sends at most one.
      /// </summary>
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      /// <summary>
      /// Flags are set by the setters below, including when the assigned value is null.
      /// </summary>
      public LaserSystem.MoveContinuouslyXYWithRotaryForCalibration_result.Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Assigning null here still sets the flag. Write then sends no error field at all, because
      /// its null check sits inside this flag's branch and the later branches are never reached.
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

      public MoveContinuouslyXYWithRotaryForCalibration_result()
      {
      }

      /// <summary>
      /// Error structs are recognised by IDs 1, 201 and 611. Each match creates a new instance and
      /// lets it read its own fields from the same protocol, so if an ID repeats, the later struct
      /// replaces the earlier one.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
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
              case 1:
                // Only a Struct-typed field is accepted for ID 1. Anything else is skipped and
                // leaves InterruptingError and its flag untouched.
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  InterruptingError = new InterruptingError();
                  InterruptingError.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // The IDs are not consecutive. The numbers 201 and 611 must match what the peer uses
              // for these errors, or the fields fall through to the default branch and are lost.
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
      /// Writes at most one error, chosen by priority: interruptingError first, then notLoggedIn,
      /// then machineProblems. For example, if both the 201 and 611 flags are set, only field 201
      /// goes out.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("MoveContinuouslyXYWithRotaryForCalibration_result");
          oprot.WriteStructBegin(struc);

          var field = new Thrift.Protocol.TField();

          if (__isset.interruptingError) {
            // A flagged but null error produces no field. Because of the else-if chain, the
            // lower-priority errors are not tried either, and the output is just the Stop field.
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
          } else if (__isset.machineProblems)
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
          // The Stop field is written on every path, including when no error was sent, so an
          // error-free result is an empty struct.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Unlike Write, this lists every error that is both flagged and non-null, so it can show
      /// more errors than Write would send. Each error's own ToString supplies the text.
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("MoveContinuouslyXYWithRotaryForCalibration_result(");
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
        if (MachineProblems != null && __isset.machineProblems)
        {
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
    /// Args object for StopMovingContinuouslyXY.
    /// </summary>
    [Serializable]
    public class StopMovingContinuouslyXY_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// This call carries only a session ID and no direction or magnitude.
      /// </summary>
      private int _sessionId;

      /// <summary>
      /// Holds a single flag, which the SessionId setter turns on.
      /// </summary>
      public LaserSystem.StopMovingContinuouslyXY_args.Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool sessionId;
      }

      /// <summary>
      /// Field 1. An unassigned SessionId is left out of the output rather than sent as 0.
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

      public StopMovingContinuouslyXY_args()
      {
      }

      /// <summary>
      /// Uses the same loop as the other args readers but knows only ID 1. Any other field is
      /// skipped, so a peer that sends extra parameters is still read without error.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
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
                  SessionId = iprot.ReadI32();
                }
                else {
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
      /// Emits field 1 only when it is flagged, and always emits the Stop field, so an object with
      /// no session ID writes an empty struct.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("StopMovingContinuouslyXY_args");
          oprot.WriteStructBegin(struc);
          var field = new Thrift.Protocol.TField();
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
      /// With SessionId 12 set, this returns StopMovingContinuouslyXY_args(SessionId: 12). With it
      /// unset, it returns StopMovingContinuouslyXY_args().
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("StopMovingContinuouslyXY_args(");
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
    /// Result object for StopMovingContinuouslyXY.
    /// </summary>
    [Serializable]
    public class StopMovingContinuouslyXY_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Only two error slots. There is no field 611 here, so a MachineProblems struct that arrives
      /// for this call reaches the default branch and is skipped.
      /// </summary>
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;


      /// <summary>
      /// Holds two flags that the setters turn on, so a result where neither is set carries no
      /// error.
      /// </summary>
      public LaserSystem.StopMovingContinuouslyXY_result.Isset __isset;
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

      public StopMovingContinuouslyXY_result()
      {
      }

      /// <summary>
      /// Reads IDs 1 and 201 as structs. Every other ID and any mismatched wire type is skipped,
      /// and each ReadFieldEnd pairs with its ReadFieldBegin.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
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
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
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
      /// Uses the same priority rule as the three-error results, with two levels: when both flags
      /// are set, interruptingError wins and notLoggedIn is not written.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("StopMovingContinuouslyXY_result");
          oprot.WriteStructBegin(struc);

          var field = new Thrift.Protocol.TField();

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
      /// Prints each error that is both flagged and non-null, so both can appear even though Write
      /// sends only one.
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("StopMovingContinuouslyXY_result(");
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
        __sb.Append(")");
        return __sb.ToString();
      }

    }

    /// <summary>
    /// Args object for StopMovingContinuouslyXR.
    /// </summary>
    [Serializable]
    public class StopMovingContinuouslyXR_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// As in the XY stop call, only a session ID is carried. The XR variant differs only in the
      /// struct name it writes.
      /// </summary>
      private int _sessionId;

      /// <summary>
      /// Holds one flag, set by the SessionId setter.
      /// </summary>
      public LaserSystem.StopMovingContinuouslyXR_args.Isset __isset;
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
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      /// <summary>
      /// Creates the object with no flag set, so SessionId must be assigned before Write, or field
      /// 1 is omitted.
      /// </summary>
      public StopMovingContinuouslyXR_args()
      {
      }

      /// <summary>
      /// Accepts ID 1 only as I32. Anything else is consumed by TProtocolUtil.Skip so later fields
      /// still decode from the right position.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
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
                  SessionId = iprot.ReadI32();
                }
                else {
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
      /// The struct name passed to TStruct is the only part of this writer that differs from the XY
      /// stop call.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("StopMovingContinuouslyXR_args");
          oprot.WriteStructBegin(struc);
          var field = new Thrift.Protocol.TField();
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
      /// Shows SessionId only when it is flagged. For example, after Read of an input that lacked
      /// field 1, this returns StopMovingContinuouslyXR_args().
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("StopMovingContinuouslyXR_args(");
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
    /// Result object for StopMovingContinuouslyXR.
    /// </summary>
    [Serializable]
    public class StopMovingContinuouslyXR_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Two error slots that match the XY stop result: InterruptingError under ID 1 and
      /// NotLoggedIn under ID 201.
      /// </summary>
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;


      /// <summary>
      /// Flags turn true through the setters, including during Read.
      /// </summary>
      public LaserSystem.StopMovingContinuouslyXR_result.Isset __isset;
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

      public StopMovingContinuouslyXR_result()
      {
      }

      /// <summary>
      /// A duplicated ID 201 in the input builds a second NotLoggedIn and replaces the first.
      /// Skipped fields leave the existing slots unchanged.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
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
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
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
      /// Sends interruptingError if it is flagged, otherwise notLoggedIn. In either branch, a null
      /// value means no error field is written.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("StopMovingContinuouslyXR_result");
          oprot.WriteStructBegin(struc);

          var field = new Thrift.Protocol.TField();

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
      /// The outer null check keeps unset or null errors out of the text, so an empty result prints
      /// as StopMovingContinuouslyXR_result().
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("StopMovingContinuouslyXR_result(");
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
        __sb.Append(")");
        return __sb.ToString();
      }

    }

    /// <summary>
    /// Args object for MoveIncrementallyXY.
    /// </summary>
    [Serializable]
    public class MoveIncrementallyXY_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Session, direction and step size for a single incremental move. Increment is an enum sent
      /// on the wire as a 32-bit integer.
      /// </summary>
      private int _sessionId;
      private double _directionRadians;
      private XYIncrement _increment;

      /// <summary>
      /// Three flags turned on by the setters below. Read sets them as well, because it assigns
      /// through the properties.
      /// </summary>
      public LaserSystem.MoveIncrementallyXY_args.Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool directionRadians;
        public bool increment;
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
      /// Field 2, in radians, passed through without normalisation or a range check.
      /// </summary>
      public double DirectionRadians
      {
        get
        {
          return _directionRadians;
        }
        set
        {
          __isset.directionRadians = true;
          this._directionRadians = value;
        }
      }

      /// <summary>
      /// Field 3. Assigning any XYIncrement value, including its zero member, sets the flag.
      /// </summary>
      public XYIncrement Increment
      {
        get
        {
          return _increment;
        }
        set
        {
          __isset.increment = true;
          this._increment = value;
        }
      }

      public MoveIncrementallyXY_args()
      {
      }

      /// <summary>
      /// Follows the same loop as the other readers. Field 3 is read as an I32 and converted to the
      /// enum.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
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
                  SessionId = iprot.ReadI32();
                }
                else {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.Double) {
                  DirectionRadians = iprot.ReadDouble();
                }
                else {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // The raw integer is cast without being checked against XYIncrement's named
                // members, so an unknown number such as 99 is stored as is and written back as 99.
                if (field.Type == Thrift.Protocol.TType.I32) {
                  Increment = (XYIncrement)iprot.ReadI32();
                }
                else {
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
      /// Writes up to three fields in ID order, then Stop. The enum goes out as its underlying
      /// integer under the I32 type.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("MoveIncrementallyXY_args");
          oprot.WriteStructBegin(struc);
          var field = new Thrift.Protocol.TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.directionRadians) {
            field.Name = "directionRadians";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(DirectionRadians);
            oprot.WriteFieldEnd();
          }
          if (__isset.increment) {
            field.Name = "increment";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            // The (int) cast reverses the cast in Read, so the wire value always equals the enum's
            // underlying number.
            oprot.WriteI32((int)Increment);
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
      /// Formats the flagged fields in ID order. The doubles use the current culture's number
      /// format.
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("MoveIncrementallyXY_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.directionRadians) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("DirectionRadians: ");
          __sb.Append(DirectionRadians);
        }
        if (__isset.increment) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Increment: ");
          // Appending the boxed enum prints the member name when the value matches one, and the
          // bare number otherwise, for example 99.
          __sb.Append(Increment);
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Result object for MoveIncrementallyXY.
    /// </summary>
    [Serializable]
    public class MoveIncrementallyXY_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Three error slots with the same IDs as the continuous-move result: 1, 201 and 611.
      /// </summary>
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      /// <summary>
      /// The error flags are set by the property setters, and by Read when a matching struct
      /// arrives.
      /// </summary>
      public LaserSystem.MoveIncrementallyXY_result.Isset __isset;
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

      public MoveIncrementallyXY_result()
      {
      }

      /// <summary>
      /// Decodes each of the three errors only when it arrives as a Struct. Other types under those
      /// IDs, and all unknown IDs, are skipped.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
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
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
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
              // ID 611 creates a fresh UnrecoverableMachineProblems and lets it read its own
              // fields from the stream.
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
      /// Sends at most one error, in the priority order interruptingError, notLoggedIn,
      /// machineProblems. Once a higher-priority flag is set, the lower ones are never considered,
      /// even if that flagged value is null.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          var struc = new Thrift.Protocol.TStruct("MoveIncrementallyXY_result");
          oprot.WriteStructBegin(struc);

          var field = new Thrift.Protocol.TField();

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
          } else if (__isset.machineProblems)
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
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Can list all three errors when all are flagged and non-null, joined by commas in ID order.
      /// </summary>
      public override string ToString() {
        var __sb = new System.Text.StringBuilder("MoveIncrementallyXY_result(");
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
        if (MachineProblems != null && __isset.machineProblems)
        {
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
    /// Args object for MoveIncrementallyXR.
    /// </summary>
    [Serializable]
    public partial class MoveIncrementallyXR_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Extends the XY incremental parameters with CenterXInches and DiameterInches. Both are
      /// plain doubles with no unit conversion or range check in this class.
      /// </summary>
      private int _sessionId;
      private double _directionRadians;
      private XYIncrement _increment;
      private double _centerXInches;
      private double _diameterInches;

      /// <summary>
      /// The setters below flag centerXInches and diameterInches in this struct, alongside the
      /// three flags shared with the XY call.
      /// </summary>
      public LaserSystem.MoveIncrementallyXR_args.Isset __isset;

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

      public double DirectionRadians
      {
        get
        {
          return _directionRadians;
        }
        set
        {
          __isset.directionRadians = true;
          this._directionRadians = value;
        }
      }

      /// <summary>
      /// Carries the same XYIncrement enum as the XY variant, so any integer value can be stored
      /// here too.
      /// </summary>
      public XYIncrement Increment
      {
        get
        {
          return _increment;
        }
        set
        {
          __isset.increment = true;
          this._increment = value;
        }
      }

      public double CenterXInches
      {
        get
        {
          return _centerXInches;
        }
        set
        {
          // Assigning 0 still sets the flag, so a zero center can be told apart from one that was
          // never assigned.
          __isset.centerXInches = true;
          this._centerXInches = value;
        }
      }

      public double DiameterInches
      {
        get
        {
          return _diameterInches;
        }
        set
        {
          // The diameter is stored as given. This class does nothing to reject a zero or negative
          // value.
          __isset.diameterInches = true;
          this._diameterInches = value;
        }
      }

      /// <summary>
      /// Creates the object with all five fields at their defaults and every flag cleared, so each
      /// parameter must be assigned before it counts as set.
      /// </summary>
      public MoveIncrementallyXR_args()
      {
      }
    }
  }
}
