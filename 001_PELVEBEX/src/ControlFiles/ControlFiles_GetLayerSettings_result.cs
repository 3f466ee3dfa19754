/*
 * Returns the result of a GetLayerSettings call, encoded through a Thrift protocol: either a
 * LayerSettings in field 0 or an ItemDoesNotExist in field 401. The setters flag each field in
 * __isset. Read creates each nested struct and passes the protocol to its Read. Write sends at
 * most one of the two, favouring Success over the error. ToString reports only fields that are
 * flagged and non-null.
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
    public class GetLayerSettings_result : TBase
    {
      private LayerSettings _success;
      private ItemDoesNotExist _layerDoesNotExist;

      public Isset __isset;

      public LayerSettings Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          this._success = value;
        }
      }

      public ItemDoesNotExist LayerDoesNotExist
      {
        get
        {
          return _layerDoesNotExist;
        }
        set
        {
          __isset.layerDoesNotExist = true;
          this._layerDoesNotExist = value;
        }
      }

      public GetLayerSettings_result() {
      }

      /// <summary>
      /// Unknown IDs and fields whose type is not Struct are skipped, so a stream with extra fields
      /// can still be read. The loop ends only at the Stop marker.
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
              case 0:
                if (field.Type == TType.Struct) {
                  Success = new LayerSettings();
                  Success.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // ID 401 marks the layer-not-found error. Both this field and field 0 end up set if
              // the stream carries both.
              case 401:
                if (field.Type == TType.Struct) {
                  LayerDoesNotExist = new ItemDoesNotExist();
                  LayerDoesNotExist.Read(iprot);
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
          TStruct struc = new TStruct("GetLayerSettings_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Success takes precedence through the else-if. The error is written only when success
          // was never flagged, so once Success has been assigned, setting the error does not get
          // it sent.
          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              Success.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.layerDoesNotExist) {
            if (LayerDoesNotExist != null) {
              field.Name = "LayerDoesNotExist";
              field.Type = TType.Struct;
              field.ID = 401;
              oprot.WriteFieldBegin(field);
              LayerDoesNotExist.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // The Stop marker is written in every case, so a result with nothing to send is still a
          // valid empty struct.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("GetLayerSettings_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success== null ? "<null>" : Success.ToString());
        }
        // Each part prints through the nested object's ToString, and the __first flag places ", "
        // only between parts.
        if (LayerDoesNotExist != null && __isset.layerDoesNotExist) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerDoesNotExist: ");
          __sb.Append(LayerDoesNotExist== null ? "<null>" : LayerDoesNotExist.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool layerDoesNotExist;
      }
    }
  }
}
