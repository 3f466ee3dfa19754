/*
 * Holds the reply of a BitmapWidthInches call, a single double under field id 0, and reads or
 * writes it as a Thrift struct. The Success setter raises __isset.success, and Write emits field 0
 * only when that flag is set. A result with no value assigned therefore serializes as an empty
 * struct, and Read accepts field 0 only when it arrives as a double.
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
    public class BitmapWidthInches_result : TBase
    {
      private double _success;

      /// <summary>
      /// Every flag starts false. Reading field 0 sets the flag through the Success setter.
      /// </summary>
      public Isset __isset;

      public double Success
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

      public BitmapWidthInches_result() {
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
              // Field 0 carries the return value. For example, a double 8.5 under id 0 sets
              // Success to 8.5 and marks it set, while id 0 with any other type is skipped.
              case 0:
                if (field.Type == TType.Double) {
                  Success = iprot.ReadDouble();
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
          TStruct struc = new TStruct("BitmapWidthInches_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // No null check is needed because double is a value type. The flag alone decides whether
          // a value such as 0.0 is sent or the field is omitted.
          if (this.__isset.success) {
            field.Name = "Success";
            field.Type = TType.Double;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(Success);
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
        StringBuilder __sb = new StringBuilder("BitmapWidthInches_result(");
        bool __first = true;
        // A Success that was never assigned is omitted, so the text is just
        // "BitmapWidthInches_result()" even though the property reads as 0.
        if (__isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool success;
      }
    }
  }
}
