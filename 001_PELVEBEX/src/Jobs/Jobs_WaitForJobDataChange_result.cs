/*
 * Holds the reply to a wait-for-job-data-change call and moves it across a Thrift protocol. Read
 * fills one of three struct fields from field IDs 0, 1 and 2: a JobData success value, a
 * JobDoesNotExist error or a JobIsCorrupt error. Write emits at most one of them. Each property
 * setter raises a matching flag in the nested Isset struct, and Write and ToString consult those
 * flags, so a field counts as present only after it has been assigned.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class WaitForJobDataChange_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// The flags start false because Isset is a struct. They flip to true on any assignment
      /// through a property, including an assignment of null.
      /// </summary>
      public Jobs.WaitForJobDataChange_result.Isset __isset;

      private JobData _success;
      public JobData Success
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

      private JobIsCorrupt _jobIsCorrupt;
      public JobIsCorrupt JobIsCorrupt
      {
        get
        {
          return _jobIsCorrupt;
        }
        set
        {
          __isset.jobIsCorrupt = true;
          _jobIsCorrupt = value;
        }
      }

      public WaitForJobDataChange_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // Raises the protocol's nesting depth for this struct. The finally block lowers it again,
        // so the count is restored even when reading throws.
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
                // A known ID with an unexpected wire type is skipped rather than read, which
                // leaves the property and its flag untouched.
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // The fresh JobData is assigned first, which sets the success flag. It then
                  // reads its own contents from the same protocol.
                  Success = new JobData();
                  Success.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  JobDoesNotExist = new JobDoesNotExist();
                  JobDoesNotExist.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  JobIsCorrupt = new JobIsCorrupt();
                  JobIsCorrupt.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              default:
                // Unknown field IDs are consumed by type and dropped, so reading tolerates fields
                // this class does not name.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("WaitForJobDataChange_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Because of the else-if chain, only the first flag found true is considered, checked in
          // the order success, JobDoesNotExist, JobIsCorrupt. If success is flagged but null,
          // nothing is written even when an error field is also set.
          if (__isset.success)
          {
            if (Success != null)
            {
              field.Name = "success";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              Success.Write(oprot);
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
          else if (__isset.jobIsCorrupt)
          {
            if (JobIsCorrupt != null)
            {
              field.Name = "JobIsCorrupt";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              JobIsCorrupt.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The stop marker is written even when no field was emitted, which yields an empty
          // struct on the wire.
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
        StringBuilder __sb = new StringBuilder("WaitForJobDataChange_result(");
        bool __first = true;
        // A field appears only when it is both flagged and non-null. With none present the output
        // is "WaitForJobDataChange_result()", and with only JobIsCorrupt present it is
        // "WaitForJobDataChange_result(JobIsCorrupt: ...)".
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success is null ? "<null>" : Success.ToString());
        }
        if ((JobDoesNotExist != null) && __isset.jobDoesNotExist)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("JobDoesNotExist: ");
          __sb.Append(JobDoesNotExist is null ? "<null>" : JobDoesNotExist.ToString());
        }
        if ((JobIsCorrupt != null) && __isset.jobIsCorrupt)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("JobIsCorrupt: ");
          __sb.Append(JobIsCorrupt is null ? "<null>" : JobIsCorrupt.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
        public bool jobDoesNotExist;
        public bool jobIsCorrupt;
      }
    }
  }
}
