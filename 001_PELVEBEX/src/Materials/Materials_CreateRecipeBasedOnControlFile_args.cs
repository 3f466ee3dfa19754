/*
 * Carries the arguments of the CreateRecipeBasedOnControlFile call as a Thrift struct. Its fields
 * are a session ID (1), a ControlFileSettings (2), a name string (3) and a list of strings named
 * Path (4). Each setter flags its field in __isset, and Read decodes the stream through those
 * setters. Write and ToString output only flagged fields, and they also require non-null values
 * for the reference-typed ones. All four fields can be written together, in ID order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class CreateRecipeBasedOnControlFile_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Presence flags for the four fields. Only the session ID relies on its flag alone; the
      /// other three also need a non-null value to be written.
      /// </summary>
      public Materials.CreateRecipeBasedOnControlFile_args.Isset __isset;

      private int _sessionID;
      public int SessionID
      {
        get
        {
          return _sessionID;
        }
        set
        {
          __isset.sessionID = true;
          _sessionID = value;
        }
      }

      private ControlFileSettings _controlFile;
      public ControlFileSettings ControlFile
      {
        get
        {
          return _controlFile;
        }
        set
        {
          __isset.controlFile = true;
          _controlFile = value;
        }
      }

      private string _name;
      public string Name
      {
        get
        {
          return _name;
        }
        set
        {
          __isset.name = true;
          _name = value;
        }
      }

      /// <summary>
      /// Holds a whole-list reference. Read assigns a new list here rather than adding to an
      /// existing one, so a list set earlier is not changed by decoding.
      /// </summary>
      private List<string> _path;
      public List<string> Path
      {
        get
        {
          return _path;
        }
        set
        {
          __isset.path = true;
          _path = value;
        }
      }

      public CreateRecipeBasedOnControlFile_args()
      {
      }

      /// <summary>
      /// Consumes fields until Stop. IDs 1 to 4 are kept only when their wire types are I32,
      /// struct, string and list respectively. Everything else is skipped, and the property and
      /// flag for that field are left as they were.
      /// </summary>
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
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  SessionID = iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  ControlFile = new ControlFileSettings();
                  ControlFile.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.String)
                {
                  Name = iprot.ReadString();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                // The outer wire type is checked here. The loop then reads as many strings as the
                // count in the list header; a header count of 3 reads three strings, in order,
                // into Path.
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  {
                    // Assigned before any elements are read. So Path is flagged and non-null even
                    // for a count of 0, and a failure mid-list leaves the elements read so far.
                    Path = new List<string>();
                    Thrift.Protocol.TList _list6 = iprot.ReadListBegin();
                    for( int _i7 = 0; _i7 < _list6.Count; ++_i7)
                    {
                      string _elem8;
                      _elem8 = iprot.ReadString();
                      Path.Add(_elem8);
                    }
                    // Closes the list opened by ReadListBegin before the field itself is ended.
                    iprot.ReadListEnd();
                  }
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
          // Lowers the depth counter raised at the start, even if a nested read threw.
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the flagged fields in ID order 1 to 4, then the Stop marker and the struct end.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CreateRecipeBasedOnControlFile_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.sessionID)
          {
            field.Name = "sessionID";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionID);
            oprot.WriteFieldEnd();
          }
          if (ControlFile != null && __isset.controlFile)
          {
            field.Name = "controlFile";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            ControlFile.Write(oprot);
            oprot.WriteFieldEnd();
          }
          // Name needs both its flag and a non-null value. An empty string passes this check and
          // is written as an empty string.
          if (Name != null && __isset.name)
          {
            field.Name = "name";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Name);
            oprot.WriteFieldEnd();
          }
          // Writes a header with the string element type and the list's current count, then each
          // element in list order. An empty list gives a header with count 0 and no elements.
          if (Path != null && __isset.path)
          {
            field.Name = "path";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            {
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, Path.Count));
              foreach (string _iter9 in Path)
              {
                oprot.WriteString(_iter9);
              }
              oprot.WriteListEnd();
            }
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

      /// <summary>
      /// Appends each flagged, non-null field with a comma before all but the first. SessionID is
      /// shown whenever flagged, including when it is 0.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("CreateRecipeBasedOnControlFile_args(");
        bool __first = true;
        if (__isset.sessionID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionID: ");
          __sb.Append(SessionID);
        }
        if ((ControlFile != null) && __isset.controlFile)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFile: ");
          __sb.Append(ControlFile == null ? "<null>" : ControlFile.ToString());
        }
        if ((Name != null) && __isset.name)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Name: ");
          __sb.Append(Name);
        }
        if ((Path != null) && __isset.path)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Path: ");
          __sb.Append(Path);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool sessionID;
        public bool controlFile;
        public bool name;
        public bool path;
      }
    }
  }
}
