/*
 * Holds the string result of the GetMaterialName call in field 0 and moves it across a Thrift
 * protocol. The Success setter raises __isset.success. Write sends the string only when that flag
 * is set and the value is non-null, and ToString applies the same two checks.
 */
using System;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class GetMaterialName_result : Thrift.Protocol.TBase
    {
      public Materials.GetMaterialName_result.Isset __isset;

      private string _success;
      public string Success
      {
        get
        {
          return _success;
        }
        set
        {
          // Assigning null also raises the flag; the null check in Write and ToString keeps such a
          // value out of the output.
          __isset.success = true;
          _success = value;
        }
      }

      public GetMaterialName_result()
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
              case 0:
                // Only a String-typed field 0 is accepted; a different type is skipped, leaving
                // Success null and unflagged.
                if (field.Type == Thrift.Protocol.TType.String)
                {
                  Success = iprot.ReadString();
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
          // Restores the protocol's depth count whether Read finished or threw.
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetMaterialName_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.success)
          {
            // A flagged but null Success writes nothing for field 0, the same as an unset one.
            if (Success != null)
            {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.String;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(Success);
              oprot.WriteFieldEnd();
            }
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
        StringBuilder __sb = new StringBuilder("GetMaterialName_result(");
        bool __first = true;
        // "Widget" prints as "GetMaterialName_result(Success: Widget)", with no quotes added; a
        // null or unset result prints "GetMaterialName_result()".
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
      }
    }
  }
}
