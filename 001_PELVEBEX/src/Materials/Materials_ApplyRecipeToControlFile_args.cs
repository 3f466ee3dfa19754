/*
 * Carries the arguments of the ApplyRecipeToControlFile call as a Thrift struct: a session ID as
 * field 1, a recipe ID as field 2 and a ControlFileSettings as field 3. Each setter records
 * presence in __isset, and Read goes through those setters as it decodes. Write and ToString
 * output only flagged fields. Unlike the reply types, all three fields may be written together, in
 * ID order.
 */
using System;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class ApplyRecipeToControlFile_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// The two integer fields have no null state. These flags are therefore the only way Write
      /// can tell an ID that was never set from one set to 0.
      /// </summary>
      public Materials.ApplyRecipeToControlFile_args.Isset __isset;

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

      private int _recipeID;
      public int RecipeID
      {
        get
        {
          return _recipeID;
        }
        set
        {
          __isset.recipeID = true;
          _recipeID = value;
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

      public ApplyRecipeToControlFile_args()
      {
      }

      /// <summary>
      /// Loops until the Stop marker. IDs 1 and 2 are accepted only as I32 and ID 3 only as a
      /// struct. Anything else, including a known ID with the wrong wire type, is skipped and
      /// leaves that property and its flag untouched.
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
                  // Going through the setter marks the session ID present even when the value on
                  // the wire is 0.
                  SessionID = iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  RecipeID = iprot.ReadI32();
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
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
          // Restores the depth counter raised above, whether the loop finished or threw.
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ApplyRecipeToControlFile_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Integers are written whenever flagged. SessionID explicitly set to 0 still produces
          // field 1 with value 0, while a SessionID that was never set produces nothing.
          if (__isset.sessionID)
          {
            field.Name = "sessionID";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionID);
            oprot.WriteFieldEnd();
          }
          if (__isset.recipeID)
          {
            field.Name = "recipeID";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(RecipeID);
            oprot.WriteFieldEnd();
          }
          // The struct field needs both a non-null value and its flag. Assigning null to
          // ControlFile sets the flag but still leaves field 3 out.
          if (ControlFile != null && __isset.controlFile)
          {
            field.Name = "controlFile";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            ControlFile.Write(oprot);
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
      /// Builds a one-line description of the flagged fields. For example, SessionID 5 and RecipeID
      /// 7 with no ControlFile give ApplyRecipeToControlFile_args(SessionID: 5, RecipeID: 7). The
      /// comma is added only once __first has turned false.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("ApplyRecipeToControlFile_args(");
        bool __first = true;
        if (__isset.sessionID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionID: ");
          __sb.Append(SessionID);
        }
        if (__isset.recipeID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("RecipeID: ");
          __sb.Append(RecipeID);
        }
        if ((ControlFile != null) && __isset.controlFile)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFile: ");
          __sb.Append(ControlFile == null ? "<null>" : ControlFile.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool sessionID;
        public bool recipeID;
        public bool controlFile;
      }
    }
  }
}
