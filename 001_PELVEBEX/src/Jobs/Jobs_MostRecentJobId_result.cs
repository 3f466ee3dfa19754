/*
 * Holds the reply to a most-recent-job-id call: either the id as an i32 at field 0, or a
 * JobDoesNotExist error struct at field 1. Setters raise flags in __isset, and Read fills the
 * properties, and therefore the flags, from whatever matching fields arrive. Write picks one field
 * to send, checking success before the error. ToString, by contrast, lists every flagged field.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class MostRecentJobId_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Flags start false; a caller can lower one directly to stop Write from sending its value.
      /// </summary>
      public Jobs.MostRecentJobId_result.Isset __isset;

      private int _success;
      public int Success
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
          // Assigning null raises the flag too, in which case Write sends no field.
          __isset.jobDoesNotExist = true;
          _jobDoesNotExist = value;
        }
      }

      public MostRecentJobId_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // Depth is raised before any nested struct is read and lowered in finally, so a failed
        // read does not leave the counter high.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            // Read keeps looping until Stop, skipping unknown IDs and mismatched types; flags left
            // from an earlier Read on the same object are not cleared.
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
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // A fresh JobDoesNotExist reads its own fields from the same protocol, one
                  // nesting level deeper.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MostRecentJobId_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Success wins: if both flags are raised, only the id is written and the error is
          // dropped.
          if (__isset.success)
          {
            field.Name = "success";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Success);
            oprot.WriteFieldEnd();
          }
          else if (__isset.jobDoesNotExist)
          {
            // A raised flag with a null error writes nothing, leaving just the Stop marker.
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
        StringBuilder __sb = new StringBuilder("MostRecentJobId_result(");
        bool __first = true;
        if (__isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        // Example: with Success = 4 and no error this yields "MostRecentJobId_result(Success: 4)".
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
