/*
 * Carries the reply to GetRecentEvents, a list of Event structs as field 0, across a Thrift
 * protocol. Read rebuilds the list element by element and lets each Event read itself. Write sends
 * the list header followed by each Event in order. The setter flags the field in __isset, and
 * Write and ToString both require that flag together with a non-null list.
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
    public class GetRecentEvents_result : TBase
    {
      private System.Collections.Generic.List<Event> _success;

      public Isset __isset;

      public System.Collections.Generic.List<Event> Success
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

      public GetRecentEvents_result() {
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
                    // A fresh list replaces any previous one, so reading twice does not pile up
                    // events. The count in the list header decides how many Event structs are
                    // read; a header count of 3 reads exactly three.
                    Success = new List<Event>();
                    TList _list1 = iprot.ReadListBegin();
                    for( int _i2 = 0; _i2 < _list1.Count; ++_i2)
                    {
                      Event _elem3;
                      _elem3 = new Event();
                      _elem3.Read(iprot);
                      Success.Add(_elem3);
                    }
                    // ReadListEnd must follow the last element and come before ReadFieldEnd, so
                    // the protocol's nesting stays in step.
                    iprot.ReadListEnd();
                  }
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
          TStruct struc = new TStruct("GetRecentEvents_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (this.__isset.success) {
            // A flagged but null list writes no field and leaves an empty struct. An empty list,
            // by contrast, is written with a count of 0.
            if (Success != null) {
              field.Name = "Success";
              field.Type = TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              {
                // The header declares Struct elements and the current Count, which must equal the
                // number of Write calls that follow. Changing Success during the loop would make
                // the foreach throw.
                oprot.WriteListBegin(new TList(TType.Struct, Success.Count));
                foreach (Event _iter4 in Success)
                {
                  _iter4.Write(oprot);
                }
                oprot.WriteListEnd();
              }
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
        StringBuilder __sb = new StringBuilder("GetRecentEvents_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool success;
      }
    }
  }
}
