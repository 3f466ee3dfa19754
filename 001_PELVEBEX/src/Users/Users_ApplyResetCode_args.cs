/*
 * Carries one optional string, ResetCode, as field 1 of a Thrift argument struct. The setter
 * raises __isset.resetCode, and Read assigns through it when field 1 arrives as a string. Write
 * and ToString include the value only when it is flagged and non-null, and other fields are
 * skipped.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class ApplyResetCode_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      private string _resetCode;

      /// <summary>
      /// Presence flag for ResetCode; it is never cleared once set.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool resetCode;
      }

      public ApplyResetCode_args() {
      }

      public string ResetCode {
        get {
          return _resetCode;
        }
        set {
          // Any non-null string assigned here is written. Null also sets the flag, but Write then
          // omits the field.
          __isset.resetCode = true;
          this._resetCode = value;
        }
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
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
              case 1:
                // A field 1 with any other wire type is skipped, leaving ResetCode and its flag
                // unchanged.
                if (field.Type == Thrift.Protocol.TType.String) {
                  ResetCode = iprot.ReadString();
                } else { 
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

      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ApplyResetCode_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Both checks are needed: WriteString is never called with null, so a flagged null
          // produces only the stop marker.
          if (ResetCode != null && __isset.resetCode) {
            field.Name = "resetCode";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(ResetCode);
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
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("ApplyResetCode_args(");
        bool __first = true;
        if (ResetCode != null && __isset.resetCode) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ResetCode: ");
          // Appended as raw text, for example "ApplyResetCode_args(ResetCode: abc)".
          __sb.Append(ResetCode);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }
  }
}
