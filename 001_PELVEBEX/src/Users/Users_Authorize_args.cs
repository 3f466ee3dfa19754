/*
 * Holds the arguments of an Authorize call (a session number, a set of Privilege values and a
 * description) and converts them to and from a Thrift protocol stream. Each property setter stores
 * its value and flags it in __isset. Write and ToString use those flags to decide which fields
 * exist. Read assigns through the same setters, so a field absent from the input stays unflagged
 * and keeps its default value. Read and Write expect a protocol positioned at the start of this
 * struct.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    [Serializable]
    public partial class Authorize_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      private int _sessionId;
      private Thrift.Collections.THashSet<Privilege> _requiredPrivileges;
      private string _description;

      /// <summary>
      /// Per-field presence flags. Nothing here clears them once set, and assigning null through a
      /// setter still sets the flag.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool requiredPrivileges;
        public bool description;
      }

      public Authorize_args() {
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

      public Thrift.Collections.THashSet<Privilege> RequiredPrivileges {
        get {
          return _requiredPrivileges;
        }
        set {
          __isset.requiredPrivileges = true;
          this._requiredPrivileges = value;
        }
      }

      public string Description {
        get {
          return _description;
        }
        set {
          __isset.description = true;
          this._description = value;
        }
      }

      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // Raises the protocol's nesting count for the duration of the read; the finally block
        // lowers it again even if a read throws, so the count stays balanced for the caller.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          // Reads fields one by one until the Stop marker, in whatever order they arrive. A field
          // with an unknown ID, or with a type other than the one expected for its ID, is skipped;
          // for example, field 1 sent as a string leaves SessionId unset.
          while (true)
          {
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
                if (field.Type == Thrift.Protocol.TType.Set) {
                  {
                    // A new set replaces any earlier one, so if field 2 appears twice only the
                    // last copy survives. Each element is an I32 cast to Privilege with no check
                    // that it names a defined member, and a repeated number is stored once.
                    RequiredPrivileges = new Thrift.Collections.THashSet<Privilege>();
                    Thrift.Protocol.TSet _set = iprot.ReadSetBegin();
                    for( int _i = 0; _i < _set.Count; ++_i)
                    {
                      Privilege _elem;
                      _elem = (Privilege)iprot.ReadI32();
                      RequiredPrivileges.Add(_elem);
                    }
                    iprot.ReadSetEnd();
                  }
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == Thrift.Protocol.TType.String) {
                  Description = iprot.ReadString();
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Authorize_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // SessionId is written whenever its flag is set, including the value 0. The reference
          // fields below also need a non-null value, so a flagged null is left out rather than
          // written.
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          if (RequiredPrivileges != null && __isset.requiredPrivileges) {
            field.Name = "requiredPrivileges";
            field.Type = Thrift.Protocol.TType.Set;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            {
              // The set header declares I32 elements and the current count, and each Privilege is
              // written as its integer value, which is how Read decodes it.
              oprot.WriteSetBegin(new Thrift.Protocol.TSet(Thrift.Protocol.TType.I32, RequiredPrivileges.Count));
              foreach (Privilege _iter in RequiredPrivileges)
              {
                oprot.WriteI32((int)_iter);
              }
              oprot.WriteSetEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (Description != null && __isset.description) {
            field.Name = "description";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Description);
            oprot.WriteFieldEnd();
          }
          // The Stop marker ends the field list; Read relies on it to leave its loop.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only the fields Write would send, in ID order. For example, SessionId 7 and
      /// Description "x" with no privileges give Authorize_args(SessionId: 7, Description: x).
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("Authorize_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (RequiredPrivileges != null && __isset.requiredPrivileges) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("RequiredPrivileges: ");
          __sb.Append(RequiredPrivileges);
        }
        if (Description != null && __isset.description) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Description: ");
          __sb.Append(Description);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }
  }
}
