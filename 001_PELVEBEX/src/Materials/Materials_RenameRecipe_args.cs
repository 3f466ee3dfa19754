/*
 * Carries the arguments of a rename-recipe call over a Thrift protocol: a session number, a recipe
 * id and a new name string. Setters raise __isset flags. Write sends both integers whenever they
 * are flagged, but sends the name only when it is also non-null. Read fills the fields by id until
 * Stop and assigns them through the setters, so every field that arrived is flagged.
 */
using System;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class RenameRecipe_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// All three flags start false on construction.
      /// </summary>
      public Materials.RenameRecipe_args.Isset __isset;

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

      private int _recipeId;
      /// <summary>
      /// An assigned 0 is sent, but an unassigned RecipeId is omitted. A reader that receives no
      /// field 2 also leaves RecipeId at 0, so only __isset.recipeId tells the two cases apart.
      /// </summary>
      public int RecipeId
      {
        get
        {
          return _recipeId;
        }
        set
        {
          __isset.recipeId = true;
          _recipeId = value;
        }
      }

      private string _name;
      /// <summary>
      /// Assigning null raises the flag, but the null check in Write keeps field 3 off the wire.
      /// </summary>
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

      public RenameRecipe_args()
      {
      }

      /// <summary>
      /// Reads one struct up to its Stop field. The depth counter is restored in finally whether or
      /// not a read throws.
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
                // The recipe id must arrive as a 32-bit integer. Any other wire type is skipped
                // and RecipeId stays unassigned.
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  RecipeId = iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // Name must arrive as a Thrift string. Otherwise it is skipped and Name keeps its
                // previous value and flag.
                if (field.Type == Thrift.Protocol.TType.String)
                {
                  Name = iprot.ReadString();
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
      /// Writes fields in id order, then Stop. For example, SessionID = 5, RecipeId = 12 and Name =
      /// "Base" produce field 1 = 5, field 2 = 12, field 3 = "Base", then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RenameRecipe_args");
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
          if (__isset.recipeId)
          {
            field.Name = "recipeId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(RecipeId);
            oprot.WriteFieldEnd();
          }
          if (Name != null && __isset.name)
          {
            field.Name = "name";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Name);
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
      /// Builds a comma-separated debug string of the set fields. With none set, the result is
      /// RenameRecipe_args().
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("RenameRecipe_args(");
        bool __first = true;
        if (__isset.sessionID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionID: ");
          __sb.Append(SessionID);
        }
        if (__isset.recipeId)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("RecipeId: ");
          __sb.Append(RecipeId);
        }
        if ((Name != null) && __isset.name)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Name: ");
          __sb.Append(Name);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        /// <summary>
        /// Each flag is raised by its property setter and read by Write and ToString.
        /// </summary>
        public bool sessionID;
        public bool recipeId;
        public bool name;
      }
    }
  }
}
