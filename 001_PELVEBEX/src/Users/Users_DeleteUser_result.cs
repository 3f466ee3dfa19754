/*
 * Carries the result of a DeleteUser call, which is at most one error struct: InterruptingError in
 * field 1 or NotLoggedIn in field 201. The struct is exchanged over a Thrift protocol. Assigning
 * either property sets its __isset flag, and Read assigns through those properties as matching
 * fields arrive. Write consults the flags in a fixed order and emits at most one field, and
 * ToString lists the flagged, non-null values.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class DeleteUser_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
      private NotLoggedIn _notLoggedIn;

      /// <summary>
      /// Each flag is set by its property setter and is never cleared here. Assigning null still
      /// counts as set.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool interruptingError;
        public bool notLoggedIn;
      }

      public DeleteUser_result() {
      }

      public PELVEBEX.LaserSystem.InterruptingError InterruptingError {
        get {
          return _interruptingError;
        }
        set {
          __isset.interruptingError = true;
          this._interruptingError = value;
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
        // The increment lets the protocol bound nesting depth, and the decrement in finally keeps
        // the counter balanced on exceptions.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            // Reading continues field by field until the Stop marker arrives.
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                // A fresh InterruptingError is assigned before its Read is called. This flags the
                // field and keeps the nested data out of any earlier instance.
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                  InterruptingError.Read(iprot);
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DeleteUser_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();

          // InterruptingError wins: when its flag is set, NotLoggedIn is never reached, and a null
          // InterruptingError then writes no field. If only NotLoggedIn was assigned, the stream
          // gets field 201 and then Stop.
          if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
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
          // The closing Stop is written whatever was emitted above, so an empty result still reads
          // back cleanly.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("DeleteUser_result(");
        bool __first = true;
        // With only InterruptingError set, the text is "DeleteUser_result(InterruptingError:
        // ...)".
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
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
