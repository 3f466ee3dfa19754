/*
 * Carries the arguments of the BulkImport call over Thrift: a session id, a byte array named
 * ZippedJobs, and a field width and height in inches. Each setter marks a flag in __isset, and
 * Read assigns through the setters. Write and ToString include only flagged fields, and the byte
 * array must also be non-null. Fields go out in ID order 1 to 4, and a reader accepts them in any
 * order.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class BulkImport_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Public flags that decide which fields Write sends; value-type fields have no null state,
      /// so the flag alone marks them present.
      /// </summary>
      public Jobs.BulkImport_args.Isset __isset;

      private int _sessionId;
      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        set
        {
          // The flag is set before storing, so Read, which assigns through here, also marks
          // received fields.
          __isset.sessionId = true;
          _sessionId = value;
        }
      }

      private byte[] _zippedJobs;
      public byte[] ZippedJobs
      {
        get
        {
          return _zippedJobs;
        }
        set
        {
          __isset.zippedJobs = true;
          _zippedJobs = value;
        }
      }

      /// <summary>
      /// A double with no null state, so 0.0 is written only if the setter ran. For example, a
      /// width left unset is omitted, while a width set to 0.0 is sent.
      /// </summary>
      private double _fieldWidthInches;
      public double FieldWidthInches
      {
        get
        {
          return _fieldWidthInches;
        }
        set
        {
          __isset.fieldWidthInches = true;
          _fieldWidthInches = value;
        }
      }

      private double _fieldHeightInches;
      public double FieldHeightInches
      {
        get
        {
          return _fieldHeightInches;
        }
        set
        {
          __isset.fieldHeightInches = true;
          _fieldHeightInches = value;
        }
      }

      /// <summary>
      /// Starts with every flag false, so Write on a new object sends an empty struct.
      /// </summary>
      public BulkImport_args()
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
                // On a type mismatch the value is skipped, and SessionId keeps its prior value and
                // flag.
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
                if (field.Type == Thrift.Protocol.TType.String)
                {
                  // ReadBinary returns the raw bytes; a repeated field 2 overwrites the earlier
                  // array.
                  ZippedJobs = iprot.ReadBinary();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // Width and height are separate fields with the same wire type, so the ID alone
                // tells them apart; input with IDs 3 and 4 swapped would swap the values.
                if (field.Type == Thrift.Protocol.TType.Double)
                {
                  FieldWidthInches = iprot.ReadDouble();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == Thrift.Protocol.TType.Double)
                {
                  FieldHeightInches = iprot.ReadDouble();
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BulkImport_args");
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
          // Null bytes with the flag set are left out instead of passing null to WriteBinary.
          if (ZippedJobs != null && __isset.zippedJobs)
          {
            field.Name = "zippedJobs";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteBinary(ZippedJobs);
            oprot.WriteFieldEnd();
          }
          // Writing follows ID order 1 to 4; the reader's switch does not depend on this order.
          if (__isset.fieldWidthInches)
          {
            field.Name = "fieldWidthInches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(FieldWidthInches);
            oprot.WriteFieldEnd();
          }
          if (__isset.fieldHeightInches)
          {
            field.Name = "fieldHeightInches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(FieldHeightInches);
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
        StringBuilder __sb = new StringBuilder("BulkImport_args(");
        // ", " goes before every field but the first one printed; for example, SessionId 3 and
        // height 12 give BulkImport_args(SessionId: 3, FieldHeightInches: 12).
        bool __first = true;
        if (__isset.sessionId)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if ((ZippedJobs != null) && __isset.zippedJobs)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ZippedJobs: ");
          __sb.Append(ZippedJobs);
        }
        if (__isset.fieldWidthInches)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FieldWidthInches: ");
          __sb.Append(FieldWidthInches);
        }
        if (__isset.fieldHeightInches)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FieldHeightInches: ");
          __sb.Append(FieldHeightInches);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool sessionId;
        public bool zippedJobs;
        public bool fieldWidthInches;
        public bool fieldHeightInches;
      }
    }
  }
}
