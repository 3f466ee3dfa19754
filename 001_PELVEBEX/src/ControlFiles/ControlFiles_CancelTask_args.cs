/*
 * Carries the two int arguments of a CancelTask call, a session id and a task id, and reads or
 * writes them as a Thrift struct with field ids 1 and 2. Each property setter flags its field in
 * __isset, and Read assigns through those setters. Write and ToString emit only flagged fields.
 * Because both fields are value types, Write checks only the flags.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class CancelTask_args : TBase
    {
      private int _sessionId;
      private int _taskId;

      /// <summary>
      /// Tracks assignment per field, so a zero id that was assigned can be told apart from one
      /// never given. An unset TaskId is omitted rather than written as 0.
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
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public int TaskId
      {
        get
        {
          return _taskId;
        }
        set
        {
          __isset.taskId = true;
          this._taskId = value;
        }
      }

      public CancelTask_args() {
      }

      public void Read (TProtocol iprot)
      {
        // Paired with the decrement in the finally block, so the depth count is restored whether
        // the read ends normally or throws.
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
            // The field id decides which property a field fills. Ids this struct does not know are
            // skipped whole, so they never stop the read.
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
                  // For example, an I32 of 17 under id 2 sets TaskId to 17 and __isset.taskId to
                  // true.
                  TaskId = iprot.ReadI32();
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
          TStruct struc = new TStruct("CancelTask_args");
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
          // Fields are written in id order: session first, then task.
          if (__isset.taskId) {
            field.Name = "taskId";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(TaskId);
            oprot.WriteFieldEnd();
          }
          // Ends the field list. The reader stops at this marker, not at the struct end.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CancelTask_args(");
        bool __first = true;
        // __first puts a comma only between fields that are shown. With both fields set the output
        // is "CancelTask_args(SessionId: 3, TaskId: 17)", and with only the task set it is
        // "CancelTask_args(TaskId: 17)".
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.taskId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("TaskId: ");
          __sb.Append(TaskId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool taskId;
      }
    }
  }
}
