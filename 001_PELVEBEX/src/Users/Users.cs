/*
 * Client side of a remote user, session and settings service: each operation is encoded as a call
 * message on an output protocol and its reply is decoded from an input protocol. Every operation
 * has four entry points that share one path. The blocking method calls Begin_, which calls send_
 * to write the message and start a flush. It then calls End_, which waits for the flush and calls
 * recv_ to read the reply. The Task-returning method runs the blocking method on the thread pool.
 * recv_ returns the result or turns the reply into a thrown exception. The two protocols and
 * seqid_ are the only state the operations share.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.Users
{
  internal partial class Users
  {
    public partial class Client : IDisposable, Users.Iface, Users.ISync, Users.IAsync {
      /// <summary>
      /// Uses one protocol object for both directions, so requests and replies go through the same
      /// underlying transport.
      /// </summary>
      public Client(TProtocol prot)
      : this(prot, prot)
      {
      }

      /// <summary>
      /// Reads replies from iprot and writes requests to oprot. No null check is made here, so a
      /// null protocol only fails when the first call reaches it.
      /// </summary>
      public Client(TProtocol iprot, TProtocol oprot)
      {
        iprot_ = iprot;
        oprot_ = oprot;
      }

      /// <summary>
      /// Protocol that every recv_ method reads replies from.
      /// </summary>
      protected TProtocol iprot_;
      /// <summary>
      /// Protocol that every send_ method writes to. The same object's Transport is flushed by
      /// send_ and waited on by End_.
      /// </summary>
      protected TProtocol oprot_;
      /// <summary>
      /// Sequence id placed in each outgoing message header. No method in this class changes it, so
      /// every call here sends its current value. recv_ methods do not compare it with the reply's
      /// id.
      /// </summary>
      protected int seqid_;

      /// <summary>
      /// Gives the caller the reply protocol, which is the same object passed to the constructor.
      /// </summary>
      public TProtocol InputProtocol
      {
        get { return iprot_; }
      }
      public TProtocol OutputProtocol
      {
        get { return oprot_; }
      }


      #region " IDisposable Support "
      /// <summary>
      /// Becomes true after the first Dispose call, so a later call skips disposing the protocols a
      /// second time.
      /// </summary>
      private bool _IsDisposed;

      // IDisposable
      public void Dispose()
      {
        // Passes true so the protocols held by this client are disposed along with it.
        Dispose(true);
      }
      

      /// <summary>
      /// Disposes the protocols only when called with disposing true and not yet disposed. Each
      /// protocol is null-checked first.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
        if (!_IsDisposed)
        {
          if (disposing)
          {
            if (iprot_ != null)
            {
              iprot_.Dispose();
            }
            if (oprot_ != null)
            {
              oprot_.Dispose();
            }
          }
        }
        // Set even when disposing is false, so any Dispose after that becomes a no-op and never
        // releases the protocols.
        _IsDisposed = true;
      }
      #endregion



      
      /// <summary>
      /// Blocking call that returns nothing on success. Begin_ with no callback or state writes and
      /// flushes the request. End_ then waits for that flush and reads the reply on this thread.
      /// The call ends either normally or by throwing an application or declared exception from
      /// recv_.
      /// </summary>
      public void ValidateApiVersion(ApiVersion apiVersion)
      {
        var asyncResult = Begin_ValidateApiVersion(null, null, apiVersion);
        End_ValidateApiVersion(asyncResult);

      }

      /// <summary>
      /// Does no work of its own. The send happens synchronously here, and only the flush may
      /// complete later through the returned IAsyncResult.
      /// </summary>
      public IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
      {
        return send_ValidateApiVersion(callback, state, apiVersion);
      }

      /// <summary>
      /// The flush must be finished before the reply is read, otherwise the request could still be
      /// sitting in the output buffer while recv_ waits for an answer. A failure during flushing is
      /// raised here, before any reading starts.
      /// </summary>
      public void End_ValidateApiVersion(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ValidateApiVersion();
      }


      /// <summary>
      /// Runs the blocking call on a thread-pool thread and awaits it. That thread stays occupied
      /// for the whole round trip, and any exception from the call surfaces when the task is
      /// awaited.
      /// </summary>
      public async System.Threading.Tasks.Task ValidateApiVersionAsync(ApiVersion apiVersion)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              ValidateApiVersion(apiVersion);

              return;
          });
      }


      /// <summary>
      /// Writes the whole call message, meaning the header, the argument struct and the end marker,
      /// before the flush starts. The method name string in the header must match what the server
      /// dispatches on.
      /// </summary>
      public IAsyncResult send_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
      {
        oprot_.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Call, seqid_));
        // The version value is copied into the argument struct, and that struct's Write puts the
        // field on the wire.
        var args = new ValidateApiVersion_args();
        args.ApiVersion = apiVersion;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Starts sending the buffered bytes. The callback and state pass straight through, and
        // blocking callers pass null for both.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads one reply message. An exception-type reply is decoded as an application exception
      /// and thrown. Any other reply is read as the result struct, whose only meaningful content is
      /// the declared version-mismatch exception.
      /// </summary>
      public void recv_ValidateApiVersion()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // Only the Exception message type is singled out, and any other type is decoded as a
        // normal result.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message end is consumed before throwing, so the input stream is left at the start
          // of the next message and the client can still be used.
          iprot_.ReadMessageEnd();
          throw x;
        }
        ValidateApiVersion_result result = new ValidateApiVersion_result();
        result.Read(iprot_);
        // Closing the message before inspecting the fields keeps the stream aligned whatever the
        // result holds.
        iprot_.ReadMessageEnd();
        {
          // The server reports a version mismatch by setting this field. If it is unset the call
          // is treated as successful.
          if (result.__isset.clientApiVersionDoesNotMatchServer) {
            throw result.ClientApiVersionDoesNotMatchServer;
          }
          return;
        }
      }

      /// <summary>
      /// Session-less login that returns the server's LoginResponse. It follows the same
      /// Begin_/End_ path as the other operations.
      /// </summary>
      public LoginResponse AnonymousLogin()
      {
        var asyncResult = Begin_AnonymousLogin(null, null);
        return End_AnonymousLogin(asyncResult);

      }

      public IAsyncResult Begin_AnonymousLogin(AsyncCallback callback, object state)
      {
        return send_AnonymousLogin(callback, state);
      }

      /// <summary>
      /// Returns recv_'s decoded LoginResponse once the request has been flushed, and rethrows any
      /// failure from either step.
      /// </summary>
      public LoginResponse End_AnonymousLogin(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_AnonymousLogin();
      }


      /// <summary>
      /// The result of the blocking call is handed back as the task's value.
      /// </summary>
      public async System.Threading.Tasks.Task<LoginResponse> AnonymousLoginAsync()
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = AnonymousLogin();
              return converted;
          });
      }


      /// <summary>
      /// Sends a call with no parameters.
      /// </summary>
      public IAsyncResult send_AnonymousLogin(AsyncCallback callback, object state)
      {
        oprot_.WriteMessageBegin(new TMessage("AnonymousLogin", TMessageType.Call, seqid_));
        // The argument struct has no fields set, but it is still written so the message body has
        // the struct framing the reader expects.
        var args = new AnonymousLogin_args();
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Tries the cases in a fixed order: success first, then interruptingError, then notLoggedIn.
      /// If the server set both a success value and an error, the success value is returned and the
      /// error is dropped.
      /// </summary>
      public LoginResponse recv_AnonymousLogin()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          // Application-level failures, such as a method the server does not know, arrive as this
          // exception rather than through the result struct.
          throw x;
        }
        AnonymousLogin_result result = new AnonymousLogin_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Reached when the reply decoded cleanly but none of the known fields was set. For
        // example, a reply carrying only an unrecognized field id lands here.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "AnonymousLogin failed: unknown result");
      }

      /// <summary>
      /// Sends both credentials as plain string arguments of one call, and returns the response or
      /// throws one of the declared errors.
      /// </summary>
      public LoginResponse Login(string username, string password)
      {
        var asyncResult = Begin_Login(null, null, username, password);
        return End_Login(asyncResult);

      }

      public IAsyncResult Begin_Login(AsyncCallback callback, object state, string username, string password)
      {
        return send_Login(callback, state, username, password);
      }

      public LoginResponse End_Login(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_Login();
      }


      public async System.Threading.Tasks.Task<LoginResponse> LoginAsync(string username, string password)
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = Login(username, password);
              return converted;
          });
      }


      /// <summary>
      /// Username and password are copied into the argument struct in that order and serialized
      /// together when args.Write runs.
      /// </summary>
      public IAsyncResult send_Login(AsyncCallback callback, object state, string username, string password)
      {
        oprot_.WriteMessageBegin(new TMessage("Login", TMessageType.Call, seqid_));
        var args = new Login_args();
        args.Username = username;
        args.Password = password;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the reply with the same precedence as anonymous login: a success value wins, then
      /// interruptingError, then notLoggedIn, else MissingResult.
      /// </summary>
      public LoginResponse recv_Login()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        Login_result result = new Login_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "Login failed: unknown result");
      }

      /// <summary>
      /// Returns nothing and, unlike the other session calls, never raises a declared error from
      /// the result.
      /// </summary>
      public void Logout(int sessionId)
      {
        var asyncResult = Begin_Logout(null, null, sessionId);
        End_Logout(asyncResult);

      }

      public IAsyncResult Begin_Logout(AsyncCallback callback, object state, int sessionId)
      {
        return send_Logout(callback, state, sessionId);
      }

      public void End_Logout(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_Logout();
      }


      public async System.Threading.Tasks.Task LogoutAsync(int sessionId)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              Logout(sessionId);

              return;
          });
      }


      /// <summary>
      /// The session id is the only argument.
      /// </summary>
      public IAsyncResult send_Logout(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("Logout", TMessageType.Call, seqid_));
        var args = new Logout_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// After the exception-type check, the result struct is read and discarded. No declared error
      /// fields are inspected, so only application exceptions or protocol failures can make this
      /// call throw.
      /// </summary>
      public void recv_Logout()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        Logout_result result = new Logout_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        return;
      }

      /// <summary>
      /// Returns the list decoded from the reply for the given session. The list object comes from
      /// the result struct and is handed over as is.
      /// </summary>
      public List<User> GetUsers(int sessionId)
      {
        var asyncResult = Begin_GetUsers(null, null, sessionId);
        return End_GetUsers(asyncResult);

      }

      public IAsyncResult Begin_GetUsers(AsyncCallback callback, object state, int sessionId)
      {
        return send_GetUsers(callback, state, sessionId);
      }

      public List<User> End_GetUsers(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetUsers();
      }


      public async System.Threading.Tasks.Task<List<User>> GetUsersAsync(int sessionId)
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = GetUsers(sessionId);
              return converted;
          });
      }


      /// <summary>
      /// Same sequence as the other send_ methods: header, argument struct with the session id, end
      /// marker, flush.
      /// </summary>
      public IAsyncResult send_GetUsers(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetUsers", TMessageType.Call, seqid_));
        var args = new GetUsers_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Success takes precedence over the two declared errors. An empty but set list counts as
      /// success, while an unset one with no error falls through to MissingResult.
      /// </summary>
      public List<User> recv_GetUsers()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetUsers_result result = new GetUsers_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetUsers failed: unknown result");
      }

      /// <summary>
      /// Sends session, name, password and privilege set in one call. Success is the absence of any
      /// exception.
      /// </summary>
      public void DefineUser(int sessionId, string username, string password, THashSet<Privilege> privileges)
      {
        var asyncResult = Begin_DefineUser(null, null, sessionId, username, password, privileges);
        End_DefineUser(asyncResult);

      }

      public IAsyncResult Begin_DefineUser(AsyncCallback callback, object state, int sessionId, string username, string password, THashSet<Privilege> privileges)
      {
        return send_DefineUser(callback, state, sessionId, username, password, privileges);
      }

      public void End_DefineUser(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_DefineUser();
      }


      public async System.Threading.Tasks.Task DefineUserAsync(int sessionId, string username, string password, THashSet<Privilege> privileges)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              DefineUser(sessionId, username, password, privileges);

              return;
          });
      }


      /// <summary>
      /// The caller's privilege set is assigned to the argument struct without a copy being made
      /// here, so changing it before args.Write runs would change what is sent.
      /// </summary>
      public IAsyncResult send_DefineUser(AsyncCallback callback, object state, int sessionId, string username, string password, THashSet<Privilege> privileges)
      {
        oprot_.WriteMessageBegin(new TMessage("DefineUser", TMessageType.Call, seqid_));
        var args = new DefineUser_args();
        args.SessionId = sessionId;
        args.Username = username;
        args.Password = password;
        args.Privileges = privileges;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A void call has no success field. interruptingError is checked before notLoggedIn, so when
      /// both are set only the interrupting error is thrown. If neither is set the method returns
      /// normally.
      /// </summary>
      public void recv_DefineUser()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        DefineUser_result result = new DefineUser_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Removes the named user under the given session. The outcome is signalled only by whether
      /// an exception is thrown.
      /// </summary>
      public void DeleteUser(int sessionId, string username)
      {
        var asyncResult = Begin_DeleteUser(null, null, sessionId, username);
        End_DeleteUser(asyncResult);

      }

      public IAsyncResult Begin_DeleteUser(AsyncCallback callback, object state, int sessionId, string username)
      {
        return send_DeleteUser(callback, state, sessionId, username);
      }

      public void End_DeleteUser(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_DeleteUser();
      }


      public async System.Threading.Tasks.Task DeleteUserAsync(int sessionId, string username)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              DeleteUser(sessionId, username);

              return;
          });
      }


      public IAsyncResult send_DeleteUser(AsyncCallback callback, object state, int sessionId, string username)
      {
        oprot_.WriteMessageBegin(new TMessage("DeleteUser", TMessageType.Call, seqid_));
        var args = new DeleteUser_args();
        args.SessionId = sessionId;
        args.Username = username;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same two-error check as the other void session calls, with interruptingError winning over
      /// notLoggedIn.
      /// </summary>
      public void recv_DeleteUser()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        DeleteUser_result result = new DeleteUser_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Sends the session, the target user name and the new password.
      /// </summary>
      public void SetPassword(int sessionId, string username, string password)
      {
        var asyncResult = Begin_SetPassword(null, null, sessionId, username, password);
        End_SetPassword(asyncResult);

      }

      public IAsyncResult Begin_SetPassword(AsyncCallback callback, object state, int sessionId, string username, string password)
      {
        return send_SetPassword(callback, state, sessionId, username, password);
      }

      public void End_SetPassword(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetPassword();
      }


      public async System.Threading.Tasks.Task SetPasswordAsync(int sessionId, string username, string password)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              SetPassword(sessionId, username, password);

              return;
          });
      }


      /// <summary>
      /// The three arguments are set on the struct in the order session, user name, password before
      /// serialization.
      /// </summary>
      public IAsyncResult send_SetPassword(AsyncCallback callback, object state, int sessionId, string username, string password)
      {
        oprot_.WriteMessageBegin(new TMessage("SetPassword", TMessageType.Call, seqid_));
        var args = new SetPassword_args();
        args.SessionId = sessionId;
        args.Username = username;
        args.Password = password;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Void reply handling: an application exception first, then interruptingError, then
      /// notLoggedIn, else normal return.
      /// </summary>
      public void recv_SetPassword()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetPassword_result result = new SetPassword_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Replaces or sends the privilege set for the named user, passing the set object straight
      /// into the arguments.
      /// </summary>
      public void SetPrivileges(int sessionId, string username, THashSet<Privilege> privileges)
      {
        var asyncResult = Begin_SetPrivileges(null, null, sessionId, username, privileges);
        End_SetPrivileges(asyncResult);

      }

      public IAsyncResult Begin_SetPrivileges(AsyncCallback callback, object state, int sessionId, string username, THashSet<Privilege> privileges)
      {
        return send_SetPrivileges(callback, state, sessionId, username, privileges);
      }

      public void End_SetPrivileges(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetPrivileges();
      }


      public async System.Threading.Tasks.Task SetPrivilegesAsync(int sessionId, string username, THashSet<Privilege> privileges)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              SetPrivileges(sessionId, username, privileges);

              return;
          });
      }


      public IAsyncResult send_SetPrivileges(AsyncCallback callback, object state, int sessionId, string username, THashSet<Privilege> privileges)
      {
        oprot_.WriteMessageBegin(new TMessage("SetPrivileges", TMessageType.Call, seqid_));
        var args = new SetPrivileges_args();
        args.SessionId = sessionId;
        args.Username = username;
        args.Privileges = privileges;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Interprets the reply with the same rules as the other void session operations.
      /// </summary>
      public void recv_SetPrivileges()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetPrivileges_result result = new SetPrivileges_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Takes only a session id and returns the privilege set from the reply.
      /// </summary>
      public THashSet<Privilege> ContinueSession(int sessionId)
      {
        var asyncResult = Begin_ContinueSession(null, null, sessionId);
        return End_ContinueSession(asyncResult);

      }

      public IAsyncResult Begin_ContinueSession(AsyncCallback callback, object state, int sessionId)
      {
        return send_ContinueSession(callback, state, sessionId);
      }

      public THashSet<Privilege> End_ContinueSession(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_ContinueSession();
      }


      public async System.Threading.Tasks.Task<THashSet<Privilege>> ContinueSessionAsync(int sessionId)
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = ContinueSession(sessionId);
              return converted;
          });
      }


      public IAsyncResult send_ContinueSession(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("ContinueSession", TMessageType.Call, seqid_));
        var args = new ContinueSession_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Only notLoggedIn is a declared error here. An unset success with no error becomes a
      /// MissingResult application exception.
      /// </summary>
      public THashSet<Privilege> recv_ContinueSession()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ContinueSession_result result = new ContinueSession_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ContinueSession failed: unknown result");
      }

      /// <summary>
      /// Returns nothing when the server accepts the request, so a caller learns of refusal only
      /// through a thrown exception.
      /// </summary>
      public void Authorize(int sessionId, THashSet<Privilege> requiredPrivileges, string description)
      {
        var asyncResult = Begin_Authorize(null, null, sessionId, requiredPrivileges, description);
        End_Authorize(asyncResult);

      }

      public IAsyncResult Begin_Authorize(AsyncCallback callback, object state, int sessionId, THashSet<Privilege> requiredPrivileges, string description)
      {
        return send_Authorize(callback, state, sessionId, requiredPrivileges, description);
      }

      public void End_Authorize(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_Authorize();
      }


      public async System.Threading.Tasks.Task AuthorizeAsync(int sessionId, THashSet<Privilege> requiredPrivileges, string description)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              Authorize(sessionId, requiredPrivileges, description);

              return;
          });
      }


      /// <summary>
      /// Sends the required privileges and the description alongside the session id. The set is
      /// passed by reference into the arguments.
      /// </summary>
      public IAsyncResult send_Authorize(AsyncCallback callback, object state, int sessionId, THashSet<Privilege> requiredPrivileges, string description)
      {
        oprot_.WriteMessageBegin(new TMessage("Authorize", TMessageType.Call, seqid_));
        var args = new Authorize_args();
        args.SessionId = sessionId;
        args.RequiredPrivileges = requiredPrivileges;
        args.Description = description;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A refusal can come back as either declared error, and interruptingError is thrown in
      /// preference to notLoggedIn.
      /// </summary>
      public void recv_Authorize()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        Authorize_result result = new Authorize_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Returns the user name string from the reply for the given session.
      /// </summary>
      public string GetOwnUserName(int sessionId)
      {
        var asyncResult = Begin_GetOwnUserName(null, null, sessionId);
        return End_GetOwnUserName(asyncResult);

      }

      public IAsyncResult Begin_GetOwnUserName(AsyncCallback callback, object state, int sessionId)
      {
        return send_GetOwnUserName(callback, state, sessionId);
      }

      public string End_GetOwnUserName(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetOwnUserName();
      }


      public async System.Threading.Tasks.Task<string> GetOwnUserNameAsync(int sessionId)
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = GetOwnUserName(sessionId);
              return converted;
          });
      }


      public IAsyncResult send_GetOwnUserName(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetOwnUserName", TMessageType.Call, seqid_));
        var args = new GetOwnUserName_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A set success field is returned even if its string is null or empty. Only notLoggedIn is
      /// checked as a declared error.
      /// </summary>
      public string recv_GetOwnUserName()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetOwnUserName_result result = new GetOwnUserName_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetOwnUserName failed: unknown result");
      }

      /// <summary>
      /// Passes the session id and a second integer. The calling thread stays blocked in recv_
      /// until the server sends its reply, however long that takes.
      /// </summary>
      public AllSessionsInfo WaitForAnySessionsChange(int sessionId, int uniqueId)
      {
        var asyncResult = Begin_WaitForAnySessionsChange(null, null, sessionId, uniqueId);
        return End_WaitForAnySessionsChange(asyncResult);

      }

      public IAsyncResult Begin_WaitForAnySessionsChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
      {
        return send_WaitForAnySessionsChange(callback, state, sessionId, uniqueId);
      }

      public AllSessionsInfo End_WaitForAnySessionsChange(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_WaitForAnySessionsChange();
      }


      public async System.Threading.Tasks.Task<AllSessionsInfo> WaitForAnySessionsChangeAsync(int sessionId, int uniqueId)
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = WaitForAnySessionsChange(sessionId, uniqueId);
              return converted;
          });
      }


      /// <summary>
      /// Both integers are written as separate argument fields of the same call.
      /// </summary>
      public IAsyncResult send_WaitForAnySessionsChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
      {
        oprot_.WriteMessageBegin(new TMessage("WaitForAnySessionsChange", TMessageType.Call, seqid_));
        var args = new WaitForAnySessionsChange_args();
        args.SessionId = sessionId;
        args.UniqueId = uniqueId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the decoded sessions info, or throws notLoggedIn, or throws MissingResult when
      /// neither field is set.
      /// </summary>
      public AllSessionsInfo recv_WaitForAnySessionsChange()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        WaitForAnySessionsChange_result result = new WaitForAnySessionsChange_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForAnySessionsChange failed: unknown result");
      }

      /// <summary>
      /// Takes no session id and returns the settings object from the reply.
      /// </summary>
      public Settings GetSettings()
      {
        var asyncResult = Begin_GetSettings(null, null);
        return End_GetSettings(asyncResult);

      }

      public IAsyncResult Begin_GetSettings(AsyncCallback callback, object state)
      {
        return send_GetSettings(callback, state);
      }

      public Settings End_GetSettings(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetSettings();
      }


      public async System.Threading.Tasks.Task<Settings> GetSettingsAsync()
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = GetSettings();
              return converted;
          });
      }


      /// <summary>
      /// Writes an argument struct with no fields, like the other parameterless calls.
      /// </summary>
      public IAsyncResult send_GetSettings(AsyncCallback callback, object state)
      {
        oprot_.WriteMessageBegin(new TMessage("GetSettings", TMessageType.Call, seqid_));
        var args = new GetSettings_args();
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The only declared error here is interruptingError. There is no notLoggedIn branch because
      /// no session is sent.
      /// </summary>
      public Settings recv_GetSettings()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetSettings_result result = new GetSettings_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetSettings failed: unknown result");
      }

      /// <summary>
      /// Sends the session id with the settings object. The call either returns normally or throws.
      /// </summary>
      public void ChangeSettings(int sessionId, Settings settings)
      {
        var asyncResult = Begin_ChangeSettings(null, null, sessionId, settings);
        End_ChangeSettings(asyncResult);

      }

      public IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings)
      {
        return send_ChangeSettings(callback, state, sessionId, settings);
      }

      public void End_ChangeSettings(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ChangeSettings();
      }


      public async System.Threading.Tasks.Task ChangeSettingsAsync(int sessionId, Settings settings)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              ChangeSettings(sessionId, settings);

              return;
          });
      }


      /// <summary>
      /// The settings object is attached to the arguments and serialized by args.Write in the same
      /// step as the session id.
      /// </summary>
      public IAsyncResult send_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings)
      {
        oprot_.WriteMessageBegin(new TMessage("ChangeSettings", TMessageType.Call, seqid_));
        var args = new ChangeSettings_args();
        args.SessionId = sessionId;
        args.Settings = settings;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Void reply handling with interruptingError preferred over notLoggedIn.
      /// </summary>
      public void recv_ChangeSettings()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ChangeSettings_result result = new ChangeSettings_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Parameterless call that returns a string from the reply.
      /// </summary>
      public string GetResetRequestCode()
      {
        var asyncResult = Begin_GetResetRequestCode(null, null);
        return End_GetResetRequestCode(asyncResult);

      }

      public IAsyncResult Begin_GetResetRequestCode(AsyncCallback callback, object state) {
        return send_GetResetRequestCode(callback, state);
      }

      public string End_GetResetRequestCode(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetResetRequestCode();
      }


      public async System.Threading.Tasks.Task<string> GetResetRequestCodeAsync()
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = GetResetRequestCode();
              return converted;
          });
      }


      public IAsyncResult send_GetResetRequestCode(AsyncCallback callback, object state)
      {
        oprot_.WriteMessageBegin(new TMessage("GetResetRequestCode", TMessageType.Call, seqid_));
        var args = new GetResetRequestCode_args();
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the string when success is set. interruptingError is the only declared error, and
      /// anything else ends in MissingResult.
      /// </summary>
      public string recv_GetResetRequestCode()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetResetRequestCode_result result = new GetResetRequestCode_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetResetRequestCode failed: unknown result");
      }

      /// <summary>
      /// Sends a single string argument and no session id.
      /// </summary>
      public void ApplyResetCode(string resetCode)
      {
        var asyncResult = Begin_ApplyResetCode(null, null, resetCode);
        End_ApplyResetCode(asyncResult);

      }

      public IAsyncResult Begin_ApplyResetCode(AsyncCallback callback, object state, string resetCode)
      {
        return send_ApplyResetCode(callback, state, resetCode);
      }

      public void End_ApplyResetCode(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ApplyResetCode();
      }


      public async System.Threading.Tasks.Task ApplyResetCodeAsync(string resetCode)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              ApplyResetCode(resetCode);

              return;
          });
      }


      public IAsyncResult send_ApplyResetCode(AsyncCallback callback, object state, string resetCode)
      {
        oprot_.WriteMessageBegin(new TMessage("ApplyResetCode", TMessageType.Call, seqid_));
        var args = new ApplyResetCode_args();
        args.ResetCode = resetCode;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// interruptingError is the only declared error inspected. Otherwise the call returns
      /// normally once the result struct has been consumed.
      /// </summary>
      public void recv_ApplyResetCode()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ApplyResetCode_result result = new ApplyResetCode_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        return;
      }

      /// <summary>
      /// Returns a string for the given session.
      /// </summary>
      public string GetOptions(int sessionId)
      {
        var asyncResult = Begin_GetOptions(null, null, sessionId);
        return End_GetOptions(asyncResult);

      }

      public IAsyncResult Begin_GetOptions(AsyncCallback callback, object state, int sessionId)
      {
        return send_GetOptions(callback, state, sessionId);
      }

      public string End_GetOptions(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetOptions();
      }


      public async System.Threading.Tasks.Task<string> GetOptionsAsync(int sessionId)
      {
          return await System.Threading.Tasks.Task.Run(() =>
          {
              var converted = GetOptions(sessionId);
              return converted;
          });
      }


      public IAsyncResult send_GetOptions(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetOptions", TMessageType.Call, seqid_));
        var args = new GetOptions_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Success wins over notLoggedIn, and an empty reply with neither set raises MissingResult.
      /// </summary>
      public string recv_GetOptions()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetOptions_result result = new GetOptions_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetOptions failed: unknown result");
      }

      /// <summary>
      /// Sends the session id together with a string argument.
      /// </summary>
      public void SetOptions(int sessionId, string options)
      {
        var asyncResult = Begin_SetOptions(null, null, sessionId, options);
        End_SetOptions(asyncResult);

      }

      public IAsyncResult Begin_SetOptions(AsyncCallback callback, object state, int sessionId, string options)
      {
        return send_SetOptions(callback, state, sessionId, options);
      }

      public void End_SetOptions(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetOptions();
      }


      public async System.Threading.Tasks.Task SetOptionsAsync(int sessionId, string options)
      {
          await System.Threading.Tasks.Task.Run(() =>
          {
              SetOptions(sessionId, options);

              return;
          });
      }


      /// <summary>
      /// The string is stored on the argument struct and written with the session id as one
      /// message.
      /// </summary>
      public IAsyncResult send_SetOptions(AsyncCallback callback, object state, int sessionId, string options)
      {
        oprot_.WriteMessageBegin(new TMessage("SetOptions", TMessageType.Call, seqid_));
        var args = new SetOptions_args();
        args.SessionId = sessionId;
        args.Options = options;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Uses the same two-error, no-success handling as the other void operations that take a
      /// session.
      /// </summary>
      public void recv_SetOptions()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetOptions_result result = new SetOptions_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }
    }
  }
}
