/*
 * Bundles the arguments of a DefineUser call (session number, user name, password and a set of
 * Privilege values) and serializes them to and from a Thrift protocol. Every setter marks its
 * field in __isset, and Read goes through those setters. Write and ToString include a field only
 * when it is marked and, for reference types, non-null. Field IDs 1 to 4 tie each value to its
 * wire slot, so Read and Write must keep the same numbers and types.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class DefineUser_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      private int _sessionId;
      private string _username;
      private string _password;
      private Thrift.Collections.THashSet<Privilege> _privileges;

      /// <summary>
      /// One flag per field, set by the property setters and never cleared here; a new instance
      /// starts with all four false.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool username;
        public bool password;
        public bool privileges;
      }

      public DefineUser_args() {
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

      public string Username {
        get {
          return _username;
        }
        set {
          __isset.username = true;
          this._username = value;
        }
      }

      public string Password {
        get {
          return _password;
        }
        set {
          __isset.password = true;
          this._password = value;
        }
      }

      public Thrift.Collections.THashSet<Privilege> Privileges {
        get {
          return _privileges;
        }
        set {
          __isset.privileges = true;
          this._privileges = value;
        }
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // The protocol's nesting depth is raised for this struct and lowered in finally, which
        // runs even when a read fails midway.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            // Fields are consumed until Stop, in whatever order they arrive. An unknown ID, or a
            // known ID with an unexpected wire type, is skipped and leaves the matching flag
            // false.
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.TType.I32) {
                  SessionId = iprot.ReadI32();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                // Username and Password are both plain strings. If either is missing, its property
                // remains null and unflagged, and Write will omit it.
                if (field.Type == Thrift.Protocol.TType.String) {
                  Username = iprot.ReadString();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.String) {
                  Password = iprot.ReadString();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == Thrift.Protocol.TType.Set) {
                  {
                    // A fresh set replaces any earlier value. Elements are I32 values cast to
                    // Privilege with no check that they name a defined member, and repeats are
                    // stored once, so four elements 2, 2, 5, 7 give a set of three.
                    Privileges = new Thrift.Collections.THashSet<Privilege>();
                    Thrift.Protocol.TSet _set = iprot.ReadSetBegin();
                    for( int _i = 0; _i < _set.Count; ++_i)
                    {
                      Privilege _elem;
                      _elem = (Privilege)iprot.ReadI32();
                      Privileges.Add(_elem);
                    }
                    iprot.ReadSetEnd();
                  }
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("DefineUser_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // SessionId is emitted whenever it is flagged, so an explicit 0 is sent; the string and
          // set fields also require non-null values.
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (Username != null && __isset.username) {
            field.Name = "username";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Username);
            oprot.WriteFieldEnd();
          }
          if (Password != null && __isset.password) {
            field.Name = "password";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Password);
            oprot.WriteFieldEnd();
          }
          if (Privileges != null && __isset.privileges) {
            field.Name = "privileges";
            field.Type = Thrift.Protocol.TType.Set;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            {
              // Declares I32 elements and Privileges.Count before the items, so the count Read
              // gets back matches the number of integers that follow.
              oprot.WriteSetBegin(new Thrift.Protocol.TSet(Thrift.Protocol.TType.I32, Privileges.Count));
              foreach (Privilege _iter in Privileges)
              {
                oprot.WriteI32((int)_iter);
              }
              oprot.WriteSetEnd();
            }
            oprot.WriteFieldEnd();
          }
          // Closes the field list with Stop, the signal Read's loop waits for.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Follows Write's inclusion rules and order. For example, SessionId 5 and Username "ops"
      /// alone yield DefineUser_args(SessionId: 5, Username: ops). The Privileges set is appended
      /// through its own ToString.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("DefineUser_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (Username != null && __isset.username) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Username: ");
          __sb.Append(Username);
        }
        if (Password != null && __isset.password) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Password: ");
          __sb.Append(Password);
        }
        if (Privileges != null && __isset.privileges) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Privileges: ");
          __sb.Append(Privileges);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }
  }
}
