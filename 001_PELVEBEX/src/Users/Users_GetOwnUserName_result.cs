/*
 * Holds the reply to a GetOwnUserName call: either a user name string as Success in field 0 or a
 * NotLoggedIn struct in field 201. The reply travels over a Thrift protocol. Setters flag
 * presence, and Read fills the struct through them as fields arrive. Write emits at most one field
 * chosen by the flags, checking Success first, and ToString lists flagged, non-null values.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class GetOwnUserName_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      private string _success;
      private NotLoggedIn _notLoggedIn;

      /// <summary>
      /// Setting either property flags it here, null included, and the flags are never reset by
      /// this class.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
        public bool notLoggedIn;
      }

      public GetOwnUserName_result() {
      }

      public string Success {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
      }

      public NotLoggedIn NotLoggedIn {
        get {
          return _notLoggedIn;
        }
        set {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
        }
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // Depth is raised while reading and lowered in finally, so a failed read does not leave
        // the counter raised.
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
              // Field ID 0 holds the success value. A non-string arriving under ID 0 is skipped.
              case 0:
                if (field.Type == Thrift.Protocol.TType.String) {
                  Success = iprot.ReadString();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 201:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  NotLoggedIn = new NotLoggedIn();
                  NotLoggedIn.Read(iprot);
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetOwnUserName_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();

          // Success takes precedence. When its flag is set, NotLoggedIn is not written even if
          // also set, and a flagged but null Success writes nothing. Setting only NotLoggedIn
          // produces field 201 and then Stop.
          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.String;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(Success);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // Stop ends the struct on every path, including when neither field was written.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("GetOwnUserName_result(");
        bool __first = true;
        // With Success "operator1" this yields "GetOwnUserName_result(Success: operator1)".
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        if (NotLoggedIn != null && __isset.notLoggedIn) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("NotLoggedIn: ");
          __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }
  }
}
