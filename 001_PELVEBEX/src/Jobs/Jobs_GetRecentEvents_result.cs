/*
 * Represents the reply of GetRecentEvents: a list of Event structs under field 0, with no other
 * members. Read builds the list element by element from the protocol. Write emits the list with
 * its element type and count, and the success flag in __isset records whether the list was
 * assigned.
 */
using System;
using System.Collections.Generic;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class GetRecentEvents_result : Thrift.Protocol.TBase
    {
      public Jobs.GetRecentEvents_result.Isset __isset;

      private List<Event> _success;
      public List<Event> Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          _success = value;
        }
      }

      public GetRecentEvents_result()
      {
      }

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
              case 0:
                // A list is read only when the wire type is List. A new List replaces any previous
                // one before its elements are added.
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  Success = new List<Event>();
                  // The list header supplies the element count, and exactly that many Event
                  // structs are read in order, each consuming its own bytes from the stream.
                  Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
                  for( int _i2 = 0; _i2 < _list1.Count; ++_i2)
                  {
                    Event _elem3;
                    _elem3 = new Event();
                    _elem3.Read(iprot);
                    Success.Add(_elem3);
                  }
                  // ReadListEnd must follow the last element so the protocol is positioned at the
                  // next field header.
                  iprot.ReadListEnd();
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

      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetRecentEvents_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // An empty list is still written, as a List field with count 0. A null list with its
          // flag set produces no field.
          if (__isset.success)
          {
            if (Success != null)
            {
              field.Name = "success";
              field.Type = Thrift.Protocol.TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              // The header declares Struct elements and Success.Count, and the foreach writes that
              // many. List enumeration throws if the list is changed while it is being written.
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
              foreach (Event _iter4 in Success)
              {
                _iter4.Write(oprot);
              }
              oprot.WriteListEnd();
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

      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("GetRecentEvents_result(");
        bool __first = true;
        // Omits the member entirely when the list is null or was never assigned, giving
        // GetRecentEvents_result().
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
      }
    }
  }
}
