/*
 * Serializes a Thrift struct with no fields. Reading consumes and discards every field up to the
 * stop marker, and writing emits only an empty struct, so the value carries nothing but its own
 * presence.
 */
using System;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class RenameRecipe_result : Thrift.Protocol.TBase
    {
      public RenameRecipe_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // Raises the protocol's nesting depth before reading. The finally block lowers it again
        // even if a read throws, so the counter stays balanced across nested structs.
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
              default:
                // Every field ID lands here. Skip consumes the value of the reported type, so the
                // next ReadFieldBegin starts at a field header.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("RenameRecipe_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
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
        StringBuilder __sb = new StringBuilder("RenameRecipe_result(");
        __sb.Append(")");
        return __sb.ToString();
      }
    }
  }
}
