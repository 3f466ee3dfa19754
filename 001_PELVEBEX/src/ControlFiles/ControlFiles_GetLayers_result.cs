/*
 * Carries the outcome of a GetLayers call, encoded through a Thrift protocol: either a list of
 * integers in field 0 or an ItemDoesNotExist in field 401. Setters flag presence in __isset. Read
 * rebuilds the list element by element from a list header and its count. Write emits the list the
 * same way with an I32 element type, and sends the error only when success is unflagged.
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
    public class GetLayers_result : TBase
    {
      /// <summary>
      /// The setter stores the list reference itself, so later changes to that list show up in what
      /// Write sends.
      /// </summary>
      private System.Collections.Generic.List<int> _success;
      private ItemDoesNotExist _controlFileDoesNotExist;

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

      public GetLayers_result() {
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
              // Field 0 must arrive as a List. Each time it appears, a new List<int> replaces any
              // earlier one, and the header's count decides how many I32 values are read.
              case 0:
                if (field.Type == TType.List) {
                  {
                    Success = new List<int>();
                    TList _list9 = iprot.ReadListBegin();
                    // A count of 3 makes the loop read three I32 values in order; for example, 4,
                    // 8 and 15 become Success = [4, 8, 15]. A count of 0 leaves an empty list that
                    // is still flagged.
                    for( int _i10 = 0; _i10 < _list9.Count; ++_i10)
                    {
                      int _elem11;
                      _elem11 = iprot.ReadI32();
                      Success.Add(_elem11);
                    }
                    iprot.ReadListEnd();
                  }
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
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
          TStruct struc = new TStruct("GetLayers_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // An empty list is still written as a count-0 list. A null Success with its flag set
          // writes neither the list nor the error.
          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              {
                // The list header records element type I32 and Success.Count, and every element
                // follows it. For example, [2, 6] becomes a header with count 2 followed by two
                // I32 values.
                oprot.WriteListBegin(new TList(TType.I32, Success.Count));
                foreach (int _iter12 in Success)
                {
                  oprot.WriteI32(_iter12);
                }
                oprot.WriteListEnd();
              }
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
        StringBuilder __sb = new StringBuilder("GetLayers_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          // Append(object) uses List<int>.ToString, which prints the type name rather than the
          // elements.
          __sb.Append(Success);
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
        public bool success;
        public bool controlFileDoesNotExist;
      }
    }
  }
}
