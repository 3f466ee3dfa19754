using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class CreateControlFilesFromArchive_result : TBase
    {
      /// <summary>
      /// Result values. The property stores and returns the caller's list reference, so later
      /// changes to that list show up in the next Write.
      /// </summary>
      private System.Collections.Generic.List<int> _success;
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;

      public Isset __isset;

      public System.Collections.Generic.List<int> Success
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

      public CreateControlFilesFromArchive_result() {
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
              case 0:
                if (field.Type == TType.List) {
                  {
                    // A new list replaces any earlier one, so reading twice does not append to the
                    // old values.
                    Success = new List<int>();
                    TList _list5 = iprot.ReadListBegin();
                    // The element count comes from the list header. A header count of 0 yields an
                    // empty but flagged list, so Success is [] rather than null.
                    for( int _i6 = 0; _i6 < _list5.Count; ++_i6)
                    {
                      int _elem7;
                      _elem7 = iprot.ReadI32();
                      Success.Add(_elem7);
                    }
                    iprot.ReadListEnd();
                  }
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                  InterruptingError.Read(iprot);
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
          TStruct struc = new TStruct("CreateControlFilesFromArchive_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A flagged but null list writes nothing, and because of the else-if it also keeps a
          // flagged InterruptingError from being written.
          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              {
                // The header states element type and count before the elements. With Success = [4,
                // 7] it announces two I32 values, then writes 4 and 7.
                oprot.WriteListBegin(new TList(TType.I32, Success.Count));
                foreach (int _iter8 in Success)
                {
                  oprot.WriteI32(_iter8);
                }
                oprot.WriteListEnd();
              }
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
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
        StringBuilder __sb = new StringBuilder("CreateControlFilesFromArchive_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          // Appending the list object prints its type name, not its elements.
          __sb.Append(Success);
        }
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      /// <summary>
      /// The setters and Read set these flags, and nothing here resets them.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool interruptingError;
      }
    }
  }
}
