/*
 * Holds the outcome of a MostRecentControlFileId call as a Thrift struct. The outcome is either an
 * int success value in field 0 or an ItemDoesNotExist error in field 401. On the server, the
 * processor assigns one of them and calls Write. A reader calls Read and checks the Isset flags to
 * learn which branch arrived. Each property setter raises its own flag, and Write sends at most
 * one of the two fields.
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
    public class MostRecentControlFileId_result : TBase
    {
      private int _success;
      /// <summary>
      /// Assigned when the call failed with ItemDoesNotExist.
      /// </summary>
      private ItemDoesNotExist _controlFileDoesNotExist;

      /// <summary>
      /// Lets a reader tell which outcome is present, since Success alone cannot separate a real 0
      /// from an unset value.
      /// </summary>
      public Isset __isset;

      public int Success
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

      public MostRecentControlFileId_result() {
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
              // Field 0 is the success slot. Its type must be I32, or it is skipped and stays
              // unset.
              case 0:
                if (field.Type == TType.I32) {
                  Success = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Field 401 carries the error struct, which is created fresh and reads its own
              // fields from the same protocol.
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
          TStruct struc = new TStruct("MostRecentControlFileId_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Success takes precedence over the error. If both flags are set, only field 0 is
          // written.
          if (this.__isset.success) {
            field.Name = "Success";
            field.Type = TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Success);
            oprot.WriteFieldEnd();
          } else if (this.__isset.controlFileDoesNotExist) {
            // If the error flag is set but the value is null, nothing is written, so a reader sees
            // neither field.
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
        StringBuilder __sb = new StringBuilder("MostRecentControlFileId_result(");
        bool __first = true;
        if (__isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        // Unlike Success, the error is printed only when it is both flagged and non-null. A
        // success of 7 prints "MostRecentControlFileId_result(Success: 7)".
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
        public bool success;
        public bool controlFileDoesNotExist;
      }
    }
  }
}
