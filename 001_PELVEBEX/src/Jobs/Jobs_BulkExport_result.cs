/*
 * Holds the outcome of the BulkExport call as a Thrift result struct: field 0 is the returned byte
 * array and field 1 the JobDoesNotExist error. Setters mark __isset flags, Read fills whichever
 * fields arrive, and Write sends at most one of them, preferring success. Readers can tell which
 * outcome occurred by checking the flags or the null state of each property.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class BulkExport_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Flags telling which outcome was assigned; Write tests success first, so setting both sends
      /// only the bytes.
      /// </summary>
      public Jobs.BulkExport_result.Isset __isset;

      private byte[] _success;
      public byte[] Success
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

      private JobDoesNotExist _jobDoesNotExist;
      public JobDoesNotExist JobDoesNotExist
      {
        get
        {
          return _jobDoesNotExist;
        }
        set
        {
          __isset.jobDoesNotExist = true;
          _jobDoesNotExist = value;
        }
      }

      /// <summary>
      /// Leaves both flags false, so Write on a fresh object emits only the stop marker.
      /// </summary>
      public BulkExport_result()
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
                // Binary values travel under the String wire type, so ReadBinary is used here, not
                // ReadString.
                if (field.Type == Thrift.Protocol.TType.String)
                {
                  Success = iprot.ReadBinary();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // A new error object reads its own fields from the same stream, so its Read
                  // nests inside this one.
                  JobDoesNotExist = new JobDoesNotExist();
                  JobDoesNotExist.Read(iprot);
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BulkExport_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // The else makes the fields exclusive. With success flagged, the error field is never
          // written, and a null Success then leaves the struct with no fields.
          if (__isset.success)
          {
            if (Success != null)
            {
              field.Name = "success";
              field.Type = Thrift.Protocol.TType.String;
              // ID 0 is the slot Thrift uses for a call's return value; declared exceptions take
              // IDs from 1.
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteBinary(Success);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.jobDoesNotExist)
          {
            if (JobDoesNotExist != null)
            {
              field.Name = "JobDoesNotExist";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              JobDoesNotExist.Write(oprot);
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
        StringBuilder __sb = new StringBuilder("BulkExport_result(");
        bool __first = true;
        // Both properties are shown only when flagged and non-null, so a struct read with neither
        // field prints BulkExport_result().
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        if ((JobDoesNotExist != null) && __isset.jobDoesNotExist)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("JobDoesNotExist: ");
          __sb.Append(JobDoesNotExist is null ? "<null>" : JobDoesNotExist.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
        public bool jobDoesNotExist;
      }
    }
  }
}
