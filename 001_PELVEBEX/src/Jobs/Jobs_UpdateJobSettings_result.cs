/*
 * Holds the reply of an UpdateJobSettings call and moves it through a Thrift protocol. The reply
 * carries a ChangeJob struct with ID 1 or a JobDoesNotExist struct with ID 2. The property setters
 * record presence in __isset. Read accepts either or both fields, looping until Stop. Write emits
 * one field at most, chosen by checking the changeJob flag before the jobDoesNotExist flag.
 * ToString shows every set, non-null field.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class UpdateJobSettings_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// All flags are false for a new instance, so a default reply writes only the Stop marker.
      /// </summary>
      public Jobs.UpdateJobSettings_result.Isset __isset;

      private ChangeJob _changeJob;
      public ChangeJob ChangeJob
      {
        get
        {
          return _changeJob;
        }
        set
        {
          // Setting null still raises the flag; in Write that blocks JobDoesNotExist without
          // writing ChangeJob.
          __isset.changeJob = true;
          _changeJob = value;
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

      public UpdateJobSettings_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // The matching decrement sits in finally, so an exception from a nested struct read still
        // unwinds the depth count.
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

            // Unknown IDs and known IDs with the wrong type both fall to Skip, so parsing
            // continues at the next field.
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  ChangeJob = new ChangeJob();
                  ChangeJob.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // Read does not enforce exclusivity: if fields 1 and 2 both arrive, both
                  // properties end up set.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateJobSettings_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // The branches are exclusive. For example, after a Read that set both fields, writing
          // the object again sends only ChangeJob. A set changeJob flag with a null ChangeJob
          // sends neither field.
          if (__isset.changeJob)
          {
            if (ChangeJob != null)
            {
              field.Name = "ChangeJob";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              ChangeJob.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.jobDoesNotExist)
          {
            if (JobDoesNotExist != null)
            {
              field.Name = "JobDoesNotExist";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              JobDoesNotExist.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The closing Stop is written on every path, including when neither field qualifies.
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
        StringBuilder __sb = new StringBuilder("UpdateJobSettings_result(");
        bool __first = true;
        // This mirrors Write's null-and-flag test but not its exclusivity, so both fields can
        // appear in the text.
        if ((ChangeJob != null) && __isset.changeJob)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ChangeJob: ");
          __sb.Append(ChangeJob is null ? "<null>" : ChangeJob.ToString());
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
        public bool changeJob;
        public bool jobDoesNotExist;
      }
    }
  }
}
