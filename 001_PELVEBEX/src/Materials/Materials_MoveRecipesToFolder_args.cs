/*
 * Carries the arguments of a move-recipes-to-folder call over a Thrift protocol: a session number,
 * a list of recipe ids, and a folder path held as ordered string segments. Each property setter
 * raises the matching flag in __isset. Write and ToString emit a field only when its flag is set,
 * and for the two lists only when the list is also non-null, so a field that was never assigned is
 * left off the wire rather than sent as a default. Read walks the incoming fields by id until the
 * Stop marker and assigns them through the setters, so every field that arrived ends up flagged.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class MoveRecipesToFolder_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Tracks which fields have been assigned. Because this is a struct, all three flags start
      /// false in a new instance, and no member of this class ever clears them, not even when null
      /// is assigned.
      /// </summary>
      public Materials.MoveRecipesToFolder_args.Isset __isset;

      private int _sessionID;
      /// <summary>
      /// The flag, not the value, decides whether field 1 is sent. Setting SessionID to 0 still
      /// marks it as set, so Write sends the 0.
      /// </summary>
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

      private List<int> _recipeIds;
      /// <summary>
      /// Assigning null raises the flag, but Write and ToString also require a non-null list, so a
      /// null list is skipped rather than sent.
      /// </summary>
      public List<int> RecipeIds
      {
        get
        {
          return _recipeIds;
        }
        set
        {
          __isset.recipeIds = true;
          _recipeIds = value;
        }
      }

      private List<string> _path;
      /// <summary>
      /// Holds the folder path as separate string segments, which are written in list order. Null
      /// is handled the same way as for RecipeIds.
      /// </summary>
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

      public MoveRecipesToFolder_args()
      {
      }

      /// <summary>
      /// Fills this instance from iprot by consuming one struct up to its Stop field. The
      /// recursion-depth counter is raised for the duration and lowered in the finally block, so a
      /// thrown protocol error still leaves the counter balanced.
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
            // The Stop marker written by Write is the only way out of this loop.
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
              break;
            }

            // Fields are matched by numeric id, not by name. An unknown id, or a known id with an
            // unexpected wire type, is skipped whole so the reader stays aligned with the stream.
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
                    // A fresh list replaces any earlier value, so if field 2 appears twice only
                    // the elements of the last occurrence are kept.
                    RecipeIds = new List<int>();
                    Thrift.Protocol.TList _list18 = iprot.ReadListBegin();
                    // Reads exactly the count given in the list header. A count of 0 yields an
                    // empty but non-null list, which Write would then send back as an empty list.
                    for( int _i19 = 0; _i19 < _list18.Count; ++_i19)
                    {
                      int _elem20;
                      _elem20 = iprot.ReadI32();
                      RecipeIds.Add(_elem20);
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
                    Path = new List<string>();
                    Thrift.Protocol.TList _list21 = iprot.ReadListBegin();
                    for( int _i22 = 0; _i22 < _list21.Count; ++_i22)
                    {
                      string _elem23;
                      _elem23 = iprot.ReadString();
                      Path.Add(_elem23);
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
      /// Serialises fields in id order 1, 2, 3, then writes the Stop marker that Read relies on to
      /// end its loop. For example, with only SessionID = 7 assigned, the output is field 1 holding
      /// 7 followed by Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("MoveRecipesToFolder_args");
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
          if (RecipeIds != null && __isset.recipeIds)
          {
            field.Name = "recipeIds";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            {
              // The list header carries the element type and the count read from RecipeIds.Count
              // at this moment. The list must therefore not change while it is being written, or
              // the header and the elements would disagree.
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.I32, RecipeIds.Count));
              foreach (int _iter24 in RecipeIds)
              {
                oprot.WriteI32(_iter24);
              }
              oprot.WriteListEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (Path != null && __isset.path)
          {
            field.Name = "path";
            field.Type = Thrift.Protocol.TType.List;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            {
              oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.String, Path.Count));
              foreach (string _iter25 in Path)
              {
                oprot.WriteString(_iter25);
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
      /// Builds a debug string listing only the set fields, separated by commas. With nothing set,
      /// the result is MoveRecipesToFolder_args().
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("MoveRecipesToFolder_args(");
        bool __first = true;
        if (__isset.sessionID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionID: ");
          __sb.Append(SessionID);
        }
        if ((RecipeIds != null) && __isset.recipeIds)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("RecipeIds: ");
          __sb.Append(RecipeIds);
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
        /// <summary>
        /// There is one flag per field, and each flag name matches the Name string that Write puts
        /// into that field's TField.
        /// </summary>
        public bool sessionID;
        public bool recipeIds;
        public bool path;
      }
    }
  }
}
