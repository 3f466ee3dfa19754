/*
 * Declares the calls of a users service over Apache Thrift, plus the wire structs for the
 * ApplyResetCode reply and the GetOptions and SetOptions requests and replies. ISync, IAsync and
 * Iface each list the same 19 calls in the same order. ISync gives the blocking form, IAsync the
 * Task form, and Iface, which inherits both, adds Begin_/End_ pairs. Each *_args or *_result class
 * keeps one Isset flag per field, which the property setter and Read turn on. Write sends only
 * flagged fields, and both Read and Write track recursion depth on the protocol.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0612 // obsolete
#pragma warning disable 0618 // obsolete
#pragma warning disable 1591 // missing XML comment
#pragma warning disable 1998 // async without await
#pragma warning disable 168  // unused variable

namespace PELVEBEX {
  namespace Users {

    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading.Tasks;
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;

    internal partial class Users {

      /// <remarks>Synchronous methods</remarks>
      public interface ISync {

        /// <summary>
        /// Blocking form of the calls; IAsync repeats them with identical parameter lists, so a
        /// change to one signature needs the same change in IAsync and in the matching Begin_ of
        /// Iface.
        /// </summary>
        void ValidateApiVersion(ApiVersion apiVersion);

        LoginResponse AnonymousLogin();

        LoginResponse Login(string username, string password);

        void Logout(int sessionId);

        List<User> GetUsers(int sessionId);

        void DefineUser(int sessionId, string username, string password, THashSet<Privilege> privileges);

        void DeleteUser(int sessionId, string username);

        void SetPassword(int sessionId, string username, string password);

        void SetPrivileges(int sessionId, string username, THashSet<Privilege> privileges);

        THashSet<Privilege> ContinueSession(int sessionId);

        void Authorize(int sessionId, THashSet<Privilege> requiredPrivileges, string description);

        string GetOwnUserName(int sessionId);

        AllSessionsInfo WaitForAnySessionsChange(int sessionId, int uniqueId);

        Settings GetSettings();

        void ChangeSettings(int sessionId, Settings settings);

        string GetResetRequestCode();

        void ApplyResetCode(string resetCode);

        string GetOptions(int sessionId);

        void SetOptions(int sessionId, string options);

      }

      /// <remarks>Asynchronous methods</remarks>
      public interface IAsync {
        /// <summary>
        /// Each void call here returns Task and each value call returns Task&lt;T&gt; of the same
        /// type, e.g. GetUsers' List&lt;User&gt; becomes Task&lt;List&lt;User&gt;&gt;.
        /// </summary>
        Task ValidateApiVersionAsync(ApiVersion apiVersion);

        Task<LoginResponse> AnonymousLoginAsync();

        Task<LoginResponse> LoginAsync(string username, string password);

        Task LogoutAsync(int sessionId);

        Task<List<User>> GetUsersAsync(int sessionId);

        Task DefineUserAsync(int sessionId, string username, string password, THashSet<Privilege> privileges);

        Task DeleteUserAsync(int sessionId, string username);

        Task SetPasswordAsync(int sessionId, string username, string password);

        Task SetPrivilegesAsync(int sessionId, string username, THashSet<Privilege> privileges);

        Task<THashSet<Privilege>> ContinueSessionAsync(int sessionId);

        Task AuthorizeAsync(int sessionId, THashSet<Privilege> requiredPrivileges, string description);

        Task<string> GetOwnUserNameAsync(int sessionId);

        Task<AllSessionsInfo> WaitForAnySessionsChangeAsync(int sessionId, int uniqueId);

        Task<Settings> GetSettingsAsync();

        Task ChangeSettingsAsync(int sessionId, Settings settings);

        Task<string> GetResetRequestCodeAsync();

        Task ApplyResetCodeAsync(string resetCode);

        Task<string> GetOptionsAsync(int sessionId);

        Task SetOptionsAsync(int sessionId, string options);

      }

      /// <summary>
      /// Adds the IAsyncResult pattern on top of ISync and IAsync: Begin_ takes the callback and a
      /// state object first, then the call's own parameters, and End_ takes the IAsyncResult that
      /// the matching Begin_ returned and yields the call's return type (nothing for void calls).
      /// </summary>
      public interface Iface : ISync, IAsync {
        #region "Combined service methods"

        IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion);

        void End_ValidateApiVersion(IAsyncResult asyncResult);

        IAsyncResult Begin_AnonymousLogin(AsyncCallback callback, object state);

        LoginResponse End_AnonymousLogin(IAsyncResult asyncResult);

        IAsyncResult Begin_Login(AsyncCallback callback, object state, string username, string password);

        LoginResponse End_Login(IAsyncResult asyncResult);

        IAsyncResult Begin_Logout(AsyncCallback callback, object state, int sessionId);

        void End_Logout(IAsyncResult asyncResult);

        IAsyncResult Begin_GetUsers(AsyncCallback callback, object state, int sessionId);

        List<User> End_GetUsers(IAsyncResult asyncResult);

        IAsyncResult Begin_DefineUser(AsyncCallback callback, object state, int sessionId, string username, string password, THashSet<Privilege> privileges);

        void End_DefineUser(IAsyncResult asyncResult);

        IAsyncResult Begin_DeleteUser(AsyncCallback callback, object state, int sessionId, string username);

        void End_DeleteUser(IAsyncResult asyncResult);

        IAsyncResult Begin_SetPassword(AsyncCallback callback, object state, int sessionId, string username, string password);

        void End_SetPassword(IAsyncResult asyncResult);

        IAsyncResult Begin_SetPrivileges(AsyncCallback callback, object state, int sessionId, string username, THashSet<Privilege> privileges);

        void End_SetPrivileges(IAsyncResult asyncResult);

        IAsyncResult Begin_ContinueSession(AsyncCallback callback, object state, int sessionId);

        THashSet<Privilege> End_ContinueSession(IAsyncResult asyncResult);

        IAsyncResult Begin_Authorize(AsyncCallback callback, object state, int sessionId, THashSet<Privilege> requiredPrivileges, string description);

        void End_Authorize(IAsyncResult asyncResult);

        IAsyncResult Begin_GetOwnUserName(AsyncCallback callback, object state, int sessionId);

        string End_GetOwnUserName(IAsyncResult asyncResult);

        /// <summary>
        /// Like the other Begin_ methods, the call's parameters keep their ISync order after
        /// callback and state, here sessionId then uniqueId.
        /// </summary>
        IAsyncResult Begin_WaitForAnySessionsChange(AsyncCallback callback, object state, int sessionId, int uniqueId);

        AllSessionsInfo End_WaitForAnySessionsChange(IAsyncResult asyncResult);

        IAsyncResult Begin_GetSettings(AsyncCallback callback, object state);

        Settings End_GetSettings(IAsyncResult asyncResult);

        IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings);

        void End_ChangeSettings(IAsyncResult asyncResult);

        IAsyncResult Begin_GetResetRequestCode(AsyncCallback callback, object state);

        string End_GetResetRequestCode(IAsyncResult asyncResult);

        IAsyncResult Begin_ApplyResetCode(AsyncCallback callback, object state, string resetCode);

        void End_ApplyResetCode(IAsyncResult asyncResult);

        IAsyncResult Begin_GetOptions(AsyncCallback callback, object state, int sessionId);

        string End_GetOptions(IAsyncResult asyncResult);

        IAsyncResult Begin_SetOptions(AsyncCallback callback, object state, int sessionId, string options);

        void End_SetOptions(IAsyncResult asyncResult);

        #endregion
      }


      public partial class ApplyResetCode_result : TBase {

        /// <summary>
        /// The reply struct has no Success slot, matching the void return of ApplyResetCode; field
        /// ID 1 carries the error struct.
        /// </summary>
        private PELVEBEX.LaserSystem.InterruptingError _interruptingError;

        /// <summary>
        /// Shows which fields were assigned, either by a setter or by Read; Write and ToString
        /// consult it, so a field that was never assigned is not sent.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset {
          public bool interruptingError;
        }

        public PELVEBEX.LaserSystem.InterruptingError InterruptingError {
          get {
            return _interruptingError;
          }
          set {
            // The flag is set even when null is assigned; Write and ToString then still skip the
            // field because they also test for null.
            __isset.interruptingError = true;
            this._interruptingError = value;
          }
        }


        public ApplyResetCode_result() {
        }

        /// <summary>
        /// Reads fields from iprot until the Stop marker, dispatching on field ID; fields are not
        /// required to arrive in any order, and a repeated ID overwrites the earlier value.
        /// </summary>
        public void Read (TProtocol iprot)
        {
          // Raises the protocol's nesting count, which Thrift checks against its recursion limit;
          // the finally block lowers it again even when reading throws, so the count stays
          // balanced for the caller.
          iprot.IncrementRecursionDepth();
          try
          {
            TField field;
            iprot.ReadStructBegin();
            while (true)
            {
              field = iprot.ReadFieldBegin();
              // Stop is the end-of-struct marker that Write emits with WriteFieldStop; without it
              // the loop would keep reading into the next data.
              if (field.Type == TType.Stop) { 
                break;
              }
              // The case IDs must match the IDs Write uses, or a round trip would drop the field.
              switch (field.ID)
              {
                case 1:
                  // An ID 1 with a type other than Struct is skipped, so the property and its
                  // Isset flag stay untouched.
                  if (field.Type == TType.Struct) {
                    InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                    InterruptingError.Read(iprot);
                  } else { 
                    TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                // Fields with IDs this struct does not know are consumed by Skip so that the
                // stream stays aligned for the next field.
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

        /// <summary>
        /// Writes the struct header, any flagged non-null field, then the Stop marker; the TField
        /// is reused for each field written.
        /// </summary>
        public void Write(TProtocol oprot) {
          oprot.IncrementRecursionDepth();
          try
          {
            TStruct struc = new TStruct("ApplyResetCode_result");
            oprot.WriteStructBegin(struc);
            TField field = new TField();

            // Both the flag and a non-null value are needed; a flagged null writes nothing rather
            // than throwing.
            if (this.__isset.interruptingError) {
              if (InterruptingError != null) {
                field.Name = "InterruptingError";
                field.Type = TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                InterruptingError.Write(oprot);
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

        /// <summary>
        /// Lists only fields that are flagged and non-null, e.g. an empty instance gives
        /// "ApplyResetCode_result()".
        /// </summary>
        public override string ToString() {
          var __sb__ = new StringBuilder("ApplyResetCode_result(");
          bool __first__ = true;
          if(InterruptingError != null && __isset.interruptingError) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("InterruptingError: ");
            __sb__.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
          }
          __sb__.Append(")");
          return __sb__.ToString();
        }

      }


      [Serializable]
      public partial class GetOptions_args : TBase {
        private int _sessionId;

        /// <summary>
        /// Since sessionId is an int, its flag is the only way to tell an explicit 0 from a value
        /// never assigned.
        /// </summary>
        public Isset __isset;
        [Serializable]
        public struct Isset {
          public bool sessionId;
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


        public GetOptions_args() {
        }

        /// <summary>
        /// Same field loop as the reply structs: field 1 is accepted only as I32, everything else
        /// is skipped.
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
                case 1:
                  if (field.Type == TType.I32) {
                    SessionId = iprot.ReadI32();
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
            TStruct struc = new TStruct("GetOptions_args");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            // No null test here because the value is an int; if SessionId was never assigned, the
            // struct goes out with only the Stop marker.
            if (__isset.sessionId) {
              field.Name = "sessionId";
              field.Type = TType.I32;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI32(SessionId);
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
          var __sb__ = new StringBuilder("GetOptions_args(");
          bool __first__ = true;
          // With SessionId set to 5 the result is "GetOptions_args(SessionId: 5)"; unset it gives
          // "GetOptions_args()".
          if(__isset.sessionId) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("SessionId: ");
            __sb__.Append(SessionId);
          }
          __sb__.Append(")");
          return __sb__.ToString();
        }

      }


      [Serializable]
      public partial class GetOptions_result : TBase {
        /// <summary>
        /// Success uses field ID 0 and NotLoggedIn uses field ID 201, and Read and Write below rely
        /// on these same IDs.
        /// </summary>
        private string _success;
        private NotLoggedIn _notLoggedIn;

        public Isset __isset;
        [Serializable]
        public struct Isset {
          public bool success;
          public bool notLoggedIn;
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


        public GetOptions_result() {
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
                // A Success that arrives with a type other than String is skipped, leaving Success
                // null and its flag false.
                case 0:
                  if (field.Type == TType.String) {
                    Success = iprot.ReadString();
                  } else { 
                    TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 201:
                  if (field.Type == TType.Struct) {
                    // A fresh NotLoggedIn is made and filled from the stream, so any earlier
                    // instance is replaced, not merged.
                    NotLoggedIn = new NotLoggedIn();
                    NotLoggedIn.Read(iprot);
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
            TStruct struc = new TStruct("GetOptions_result");
            oprot.WriteStructBegin(struc);
            TField field = new TField();

            // At most one field is written: Success wins when its flag is set, and if that flag is
            // set but the value is null nothing is written at all, even when NotLoggedIn is also
            // set.
            if (this.__isset.success) {
              if (Success != null) {
                field.Name = "Success";
                field.Type = TType.String;
                field.ID = 0;
                oprot.WriteFieldBegin(field);
                oprot.WriteString(Success);
                oprot.WriteFieldEnd();
              }
            } else if (this.__isset.notLoggedIn) {
              if (NotLoggedIn != null) {
                field.Name = "NotLoggedIn";
                field.Type = TType.Struct;
                field.ID = 201;
                oprot.WriteFieldBegin(field);
                NotLoggedIn.Write(oprot);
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
          var __sb__ = new StringBuilder("GetOptions_result(");
          bool __first__ = true;
          // Unlike Write, this shows both fields when both are set, e.g.
          // "GetOptions_result(Success: a, NotLoggedIn: ...)", so the text can list more than
          // Write would send.
          if(Success != null && __isset.success) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("Success: ");
            __sb__.Append(Success);
          }
          if(NotLoggedIn != null && __isset.notLoggedIn) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("NotLoggedIn: ");
            __sb__.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
          }
          __sb__.Append(")");
          return __sb__.ToString();
        }

      }


      [Serializable]
      public partial class SetOptions_args : TBase {
        /// <summary>
        /// Carries the session id (field 1) and the options string (field 2) for SetOptions.
        /// </summary>
        private int _sessionId;
        private string _options;

        public Isset __isset;
        [Serializable]
        public struct Isset {
          public bool sessionId;
          public bool options;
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

        public string Options {
          get {
            return _options;
          }
          set {
            __isset.options = true;
            this._options = value;
          }
        }


        public SetOptions_args() {
        }

        /// <summary>
        /// Field 1 must arrive as I32 and field 2 as String; either one with another type is
        /// skipped and stays unset.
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
                case 1:
                  if (field.Type == TType.I32) {
                    SessionId = iprot.ReadI32();
                  } else { 
                    TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 2:
                  if (field.Type == TType.String) {
                    Options = iprot.ReadString();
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
            TStruct struc = new TStruct("SetOptions_args");
            oprot.WriteStructBegin(struc);
            TField field = new TField();
            if (__isset.sessionId) {
              field.Name = "sessionId";
              field.Type = TType.I32;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              oprot.WriteI32(SessionId);
              oprot.WriteFieldEnd();
            }
            // Options needs both its flag and a non-null value, so assigning null sends the
            // request without field 2.
            if (Options != null && __isset.options) {
              field.Name = "options";
              field.Type = TType.String;
              field.ID = 2;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(Options);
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
          var __sb__ = new StringBuilder("SetOptions_args(");
          bool __first__ = true;
          if(__isset.sessionId) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("SessionId: ");
            __sb__.Append(SessionId);
          }
          // The separator logic puts ", " only between entries, e.g. SessionId 5 and Options "x"
          // give "SetOptions_args(SessionId: 5, Options: x)".
          if(Options != null && __isset.options) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("Options: ");
            __sb__.Append(Options);
          }
          __sb__.Append(")");
          return __sb__.ToString();
        }

      }


      [Serializable]
      public partial class SetOptions_result : TBase {
        /// <summary>
        /// Field ID 1 holds the error struct and field ID 201 holds NotLoggedIn; there is no
        /// Success slot because SetOptions returns void.
        /// </summary>
        private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
        private NotLoggedIn _notLoggedIn;

        public Isset __isset;
        [Serializable]
        public struct Isset {
          public bool interruptingError;
          public bool notLoggedIn;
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


        public SetOptions_result() {
        }

        /// <summary>
        /// Reads both struct fields by ID; a wrong type on either ID is skipped, and a later
        /// occurrence of an ID replaces the earlier struct.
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
                case 1:
                  if (field.Type == TType.Struct) {
                    InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                    InterruptingError.Read(iprot);
                  } else { 
                    TProtocolUtil.Skip(iprot, field.Type);
                  }
                  break;
                case 201:
                  if (field.Type == TType.Struct) {
                    NotLoggedIn = new NotLoggedIn();
                    NotLoggedIn.Read(iprot);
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
            TStruct struc = new TStruct("SetOptions_result");
            oprot.WriteStructBegin(struc);
            TField field = new TField();

            // Same precedence as in GetOptions_result: the error is written when its flag is set,
            // NotLoggedIn only otherwise, and a flagged null error suppresses both.
            if (this.__isset.interruptingError) {
              if (InterruptingError != null) {
                field.Name = "InterruptingError";
                field.Type = TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                InterruptingError.Write(oprot);
                oprot.WriteFieldEnd();
              }
            } else if (this.__isset.notLoggedIn) {
              if (NotLoggedIn != null) {
                field.Name = "NotLoggedIn";
                field.Type = TType.Struct;
                field.ID = 201;
                oprot.WriteFieldBegin(field);
                NotLoggedIn.Write(oprot);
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
          var __sb__ = new StringBuilder("SetOptions_result(");
          bool __first__ = true;
          // Prints every flagged non-null field, so when both are set it shows two entries while
          // Write sends only the error.
          if(InterruptingError != null && __isset.interruptingError) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("InterruptingError: ");
            __sb__.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
          }
          if(NotLoggedIn != null && __isset.notLoggedIn) {
            if(!__first__) { __sb__.Append(", "); }
            __first__ = false;
            __sb__.Append("NotLoggedIn: ");
            __sb__.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
          }
          __sb__.Append(")");
          return __sb__.ToString();
        }

      }

    }
  }

}
