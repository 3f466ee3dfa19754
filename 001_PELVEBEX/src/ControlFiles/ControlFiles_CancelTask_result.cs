/*
 * Represents the reply of a CancelTask call, which carries no fields, as an empty Thrift struct.
 * Read consumes whatever fields arrive and discards them all. Write sends only the struct frame
 * and the stop marker.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class CancelTask_result : TBase
    {

      public CancelTask_result() {
      }

      public void Read (TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // With no known ids, every field goes to Skip. Skip must still consume that field's
            // bytes so the next ReadFieldBegin starts at a field boundary.
            switch (field.ID)
            {
              default:
                TProtocolUtil.Skip(iprot, field.Type);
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

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("CancelTask_result");
          oprot.WriteStructBegin(struc);
          // An empty reply consists of nothing but a stop marker.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("CancelTask_result(");
        __sb.Append(")");
        return __sb.ToString();
      }
    }
  }
}
