/*
 * Represents a GetResetRequestCode call that takes no arguments, so its struct has no fields. Read
 * still walks and skips whatever fields arrive until Stop. Write emits only the struct start, a
 * Stop marker and the struct end.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class GetResetRequestCode_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      public GetResetRequestCode_args() {
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // The depth counter is raised and restored even though no nested structs are read.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              // With no known IDs, every incoming field is skipped, so extra fields from a peer
              // are consumed without error.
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

      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetResetRequestCode_args");
          oprot.WriteStructBegin(struc);
          // Stop follows immediately because there are no fields to write.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// The text is always "GetResetRequestCode_args()".
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("GetResetRequestCode_args(");
        __sb.Append(")");
        return __sb.ToString();
      }

    }
  }
}
