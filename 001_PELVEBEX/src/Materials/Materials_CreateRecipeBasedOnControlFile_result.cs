/*
 * Reply struct for CreateRecipeBasedOnControlFile, with a single integer return value under field
 * ID 0. The setter flags it in __isset. Read sets it when an I32 field 0 arrives, and Write and
 * ToString output it only when flagged.
 */
using System;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class CreateRecipeBasedOnControlFile_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// The only way to tell a reply that carried 0 from one that carried nothing, since both
      /// leave Success at 0.
      /// </summary>
      public Materials.CreateRecipeBasedOnControlFile_result.Isset __isset;

      private int _success;
      public int Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          _success = value;
        }
      }

      public CreateRecipeBasedOnControlFile_result()
      {
      }

      /// <summary>
      /// Keeps only an I32 field with ID 0 and skips the rest. A reply without that field leaves
      /// Success at 0 with its flag false.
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
              case 0:
                if (field.Type == Thrift.Protocol.TType.I32)
                {
                  Success = iprot.ReadI32();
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("CreateRecipeBasedOnControlFile_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // An int has no null state, so the flag alone decides. An explicitly set 0 is still sent
          // as field 0.
          if (__isset.success)
          {
            field.Name = "Success";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Success);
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
      /// Produces CreateRecipeBasedOnControlFile_result(Success: 12) when 12 was set, and
      /// CreateRecipeBasedOnControlFile_result() when nothing was set.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("CreateRecipeBasedOnControlFile_result(");
        bool __first = true;
        if (__isset.success)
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
