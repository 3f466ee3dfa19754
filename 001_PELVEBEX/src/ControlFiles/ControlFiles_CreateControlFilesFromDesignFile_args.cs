using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class CreateControlFilesFromDesignFile_args : TBase
    {
      private int _sessionId;
      /// <summary>
      /// Design file bytes, held by reference exactly as given to the setter or returned by
      /// ReadBinary.
      /// </summary>
      private byte[] _designFileContent;
      private ControlFileSettings _controlFileSettings;
      private ControlFileCreationOptions _options;
      private double _fieldWidthInches;
      private double _fieldHeightInches;

      /// <summary>
      /// Value-type flag set. A field counts as present only after its setter runs, so assigning a
      /// backing field directly would leave it out of Write and ToString.
      /// </summary>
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

      public byte[] DesignFileContent
      {
        get
        {
          return _designFileContent;
        }
        set
        {
          __isset.designFileContent = true;
          this._designFileContent = value;
        }
      }

      public ControlFileSettings ControlFileSettings
      {
        get
        {
          return _controlFileSettings;
        }
        set
        {
          __isset.controlFileSettings = true;
          this._controlFileSettings = value;
        }
      }

      public ControlFileCreationOptions Options
      {
        get
        {
          return _options;
        }
        set
        {
          __isset.options = true;
          this._options = value;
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

      public CreateControlFilesFromDesignFile_args() {
      }

      public void Read (TProtocol iprot)
      {
        // Both nested struct reads run one depth level deeper. The finally undoes this increment
        // even if one of them throws.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            // Each pass reads one field header. The loop has no other exit, so it relies on the
            // stop marker that Write adds at the end.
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
                if (field.Type == TType.String) {
                  DesignFileContent = iprot.ReadBinary();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.Struct) {
                  // A new settings object is created for each occurrence, so if id 3 arrives twice
                  // the second replaces the first.
                  ControlFileSettings = new ControlFileSettings();
                  ControlFileSettings.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == TType.Struct) {
                  // Options are read the same way. A mistyped id 4 is skipped, and Options keeps
                  // whatever value it had.
                  Options = new ControlFileCreationOptions();
                  Options.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 5:
                // Width is id 5 and height is id 6. The order of arrival does not matter, since
                // each case matches on id alone.
                if (field.Type == TType.Double) {
                  FieldWidthInches = iprot.ReadDouble();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 6:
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
            // Closing each field, whether read or skipped, keeps the protocol aligned for the next
            // header.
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
          TStruct struc = new TStruct("CreateControlFilesFromDesignFile_args");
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
          // Reference fields need both a flag and a non-null value. If DesignFileContent is
          // flagged but null, the message goes from id 1 straight to id 3.
          if (DesignFileContent != null && __isset.designFileContent) {
            field.Name = "designFileContent";
            field.Type = TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteBinary(DesignFileContent);
            oprot.WriteFieldEnd();
          }
          if (ControlFileSettings != null && __isset.controlFileSettings) {
            field.Name = "controlFileSettings";
            field.Type = TType.Struct;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            ControlFileSettings.Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (Options != null && __isset.options) {
            field.Name = "options";
            field.Type = TType.Struct;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            Options.Write(oprot);
            oprot.WriteFieldEnd();
          }
          // Doubles cannot be null, so their flags alone decide. A flagged width of 0.0 is sent as
          // 0.0.
          if (__isset.fieldWidthInches) {
            field.Name = "fieldWidthInches";
            field.Type = TType.Double;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(FieldWidthInches);
            oprot.WriteFieldEnd();
          }
          if (__isset.fieldHeightInches) {
            field.Name = "fieldHeightInches";
            field.Type = TType.Double;
            field.ID = 6;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(FieldHeightInches);
            oprot.WriteFieldEnd();
          }
          // The stop marker lets Read's loop end, and Write adds it even when no field was
          // flagged.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CreateControlFilesFromDesignFile_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (DesignFileContent != null && __isset.designFileContent) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("DesignFileContent: ");
          // A byte array appends as its type name, so the design content never appears in log
          // text.
          __sb.Append(DesignFileContent);
        }
        if (ControlFileSettings != null && __isset.controlFileSettings) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFileSettings: ");
          __sb.Append(ControlFileSettings== null ? "<null>" : ControlFileSettings.ToString());
        }
        if (Options != null && __isset.options) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Options: ");
          __sb.Append(Options== null ? "<null>" : Options.ToString());
        }
        // For example, with only SessionId 3 and FieldWidthInches 8.5 set, the output is
        // CreateControlFilesFromDesignFile_args(SessionId: 3, FieldWidthInches: 8.5).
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

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool designFileContent;
        public bool controlFileSettings;
        public bool options;
        public bool fieldWidthInches;
        public bool fieldHeightInches;
      }
    }
  }
}
