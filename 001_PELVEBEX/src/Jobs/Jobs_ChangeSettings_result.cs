/*
 * Represents the reply of a settings-change call, which has no fields: Write sends an empty struct
 * and Read consumes and discards whatever fields arrive. The Isset struct is empty, so there is no
 * assignment state to track.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class ChangeSettings_result : Thrift.Protocol.TBase
    {
      public Jobs.ChangeSettings_result.Isset __isset;

      public ChangeSettings_result()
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
              // Every field ID lands here, so fields sent by a peer are skipped without error.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ChangeSettings_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Only the Stop marker is written, which is all Read needs to end its loop.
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
        StringBuilder __sb = new StringBuilder("ChangeSettings_result(");
        bool __first = true;
        // The result is always "ChangeSettings_result()".
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {

      }
    }
  }
}
