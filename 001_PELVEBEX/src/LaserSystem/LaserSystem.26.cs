/*
 * Defines Thrift wire structs for several laser-system calls: the outcome of marking a
 * power-density optics calibration pattern, the arguments and outcome of recording the best
 * marking from that calibration, cancelling it, and calibrating the door camera lens. Values sit
 * behind properties whose setters also raise a flag in a nested Isset struct, and those flags
 * decide what Write emits and what ToString prints. Read walks the incoming struct field by field,
 * dispatching on the numeric field ID and skipping any field whose ID is unknown or whose wire
 * type does not match. The _result types hold at most a success value and several alternative
 * error structs, and their Write emits at most one of these, chosen by a fixed order of the flags.
 * Every Read and Write raises the protocol's recursion depth on entry and lowers it in a finally
 * block, so nested structs read or written through the same protocol share one depth count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class MarkPowerDensityOpticsCalibrationPattern_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// One flag per field of this result; Write below checks them in the order success,
      /// interruptingError, notLoggedIn, machineProblems and emits only the first one raised, while
      /// ToString prints every raised flag whose value is non-null.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Fills the result from iprot, accepting a list of strings under ID 0 and error structs
      /// under IDs 1, 201 and 611; fields with other IDs or the wrong wire type are skipped rather
      /// than failing. Read never clears fields absent from the input, so reusing an instance can
      /// keep values from an earlier read.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // Raised before any reading so nested struct reads count against the protocol's depth
        // limit; the finally block lowers it again even when a read throws, keeping the count
        // balanced for later calls.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          // Runs until the Stop marker; fields may arrive in any order and each is handled by its
          // ID, not its position.
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 0:
                // A fresh list replaces any earlier one, so if ID 0 appears twice in the input
                // only the later list survives.
                if (field.Type == Thrift.Protocol.TType.List) {
                  {
                    Success = new List<string>();
                    // The list header carries the element count; a header with count 3 makes the
                    // loop read exactly three strings, appended in wire order.
                    TList _list210 = iprot.ReadListBegin();
                    for( int _i211 = 0; _i211 < _list210.Count; ++_i211)
                    {
                      string _elem212;
                      _elem212 = iprot.ReadString();
                      Success.Add(_elem212);
                    }
                    iprot.ReadListEnd();
                  }
                } else { 
                  // The mismatched field is consumed and discarded so the stream stays aligned on
                  // the next field header.
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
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
              // Unknown IDs are skipped, so a peer may send fields this type does not know without
              // breaking the read.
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
      /// Writes at most one field because the if/else chain stops at the first raised flag: if
      /// success is flagged but Success is null, nothing is written even when an error flag is also
      /// set. With no flag raised only the Stop marker goes out, giving an empty struct.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          // Whether this struct name reaches the wire depends on the protocol in use; field IDs,
          // not names, drive Read.
          TStruct struc = new TStruct("MarkPowerDensityOpticsCalibrationPattern_result");
          oprot.WriteStructBegin(struc);
          // One TField is reused for whichever field is written; each branch sets Name, Type and
          // ID before WriteFieldBegin.
          TField field = new TField();

          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              {
                // The header is written with the current count before the elements, so Success
                // must not change between this call and the end of the loop or the count and the
                // elements would disagree.
                oprot.WriteListBegin(new TList(Thrift.Protocol.TType.String, Success.Count));
                foreach (string _iter213 in Success)
                {
                  oprot.WriteString(_iter213);
                }
                oprot.WriteListEnd();
              }
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.interruptingError) {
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
          // The Stop marker ends the field list; the reading loop on the other side relies on it
          // to terminate.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only fields whose flag is raised and whose value is non-null; a result holding only
      /// an InterruptingError prints as
      /// MarkPowerDensityOpticsCalibrationPattern_result(InterruptingError: ...).
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("MarkPowerDensityOpticsCalibrationPattern_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          // __first suppresses the separator before the first printed field, so commas fall only
          // between fields.
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        if (InterruptingError != null && __isset.interruptingError) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        if (NotLoggedIn != null && __isset.notLoggedIn) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("NotLoggedIn: ");
          __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
        }
        if (MachineProblems != null && __isset.machineProblems) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MachineProblems: ");
          __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }


    /// <summary>
    /// Arguments for recording the best marking of a calibration stage: session id, stage, marking
    /// text and material thickness in inches, each with its own presence flag.
    /// </summary>
    [Serializable]
    public class RecordBestPowerDensityOpticsCalibrationMarking_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      private int _sessionId;
      private int _stage;
      private string _bestMarking;
      private double _materialThicknessInches;

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool stage;
        public bool bestMarking;
        public bool materialThicknessInches;
      }

      /// <summary>
      /// A public value-type field, so a new instance starts with every flag false and a caller may
      /// clear a flag to leave a field out of Write without touching its stored value.
      /// </summary>
      public Isset __isset;
      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        set
        {
          // Assigning any value, including 0, marks the field present; the flag, not the value,
          // decides whether Write sends it.
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public int Stage
      {
        get
        {
          return _stage;
        }
        set
        {
          __isset.stage = true;
          this._stage = value;
        }
      }

      public string BestMarking
      {
        get
        {
          return _bestMarking;
        }
        set
        {
          // The flag is raised even when the value is null; Write and ToString still skip a null
          // string.
          __isset.bestMarking = true;
          this._bestMarking = value;
        }
      }

      public double MaterialThicknessInches
      {
        get
        {
          return _materialThicknessInches;
        }
        set
        {
          __isset.materialThicknessInches = true;
          this._materialThicknessInches = value;
        }
      }

      public RecordBestPowerDensityOpticsCalibrationMarking_args() {
      }

      /// <summary>
      /// Accepts IDs 1 and 2 as I32, 3 as a string and 4 as a double; a field read twice keeps its
      /// later value, and fields missing from the input keep whatever the instance held before.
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
                  // Going through the property rather than the backing field is what raises the
                  // flag, so a re-written struct includes every field that was read.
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
              case 3:
                if (field.Type == Thrift.Protocol.TType.String) {
                  BestMarking = iprot.ReadString();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == Thrift.Protocol.TType.Double) {
                  // Assigned through the property, so a thickness of 0.0 received from the wire
                  // still counts as present.
                  MaterialThicknessInches = iprot.ReadDouble();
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
      /// Unlike the result types, every flagged field is written, in ID order 1 to 4. A raised flag
      /// alone is enough for the value-type fields, so a SessionId of 0 is sent once assigned,
      /// while BestMarking also needs a non-null value.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("RecordBestPowerDensityOpticsCalibrationMarking_args");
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
          if (__isset.stage) {
            field.Name = "stage";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Stage);
            oprot.WriteFieldEnd();
          }
          // The null test keeps WriteString from receiving null; with the flag set but the value
          // null, field 3 is simply absent from the output.
          if (BestMarking != null && __isset.bestMarking) {
            field.Name = "bestMarking";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(BestMarking);
            oprot.WriteFieldEnd();
          }
          if (__isset.materialThicknessInches) {
            field.Name = "materialThicknessInches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(MaterialThicknessInches);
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
      /// With SessionId 7 and Stage 2 set and nothing else, this returns
      /// RecordBestPowerDensityOpticsCalibrationMarking_args(SessionId: 7, Stage: 2).
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("RecordBestPowerDensityOpticsCalibrationMarking_args(");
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
        if (BestMarking != null && __isset.bestMarking) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("BestMarking: ");
          __sb.Append(BestMarking);
        }
        if (__isset.materialThicknessInches) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MaterialThicknessInches: ");
          // StringBuilder.Append(double) formats with the current culture, so a thickness of 0.25
          // can print as 0,25 where the decimal separator is a comma.
          __sb.Append(MaterialThicknessInches);
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }


    /// <summary>
    /// Outcome of recording the best marking; it carries no success field, so when none of the
    /// three error fields is present the struct is empty.
    /// </summary>
    [Serializable]
    public class RecordBestPowerDensityOpticsCalibrationMarking_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private UnrecoverableMachineProblems _machineProblems;

      [Serializable]
      public struct Isset
      {
        public bool interruptingError;
        public bool notLoggedIn;
        public bool machineProblems;
      }

      /// <summary>
      /// Raised by the setters below; Write consults the flags in declaration order and ToString
      /// consults all of them.
      /// </summary>
      public Isset __isset;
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

      public RecordBestPowerDensityOpticsCalibrationMarking_result() {
      }

      /// <summary>
      /// Recognises IDs 1, 201 and 611, each only as a struct; each recognised field builds a new
      /// error object and lets it read its own body from the same protocol.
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
                  // The setter raises the flag before the nested Read runs, so if that Read throws
                  // the flag is already set on a partly filled object.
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
      /// Emits at most one error, checked in the order interruptingError, notLoggedIn,
      /// machineProblems; with both notLoggedIn and machineProblems flagged only NotLoggedIn under
      /// ID 201 is written.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("RecordBestPowerDensityOpticsCalibrationMarking_result");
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
      /// Unlike Write, this prints every flagged non-null error, so it can show more fields than
      /// would be serialized.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("RecordBestPowerDensityOpticsCalibrationMarking_result(");
        bool __first = true;
        if (InterruptingError != null && __isset.interruptingError) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        if (NotLoggedIn != null && __isset.notLoggedIn) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("NotLoggedIn: ");
          __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
        }
        if (MachineProblems != null && __isset.machineProblems) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MachineProblems: ");
          __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }


    /// <summary>
    /// Arguments to cancel a power-density optics calibration; the session id is the only field.
    /// </summary>
    [Serializable]
    public class CancelPowerDensityOpticsCalibration_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      private int _sessionId;

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
      }

      public Isset __isset;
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

      public CancelPowerDensityOpticsCalibration_args() {
      }

      /// <summary>
      /// Only ID 1 with wire type I32 is kept; anything else is skipped and the loop continues to
      /// Stop.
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
      /// If SessionId was never assigned, only the Stop marker is written and the receiver gets no
      /// session id at all.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("CancelPowerDensityOpticsCalibration_args");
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
      /// Prints CancelPowerDensityOpticsCalibration_args() when the id is unset.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CancelPowerDensityOpticsCalibration_args(");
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
    /// Result with no fields: Read discards whatever arrives and Write emits an empty struct.
    /// </summary>
    [Serializable]
    public class CancelPowerDensityOpticsCalibration_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      public CancelPowerDensityOpticsCalibration_result() {
      }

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
            // With only a default case every incoming field is skipped, yet the loop still
            // consumes the stream up to Stop so the next message starts in the right place.
            switch (field.ID)
            {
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

      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("CancelPowerDensityOpticsCalibration_result");
          oprot.WriteStructBegin(struc);
          // Only the Stop marker is written; there is no success or error field to send.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CancelPowerDensityOpticsCalibration_result(");
        __sb.Append(")");
        return __sb.ToString();
      }
    }


    /// <summary>
    /// Arguments for a door camera lens calibration step: the session id and a CurrentState string.
    /// </summary>
    [Serializable]
    public class CalibrateDoorCameraLens_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      private int _sessionId;
      private string _currentState;

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool currentState;
      }

      public Isset __isset;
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

      public string CurrentState
      {
        get
        {
          return _currentState;
        }
        set
        {
          __isset.currentState = true;
          this._currentState = value;
        }
      }

      public CalibrateDoorCameraLens_args() {
      }

      /// <summary>
      /// Keeps ID 1 as I32 and ID 2 as a string; mismatched types and unknown IDs are skipped.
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
                if (field.Type == Thrift.Protocol.TType.String) {
                  CurrentState = iprot.ReadString();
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
      /// Writes each flagged field in ID order; CurrentState is also omitted when it is null even
      /// if flagged.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("CalibrateDoorCameraLens_args");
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
          if (CurrentState != null && __isset.currentState) {
            field.Name = "currentState";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(CurrentState);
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
      /// With only CurrentState set to "x" this returns CalibrateDoorCameraLens_args(CurrentState:
      /// x).
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CalibrateDoorCameraLens_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (CurrentState != null && __isset.currentState) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CurrentState: ");
          __sb.Append(CurrentState);
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }


    [Serializable]
    public partial class CalibrateDoorCameraLens_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
    {
      /// <summary>
      /// Success holds a DoorCameraCalibrationState struct read and written through its own Read
      /// and Write; the other four fields are alternative error outcomes.
      /// </summary>
      private DoorCameraCalibrationState _success;
      private InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private CameraImageReadFailed _cameraImageReadFailed;
      private UnrecoverableMachineProblems _machineProblems;

      /// <summary>
      /// Its Isset type is the partial struct declared at the end of this class.
      /// </summary>
      public Isset __isset;
      public DoorCameraCalibrationState Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          this._success = value;
        }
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

      public CalibrateDoorCameraLens_result() {
      }

      /// <summary>
      /// Recognises IDs 0, 1, 201, 601 and 611, all as structs; each recognised field creates a new
      /// object, so a repeated ID leaves only its last occurrence.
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
              case 0:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  // The new object is assigned before its Read, raising the success flag even if
                  // the nested Read fails partway.
                  Success = new DoorCameraCalibrationState();
                  Success.Read(iprot);
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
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
              case 601:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  CameraImageReadFailed = new CameraImageReadFailed();
                  CameraImageReadFailed.Read(iprot);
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
      /// Checks flags in the order success, interruptingError, notLoggedIn, cameraImageReadFailed,
      /// machineProblems and writes only the first; a result flagged for both CameraImageReadFailed
      /// and MachineProblems sends just ID 601.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("CalibrateDoorCameraLens_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();

          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              // The nested struct writes its own fields and Stop marker inside this field, using
              // the same protocol and depth count.
              Success.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.interruptingError) {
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
          } else if (this.__isset.cameraImageReadFailed) {
            if (CameraImageReadFailed != null) {
              field.Name = "CameraImageReadFailed";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 601;
              oprot.WriteFieldBegin(field);
              CameraImageReadFailed.Write(oprot);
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
      /// Prints each flagged non-null field in declaration order, separated by commas, so more than
      /// one may appear even though Write sends only one.
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CalibrateDoorCameraLens_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success== null ? "<null>" : Success.ToString());
        }
        if (InterruptingError != null && __isset.interruptingError) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        if (NotLoggedIn != null && __isset.notLoggedIn) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("NotLoggedIn: ");
          __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
        }
        if (CameraImageReadFailed != null && __isset.cameraImageReadFailed) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("CameraImageReadFailed: ");
          __sb.Append(CameraImageReadFailed== null ? "<null>" : CameraImageReadFailed.ToString());
        }
        if (MachineProblems != null && __isset.machineProblems) {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MachineProblems: ");
          __sb.Append(MachineProblems== null ? "<null>" : MachineProblems.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        /// <summary>
        /// Each flag is raised by the matching setter above; a default Isset has all five false,
        /// which makes Write emit an empty struct.
        /// </summary>
        public bool success;
        public bool interruptingError;
        public bool notLoggedIn;
        public bool cameraImageReadFailed;
        public bool machineProblems;
      }
    }
  }
}
