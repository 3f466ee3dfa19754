/*
 * Carries the single ApiVersion argument of the ValidateApiVersion call across a Thrift protocol.
 * Read fills it from an incoming struct and Write emits it, both under field ID 1. The Isset flag
 * that the property setter raises decides whether Write and ToString include the field. Each of
 * Read and Write raises the protocol's recursion depth on entry and lowers it again in a finally
 * block.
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
    public class ValidateApiVersion_args : TBase
    {
      private ApiVersion _apiVersion;

      /// <summary>
      /// Records which fields have been assigned. The setter raises the flag, so a field read from
      /// the wire or set by a caller is marked, while one never touched stays unmarked and is left
      /// out of Write.
      /// </summary>
      public Isset __isset;

      public ApiVersion ApiVersion
      {
        get
        {
          return _apiVersion;
        }
        set
        {
          __isset.apiVersion = true;
          this._apiVersion = value;
        }
      }

      public ValidateApiVersion_args() {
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
            switch (field.ID)
            {
              case 1:
                // A field 1 with a type other than struct is skipped, so ApiVersion stays null and
                // unflagged and the read does not fail.
                if (field.Type == TType.Struct) {
                  ApiVersion = new ApiVersion();
                  ApiVersion.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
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
          TStruct struc = new TStruct("ValidateApiVersion_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Both conditions must hold. Assigning null through the setter raises the flag but still
          // writes no field, so the struct goes out holding only the stop marker.
          if (ApiVersion != null && __isset.apiVersion) {
            field.Name = "apiVersion";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            ApiVersion.Write(oprot);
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

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("ValidateApiVersion_args(");
        bool __first = true;
        if (ApiVersion != null && __isset.apiVersion) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ApiVersion: ");
          __sb.Append(ApiVersion== null ? "<null>" : ApiVersion.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool apiVersion;
      }
    }
  }
}
