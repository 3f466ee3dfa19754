/*
 * Represents the outcome of a Delete call. It has no return value, only two possible error
 * structs: InterruptingError at field 1 and ControlFileDoesNotExist, an ItemDoesNotExist, at field
 * 401. Property setters raise the __isset flags that Read, Write and ToString consult. Read builds
 * each error object afresh from the stream, and Write sends at most one of them, checking
 * InterruptingError first. When neither flag is set, the serialized struct holds only the Stop
 * marker, which is how a result with no error appears.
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
    public class Delete_result : TBase
    {
      /// <summary>
      /// Both fields are references, so a null value with a false flag is the no-error state.
      /// </summary>
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
      private ItemDoesNotExist _controlFileDoesNotExist;

      public Isset __isset;

      public PELVEBEX.LaserSystem.InterruptingError InterruptingError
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

      public ItemDoesNotExist ControlFileDoesNotExist
      {
        get
        {
          return _controlFileDoesNotExist;
        }
        set
        {
          __isset.controlFileDoesNotExist = true;
          this._controlFileDoesNotExist = value;
        }
      }

      public Delete_result() {
      }

      public void Read (TProtocol iprot)
      {
        // The raised depth is paired with the decrement in finally, so a failure inside a nested
        // error read still restores the count.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            // The loop runs until Stop. A repeated ID replaces the earlier object with a newly
            // read one.
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct) {
                  InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                  InterruptingError.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Field 401 must arrive as a struct. Any other type at that ID is skipped, and the
              // property stays unset.
              case 401:
                if (field.Type == TType.Struct) {
                  ControlFileDoesNotExist = new ItemDoesNotExist();
                  ControlFileDoesNotExist.Read(iprot);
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
          TStruct struc = new TStruct("Delete_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // In the else-if chain, a flagged InterruptingError keeps ControlFileDoesNotExist from
          // being written. If that flagged error is null, nothing is written at all, even when the
          // second field is set.
          if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.controlFileDoesNotExist) {
            if (ControlFileDoesNotExist != null) {
              field.Name = "ControlFileDoesNotExist";
              field.Type = TType.Struct;
              field.ID = 401;
              oprot.WriteFieldBegin(field);
              ControlFileDoesNotExist.Write(oprot);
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
        StringBuilder __sb = new StringBuilder("Delete_result(");
        bool __first = true;
        // A field is printed only when it is both flagged and non-null, so a result with no error
        // renders as "Delete_result()".
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        if (ControlFileDoesNotExist != null && __isset.controlFileDoesNotExist) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFileDoesNotExist: ");
          __sb.Append(ControlFileDoesNotExist== null ? "<null>" : ControlFileDoesNotExist.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool interruptingError;
        public bool controlFileDoesNotExist;
      }
    }
  }
}
