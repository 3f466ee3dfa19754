/*
 * Carries the arguments of a rename-folder call over a Thrift protocol: a session number and two
 * folder paths, each held as an ordered list of string segments. Setters raise __isset flags.
 * Write and ToString include a list only when it is both flagged and non-null, while the session
 * number needs only its flag. Read matches fields by id until Stop, building a new list for each
 * list field it finds and assigning it through the setter.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class RenameFolder_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Starts all false. Once raised, a flag stays true even if null is assigned later.
      /// </summary>
      public Materials.RenameFolder_args.Isset __isset;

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

      private List<string> _originalPath;
      /// <summary>
      /// Holds the first path, written as field 2 with its segments kept in order.
      /// </summary>
      public List<string> OriginalPath
      {
        get
        {
          return _originalPath;
        }
        set
        {
          __isset.originalPath = true;
          _originalPath = value;
        }
      }

      private List<string> _newPath;
      /// <summary>
      /// Holds the second path, written as field 3. Null is handled the same way as for
      /// OriginalPath.
      /// </summary>
      public List<string> NewPath
      {
        get
        {
          return _newPath;
        }
        set
        {
          __isset.newPath = true;
          _newPath = value;
        }
      }

      public RenameFolder_args()
      {
      }

      /// <summary>
      /// Reads one struct up to Stop. The recursion-depth counter is raised on entry and restored
      /// in finally, even if a read throws.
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

            // An id with the wrong wire type falls to Skip, just as an unknown id does, so a
            // mismatched field leaves its property unassigned rather than failing.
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
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  {
                    // Always replaces the previous list. A header count of 0 produces an empty,
                    // non-null list.
                    OriginalPath = new List<string>();
                    Thrift.Protocol.TList _list26 = iprot.ReadListBegin();
                    // The loop runs exactly the number of times given in the list header, reading
                    // one string per element.
                    for( int _i27 = 0; _i27 < _list26.Count; ++_i27)
                    {
                      string _elem28;
                      _elem28 = iprot.ReadString();
                      OriginalPath.Add(_elem28);
                    }
                    iprot.ReadListEnd();
                  }
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  {
                    // Same procedure as OriginalPath, for field 3.
                    NewPath = new List<string>();
                    Thrift.Protocol.TList _list29 = iprot.ReadListBegin();
                    for( int _i30 = 0; _i30 < _list29.Count; ++_i30)
                    {
                      string _elem31;
                      _elem31 = iprot.ReadString();
                      NewPath.Add(_elem31);
                    }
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
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes flagged fields in id order and then Stop. For example, OriginalPath ["a","b"] and
      /// NewPath ["a","c"] become field 2 as a string list of count 2 holding "a","b", then field 3
      /// holding "a","c", then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RenameFolder_args");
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
          if (OriginalPath != null && __isset.originalPath)
          {
            field.Name = "originalPath";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            {
              // The element count is taken from OriginalPath.Count when the header is written, and
              // the foreach must produce exactly that many strings.
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, OriginalPath.Count));
              foreach (string _iter32 in OriginalPath)
              {
                oprot.WriteString(_iter32);
              }
              oprot.WriteListEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (NewPath != null && __isset.newPath)
          {
            field.Name = "newPath";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            {
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, NewPath.Count));
              foreach (string _iter33 in NewPath)
              {
                oprot.WriteString(_iter33);
              }
              oprot.WriteListEnd();
            }
            oprot.WriteFieldEnd();
          }
          // Stop is required. Without it, a reader's field loop would run on into whatever bytes
          // follow.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only the flagged, non-null fields, separated by commas. With nothing set, the result
      /// is RenameFolder_args().
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("RenameFolder_args(");
        bool __first = true;
        if (__isset.sessionID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionID: ");
          __sb.Append(SessionID);
        }
        if ((OriginalPath != null) && __isset.originalPath)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("OriginalPath: ");
          __sb.Append(OriginalPath);
        }
        if ((NewPath != null) && __isset.newPath)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("NewPath: ");
          __sb.Append(NewPath);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        /// <summary>
        /// Each flag name matches the Name string that Write uses for the field with the same
        /// meaning.
        /// </summary>
        public bool sessionID;
        public bool originalPath;
        public bool newPath;
      }
    }
  }
}
