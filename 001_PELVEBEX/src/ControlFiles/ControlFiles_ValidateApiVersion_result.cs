/*
 * Holds the reply of the ValidateApiVersion call, which has no success value and only an optional
 * ClientApiVersionDoesNotMatchServer struct under field ID 107. Read walks the incoming fields
 * until the stop marker, keeping field 107 when it is a struct and skipping all others. Write
 * emits field 107 only when its Isset flag is raised and the value is not null. With nothing set,
 * Write sends a struct holding only the stop marker, and reading such a struct leaves the property
 * null and unflagged.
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
    public class ValidateApiVersion_result : TBase
    {
      private ClientApiVersionDoesNotMatchServer _clientApiVersionDoesNotMatchServer;

      public Isset __isset;

      public ClientApiVersionDoesNotMatchServer ClientApiVersionDoesNotMatchServer
      {
        get
        {
          return _clientApiVersionDoesNotMatchServer;
        }
        set
        {
          __isset.clientApiVersionDoesNotMatchServer = true;
          this._clientApiVersionDoesNotMatchServer = value;
        }
      }

      public ValidateApiVersion_result() {
      }

      /// <summary>
      /// Reads fields in any order until a Stop field arrives. Each non-stop field is closed with
      /// ReadFieldEnd whether it was kept or skipped, which keeps the protocol positioned at the
      /// next field header.
      /// </summary>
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
            switch (field.ID)
            {
              case 107:
                if (field.Type == TType.Struct) {
                  ClientApiVersionDoesNotMatchServer = new ClientApiVersionDoesNotMatchServer();
                  ClientApiVersionDoesNotMatchServer.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              default:
                // Unknown IDs are skipped according to their declared type, so a peer that sends
                // extra fields does not break this reader.
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          // Runs even when a nested read throws, so the depth counter raised on entry is always
          // restored.
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("ValidateApiVersion_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The flag is checked first and the value second. A flagged null value writes nothing,
          // and the result goes out as an empty struct.
          if (this.__isset.clientApiVersionDoesNotMatchServer) {
            if (ClientApiVersionDoesNotMatchServer != null) {
              field.Name = "ClientApiVersionDoesNotMatchServer";
              field.Type = TType.Struct;
              field.ID = 107;
              oprot.WriteFieldBegin(field);
              ClientApiVersionDoesNotMatchServer.Write(oprot);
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

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("ValidateApiVersion_result(");
        bool __first = true;
        if (ClientApiVersionDoesNotMatchServer != null && __isset.clientApiVersionDoesNotMatchServer) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ClientApiVersionDoesNotMatchServer: ");
          __sb.Append(ClientApiVersionDoesNotMatchServer== null ? "<null>" : ClientApiVersionDoesNotMatchServer.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool clientApiVersionDoesNotMatchServer;
      }
    }
  }
}
