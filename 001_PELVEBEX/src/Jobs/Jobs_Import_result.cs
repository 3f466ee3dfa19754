/*
 * Holds the reply to an import call in Thrift form: either an i32 result at field 0 or one of two
 * error structs at fields 1 and 2. Each property setter raises a matching flag in __isset. Read
 * fills the properties from a protocol, and so raises the flags of the fields it finds. Write and
 * ToString consult those flags to decide what to emit. Write sends at most one field, checking
 * success, then ImportError, then PageSizeError, so a reply with several flags raised carries just
 * the first.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class Import_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Flags recording which properties have been assigned. A fresh instance has all of them
      /// false. Because the struct is a public field, a caller can clear a flag directly to keep a
      /// value from being written.
      /// </summary>
      public Jobs.Import_result.Isset __isset;

      private int _success;
      public int Success
      {
        get
        {
          return _success;
        }
        // Assigning any value, including 0, raises the flag, so a Success of 0 is still sent.
        set
        {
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
        // Assigning null also raises the flag; Write then finds the flag set but the value null,
        // and emits no field for it.
        set
        {
          __isset.importError = true;
          _importError = value;
        }
      }

      private PageSizeError _pageSizeError;
      public PageSizeError PageSizeError
      {
        get
        {
          return _pageSizeError;
        }
        set
        {
          __isset.pageSizeError = true;
          _pageSizeError = value;
        }
      }

      public Import_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // The depth counter limits how deeply nested structs can be read; the finally block lowers
        // it again even when a read throws.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          // Read never clears __isset, so a reused instance keeps the flags and values from
          // earlier reads for any field absent from the new data.
          iprot.ReadStructBegin();
          // Loops until the Stop marker, so fields may arrive in any order; a field that appears
          // twice ends up holding the last value read.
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
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  Success = iprot.ReadI32();
                }
                else
                {
                  // A known ID with an unexpected wire type is skipped rather than failing,
                  // leaving that property and its flag unchanged.
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // A new error object is built for each occurrence and fills itself by reading
                  // the nested struct from the same protocol.
                  ImportError = new ImportError();
                  ImportError.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  PageSizeError = new PageSizeError();
                  PageSizeError.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // IDs this class does not know are skipped, so a peer that sends extra fields does
              // not stop the read.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Import_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // The else-if chain makes the three fields mutually exclusive on the wire: with success
          // flagged, neither error is written even if it is set.
          if (__isset.success)
          {
            field.Name = "success";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Success);
            oprot.WriteFieldEnd();
          }
          else if (__isset.importError)
          {
            // If the flag is set but the object is null, nothing is written here and PageSizeError
            // is not tried, so the struct goes out with no fields.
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
          else if (__isset.pageSizeError)
          {
            if (PageSizeError != null)
            {
              field.Name = "PageSizeError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              PageSizeError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The Stop marker is written even when no field was, and the reading side then sees an
          // empty reply.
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
        StringBuilder __sb = new StringBuilder("Import_result(");
        // Unlike Write, ToString lists every flagged field, with __first placing separators only
        // between entries. With Success 3 and an ImportError set, the text is
        // "Import_result(Success: 3, ImportError: ...)".
        bool __first = true;
        if (__isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        // Error entries also need a non-null value, so the null branch inside this block is never
        // taken.
        if ((ImportError != null) && __isset.importError)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ImportError: ");
          __sb.Append(ImportError is null ? "<null>" : ImportError.ToString());
        }
        if ((PageSizeError != null) && __isset.pageSizeError)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("PageSizeError: ");
          __sb.Append(PageSizeError is null ? "<null>" : PageSizeError.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
        public bool importError;
        public bool pageSizeError;
      }
    }
  }
}
