/*
 * Carries the six arguments of an Import call over Thrift: session id, artwork bytes, a
 * PrintSettings struct, an ImportOptions struct, and a field width and height in inches, as ids 1
 * to 6. Setters mark presence in __isset. Write sends value-type fields whenever flagged, and
 * reference-type fields only when flagged and non-null. Read assigns through the setters, creating
 * fresh nested structs that decode themselves from the same protocol. ToString applies the same
 * presence rules as Write.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class Import_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Six flags, one per field, all false on construction. A default Import_args therefore
      /// serialises as an empty struct.
      /// </summary>
      public Jobs.Import_args.Isset __isset;

      private int _sessionId;
      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        set
        {
          __isset.sessionId = true;
          _sessionId = value;
        }
      }

      /// <summary>
      /// The artwork is held as a raw byte array and travels under the String wire type, read with
      /// ReadBinary and written with WriteBinary.
      /// </summary>
      private byte[] _artwork;
      public byte[] Artwork
      {
        get
        {
          return _artwork;
        }
        set
        {
          // Assigning a null array still sets the flag, but Write and ToString will omit the
          // field.
          __isset.artwork = true;
          _artwork = value;
        }
      }

      private PrintSettings _job;
      public PrintSettings Job
      {
        get
        {
          return _job;
        }
        set
        {
          // The property stores the reference it is given, so a PrintSettings object that is
          // changed after assignment is written in its changed state.
          __isset.job = true;
          _job = value;
        }
      }

      private ImportOptions _options;
      public ImportOptions Options
      {
        get
        {
          return _options;
        }
        set
        {
          __isset.options = true;
          _options = value;
        }
      }

      private double _fieldWidthInches;
      public double FieldWidthInches
      {
        get
        {
          return _fieldWidthInches;
        }
        set
        {
          // Width and height are flagged on assignment. An assigned 0.0 counts as present and is
          // sent as field 5 or 6.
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

      public Import_args()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // The depth counter is raised once for this struct. The nested PrintSettings and
        // ImportOptions reads happen inside this window.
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

            // Each case accepts exactly one wire type: I32 for id 1, String for id 2, Struct for
            // ids 3 and 4, and Double for ids 5 and 6. Anything else is skipped, so a width sent
            // as an integer is dropped rather than converted.
            switch (field.ID)
            {
              case 1:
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
                  // Binary data shares the String wire type, which is why the check above compares
                  // against TType.String even though the field is a byte array.
                  Artwork = iprot.ReadBinary();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // The new PrintSettings is assigned through the setter before its Read runs. The
                  // job flag is set even if decoding the nested struct fails.
                  Job = new PrintSettings();
                  Job.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  Options = new ImportOptions();
                  // ImportOptions is built the same way, and consumes all of its own fields from
                  // the stream before this loop reads the next field id.
                  Options.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 5:
                if (field.Type == Thrift.Protocol.TType.Double)
                {
                  FieldWidthInches = iprot.ReadDouble();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 6:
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
            // Closing each field here, after either a read or a skip, keeps the protocol
            // positioned at the next field header.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Import_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Fields are written in id order, 1 through 6. The int and double fields depend only on
          // their flags.
          if (__isset.sessionId)
          {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          // The artwork is sent only if it is both flagged and non-null. An empty but non-null
          // array is still written, as a zero-length binary field.
          if (Artwork != null && __isset.artwork)
          {
            field.Name = "artwork";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteBinary(Artwork);
            oprot.WriteFieldEnd();
          }
          // Job and Options each write through their own Write method, between this struct's field
          // begin and end markers.
          if (Job != null && __isset.job)
          {
            field.Name = "job";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            Job.Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (Options != null && __isset.options)
          {
            field.Name = "options";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            Options.Write(oprot);
            oprot.WriteFieldEnd();
          }
          // For example, FieldWidthInches = 8.5 with FieldHeightInches never assigned writes field
          // 5 only, so the reader sees no height at all.
          if (__isset.fieldWidthInches)
          {
            field.Name = "fieldWidthInches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(FieldWidthInches);
            oprot.WriteFieldEnd();
          }
          if (__isset.fieldHeightInches)
          {
            field.Name = "fieldHeightInches";
            field.Type = Thrift.Protocol.TType.Double;
            field.ID = 6;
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
        StringBuilder __sb = new StringBuilder("Import_args(");
        bool __first = true;
        if (__isset.sessionId)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if ((Artwork != null) && __isset.artwork)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Artwork: ");
          // StringBuilder.Append on a byte array falls back to the object's ToString, so this
          // shows the type name "System.Byte[]" rather than the bytes.
          __sb.Append(Artwork);
        }
        if ((Job != null) && __isset.job)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Job: ");
          __sb.Append(Job is null ? "<null>" : Job.ToString());
        }
        if ((Options != null) && __isset.options)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Options: ");
          __sb.Append(Options is null ? "<null>" : Options.ToString());
        }
        if (__isset.fieldWidthInches)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FieldWidthInches: ");
          // Doubles are formatted by StringBuilder.Append using the current culture, so 8.5 may
          // appear as "8,5" on some systems.
          __sb.Append(FieldWidthInches);
        }
        if (__isset.fieldHeightInches)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FieldHeightInches: ");
          __sb.Append(FieldHeightInches);
        }
        // Entries appear in field-id order, separated by ", ". With no fields set the result is
        // just "Import_args()".
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        /// <summary>
        /// The flag order matches field ids 1 to 6 and the order Write emits them in.
        /// </summary>
        public bool sessionId;
        public bool artwork;
        public bool job;
        public bool options;
        public bool fieldWidthInches;
        public bool fieldHeightInches;
      }
    }
  }
}
