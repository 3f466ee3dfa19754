using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class CreateControlFilesFromArchive_args : TBase
    {
      private int _sessionId;
      /// <summary>
      /// Raw archive bytes. The property stores and returns this same array reference.
      /// </summary>
      private byte[] _zippedControlFiles;
      /// <summary>
      /// Width and height are plain doubles with no range check here. A value of 0 is a valid
      /// flagged value and is written like any other.
      /// </summary>
      private double _fieldWidthInches;
      private double _fieldHeightInches;

      public Isset __isset;

      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        set
        {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public byte[] ZippedControlFiles
      {
        get
        {
          return _zippedControlFiles;
        }
        set
        {
          __isset.zippedControlFiles = true;
          this._zippedControlFiles = value;
        }
      }

      public double FieldWidthInches
      {
        get
        {
          return _fieldWidthInches;
        }
        set
        {
          __isset.fieldWidthInches = true;
          this._fieldWidthInches = value;
        }
      }

      public double FieldHeightInches
      {
        get
        {
          return _fieldHeightInches;
        }
        set
        {
          __isset.fieldHeightInches = true;
          this._fieldHeightInches = value;
        }
      }

      public CreateControlFilesFromArchive_args() {
      }

      public void Read (TProtocol iprot)
      {
        // Raised for the duration of the read and lowered in finally, so a malformed message that
        // throws midway still leaves the depth balanced.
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
              case 1:
                if (field.Type == TType.I32) {
                  SessionId = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                // Binary data travels under the Thrift string wire type, so id 2 is accepted only
                // as TType.String and read with ReadBinary.
                if (field.Type == TType.String) {
                  ZippedControlFiles = iprot.ReadBinary();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // A double that arrives under another type is skipped, and the property and its
                // flag keep whatever they held before the read.
                if (field.Type == TType.Double) {
                  FieldWidthInches = iprot.ReadDouble();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == TType.Double) {
                  FieldHeightInches = iprot.ReadDouble();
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
          TStruct struc = new TStruct("CreateControlFilesFromArchive_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          // A flagged but null archive is omitted, so id 2 is absent from the message rather than
          // empty.
          if (ZippedControlFiles != null && __isset.zippedControlFiles) {
            field.Name = "zippedControlFiles";
            field.Type = TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteBinary(ZippedControlFiles);
            oprot.WriteFieldEnd();
          }
          // Doubles have no null state, so the flag alone decides whether they are sent.
          if (__isset.fieldWidthInches) {
            field.Name = "fieldWidthInches";
            field.Type = TType.Double;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(FieldWidthInches);
            oprot.WriteFieldEnd();
          }
          if (__isset.fieldHeightInches) {
            field.Name = "fieldHeightInches";
            field.Type = TType.Double;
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

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CreateControlFilesFromArchive_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (ZippedControlFiles != null && __isset.zippedControlFiles) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ZippedControlFiles: ");
          // StringBuilder.Append(object) on a byte array prints its type name, System.Byte[], not
          // the archive contents or length.
          __sb.Append(ZippedControlFiles);
        }
        if (__isset.fieldWidthInches) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FieldWidthInches: ");
          __sb.Append(FieldWidthInches);
        }
        if (__isset.fieldHeightInches) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FieldHeightInches: ");
          __sb.Append(FieldHeightInches);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      /// <summary>
      /// One flag per field. Because the struct is a value type, a new args object starts with all
      /// four flags false.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool zippedControlFiles;
        public bool fieldWidthInches;
        public bool fieldHeightInches;
      }
    }
  }
}
