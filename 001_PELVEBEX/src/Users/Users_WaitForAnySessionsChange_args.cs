/*
 * Encodes two 32-bit integers as a Thrift struct for the session-change wait call: SessionId in
 * field 1 and UniqueId in field 2. Both are ints, so whether a member counts as present depends
 * only on its __isset flag, which the setters raise. Read assigns through those setters, and Write
 * and ToString emit only flagged members. Both serializers raise the protocol's recursion depth
 * and release it in finally.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class WaitForAnySessionsChange_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      private int _sessionId;
      private int _uniqueId;

      /// <summary>
      /// These flags separate an unassigned id from an assigned 0, since both backing fields
      /// default to 0.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool uniqueId;
      }

      public WaitForAnySessionsChange_args() {
      }

      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public int UniqueId {
        get {
          return _uniqueId;
        }
        set {
          __isset.uniqueId = true;
          this._uniqueId = value;
        }
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // This is paired with the decrement in finally, so the depth count is restored even when
        // reading throws.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          // Fields are read until Stop in any order, and a repeated ID keeps the last value.
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                // A wrong wire type for field 1 is skipped, leaving SessionId and its flag as they
                // were.
                if (field.Type == Thrift.Protocol.TType.I32) {
                  SessionId = iprot.ReadI32();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.I32) {
                  UniqueId = iprot.ReadI32();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Unrecognised IDs are skipped by their wire type.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("WaitForAnySessionsChange_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // The id is written whenever it is flagged, even as 0; an id that was never assigned is
          // omitted rather than sent as 0.
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (__isset.uniqueId) {
            field.Name = "uniqueId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(UniqueId);
            oprot.WriteFieldEnd();
          }
          // Stop closes the struct and ends Read's loop.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("WaitForAnySessionsChange_args(");
        // With only UniqueId set to 7, the output is "WaitForAnySessionsChange_args(UniqueId: 7)".
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.uniqueId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("UniqueId: ");
          __sb.Append(UniqueId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }
  }
}
