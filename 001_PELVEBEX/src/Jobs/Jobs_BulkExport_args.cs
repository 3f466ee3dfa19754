/*
 * Carries the arguments of a Thrift call over a protocol: an int session id and a list of int job
 * ids. Each property setter marks its field in __isset, and Read fills fields through those
 * setters. Write and ToString emit only fields whose flag is set, and the list must also be
 * non-null. A field never assigned is therefore left out of the wire data, not sent as zero.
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
    public class BulkExport_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Public flags recording which fields were assigned; a caller can clear one to leave that
      /// field out of Write even after a value was set.
      /// </summary>
      public Jobs.BulkExport_args.Isset __isset;

      private int _sessionId;
      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        set
        {
          // Setting the flag here means even an assignment of 0 counts as present and is written.
          __isset.sessionId = true;
          _sessionId = value;
        }
      }

      private List<int> _jobIds;
      public List<int> JobIds
      {
        get
        {
          return _jobIds;
        }
        set
        {
          // Flagged even when the value is null; Write and ToString still require a non-null list.
          __isset.jobIds = true;
          _jobIds = value;
        }
      }

      public BulkExport_args()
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
              case 1:
                // A field with ID 1 but another wire type is skipped, leaving SessionId and its
                // flag unchanged.
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  SessionId = iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  // A fresh list replaces any earlier one, so a repeated field 2 keeps only the
                  // last list read. Count from the list header drives the loop, and a count of 0
                  // gives an empty but flagged list.
                  JobIds = new List<int>();
                  Thrift.Protocol.TList _list1 = iprot.ReadListBegin();
                  for( int _i2 = 0; _i2 < _list1.Count; ++_i2)
                  {
                    int _elem3;
                    _elem3 = iprot.ReadI32();
                    JobIds.Add(_elem3);
                  }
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BulkExport_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.sessionId)
          {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          // Both checks are needed: a flagged but null list writes nothing instead of reaching
          // JobIds.Count.
          if (JobIds != null && __isset.jobIds)
          {
            field.Name = "jobIds";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            // The list header gives the element type and count; for example, ids {4, 9} write a
            // header of I32 with count 2, then 4 and 9.
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.I32, JobIds.Count));
            foreach (int _iter4 in JobIds)
            {
              oprot.WriteI32(_iter4);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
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
        StringBuilder __sb = new StringBuilder("BulkExport_args(");
        // Adds ", " only before the second and later fields; for example, with only SessionId 7
        // set the result is BulkExport_args(SessionId: 7).
        bool __first = true;
        if (__isset.sessionId)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if ((JobIds != null) && __isset.jobIds)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("JobIds: ");
          __sb.Append(JobIds);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool sessionId;
        public bool jobIds;
      }
    }
  }
}
