/*
 * Carries the session id and material id arguments of the GetMaterialName call across a Thrift
 * protocol, as fields 1 and 2. Assigning a property raises its flag in __isset. Write and ToString
 * include only flagged fields, and Read goes through the setters, so the flags after a read show
 * which fields actually arrived as I32.
 */
using System;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class GetMaterialName_args : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Both flags start false; nothing in this class clears them once set.
      /// </summary>
      public Materials.GetMaterialName_args.Isset __isset;

      private int _sessionID;
      public int SessionID
      {
        get
        {
          return _sessionID;
        }
        set
        {
          // Marks the field present for any value, so an explicit 0 is sent while an unassigned
          // field is not.
          __isset.sessionID = true;
          _sessionID = value;
        }
      }

      private int _materialID;
      public int MaterialID
      {
        get
        {
          return _materialID;
        }
        set
        {
          __isset.materialID = true;
          _materialID = value;
        }
      }

      public GetMaterialName_args()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // Depth tracking for the protocol's nesting limit; the finally block reverses it even on
        // an exception.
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

            // Fields may arrive in any order. Ids 1 and 2 are read only when typed I32; everything
            // else is skipped and leaves its flag false.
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
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  MaterialID = iprot.ReadI32();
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetMaterialName_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Each flagged field is written with its name, type and id. With neither flagged, the
          // struct holds only the Stop marker.
          if (__isset.sessionID)
          {
            field.Name = "sessionID";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionID);
            oprot.WriteFieldEnd();
          }
          if (__isset.materialID)
          {
            field.Name = "materialID";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(MaterialID);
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
        StringBuilder __sb = new StringBuilder("GetMaterialName_args(");
        bool __first = true;
        // SessionID 2 with MaterialID 9 gives "GetMaterialName_args(SessionID: 2, MaterialID: 9)".
        // The __first check stops a leading comma when only the second field is set.
        if (__isset.sessionID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionID: ");
          __sb.Append(SessionID);
        }
        if (__isset.materialID)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MaterialID: ");
          __sb.Append(MaterialID);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool sessionID;
        public bool materialID;
      }
    }
  }
}
