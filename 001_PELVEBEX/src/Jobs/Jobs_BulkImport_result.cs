/*
 * Carries the reply of a bulk import call through a Thrift protocol: a list of 32-bit integers
 * under field 0, or an ImportError struct under field 1. Each property setter turns on its flag in
 * __isset, and Write reads those flags, so only values that were assigned, in code or by Read,
 * reach the wire. Read walks incoming fields up to the Stop marker, and Write emits at most one of
 * the two fields.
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
    public class BulkImport_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// A new instance starts with both flags false, since bool fields of a struct default to
      /// false.
      /// </summary>
      public Jobs.BulkImport_result.Isset __isset;

      private List<int> _success;
      public List<int> Success
      {
        get
        {
          return _success;
        }
        set
        {
          // Assigning null still marks the field set; Write and ToString then leave it out through
          // their own null checks.
          __isset.success = true;
          _success = value;
        }
      }

      private ImportError _importError;
      public ImportError ImportError
      {
        get
        {
          return _importError;
        }
        set
        {
          __isset.importError = true;
          _importError = value;
        }
      }

      public BulkImport_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          // Fields may come in any order and the loop ends only on Stop; a repeated field ID just
          // overwrites the earlier value.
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
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  Success = new List<int>();
                  Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
                  // The count comes from the list header: a header of 3 reads three I32 values in
                  // order, and a count of 0 leaves Success as an empty list whose flag is set.
                  for( int _i2 = 0; _i2 < _list1.Count; ++_i2)
                  {
                    int _elem3;
                    _elem3 = iprot.ReadI32();
                    Success.Add(_elem3);
                  }
                  iprot.ReadListEnd();
                }
                else
                {
                  // A field 0 with another wire type is skipped rather than rejected, leaving
                  // Success unassigned.
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  ImportError = new ImportError();
                  ImportError.Read(iprot);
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
          // Runs even when reading throws, so the protocol's depth counter stays balanced for
          // later calls.
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BulkImport_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // The else-if makes the fields exclusive on output, with Success taking priority: once
          // __isset.success is true, ImportError is not written, even when Success is null and
          // nothing goes out for field 0.
          if (__isset.success)
          {
            if (Success != null)
            {
              field.Name = "success";
              field.Type = Thrift.Protocol.TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.I32, Success.Count));
              foreach (int _iter4 in Success)
              {
                oprot.WriteI32(_iter4);
              }
              oprot.WriteListEnd();
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.importError)
          {
            if (ImportError != null)
            {
              field.Name = "ImportError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              ImportError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The Stop marker is what ends the loop in Read.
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
        StringBuilder __sb = new StringBuilder("BulkImport_result(");
        bool __first = true;
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          // StringBuilder.Append(object) calls List<int>.ToString, which yields the type name
          // rather than the elements.
          __sb.Append(Success);
        }
        if ((ImportError != null) && __isset.importError)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ImportError: ");
          __sb.Append(ImportError is null ? "<null>" : ImportError.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
        public bool importError;
      }
    }
  }
}
