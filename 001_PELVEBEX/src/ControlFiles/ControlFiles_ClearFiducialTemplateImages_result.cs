/*
 * Carries the reply of a ClearFiducialTemplateImages call, which holds no return value, only an
 * optional ItemDoesNotExist struct under field id 401, and reads or writes it through a Thrift
 * protocol. The setter flags that field in __isset. Read creates and fills the nested struct when
 * id 401 arrives as a struct. Write sends the field only when it is both flagged and non-null, so
 * a reply with nothing assigned serializes as an empty struct.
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
    public class ClearFiducialTemplateImages_result : TBase
    {
      /// <summary>
      /// Stays null unless field 401 was read or a value was assigned.
      /// </summary>
      private ItemDoesNotExist _layerDoesNotExist;

      public Isset __isset;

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

      public ClearFiducialTemplateImages_result() {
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
              // Only id 401 is recognised. Any other id, including 0, is skipped.
              case 401:
                if (field.Type == TType.Struct) {
                  // A new instance is assigned before its Read, which also sets the flag. A second
                  // field 401 therefore replaces the first.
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
          TStruct struc = new TStruct("ClearFiducialTemplateImages_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The flag and the null test are checked in two steps. A flagged null writes nothing,
          // the same as an unflagged field.
          if (this.__isset.layerDoesNotExist) {
            if (LayerDoesNotExist != null) {
              field.Name = "LayerDoesNotExist";
              field.Type = TType.Struct;
              field.ID = 401;
              oprot.WriteFieldBegin(field);
              LayerDoesNotExist.Write(oprot);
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
        StringBuilder __sb = new StringBuilder("ClearFiducialTemplateImages_result(");
        bool __first = true;
        // Shows the nested struct's own ToString. When the field is absent, the output is just
        // empty parentheses after the type name.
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
        public bool layerDoesNotExist;
      }
    }
  }
}
