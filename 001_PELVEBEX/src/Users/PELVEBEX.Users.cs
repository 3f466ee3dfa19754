/*
 * Serves the user and session calls of a Thrift service and defines the argument and result
 * structs those calls travel in. Processor.Process reads one message header, looks the method name
 * up in processMap_, and hands the sequence id and both protocols to a handler. The handler reads
 * its _args struct, calls the matching method on the ISync implementation, fills a _result struct
 * and writes it back as a Reply under the same sequence id. Each struct records which fields were
 * assigned in an Isset struct, and Write emits only those, so a receiver can tell an unset field
 * from a default value. Every Read and Write wraps its work in recursion-depth calls on the
 * protocol inside try/finally.
 */
using System;

namespace PELVEBEX.Users {
  internal partial class Users {
    public partial class Processor : Thrift.TProcessor {
      /// <summary>
      /// Signature shared by every handler: the sequence id from the incoming header, the protocol
      /// the arguments are still to be read from, and the protocol the reply goes to. Process calls
      /// it after the header has been consumed, so a handler starts reading at the argument struct.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
      /// <summary>
      /// Service implementation that every handler forwards to. It is set once in the constructor
      /// and never replaced in this class, so all calls through one Processor share it and any
      /// state it keeps.
      /// </summary>
      private Users.ISync iface_;
      /// <summary>
      /// Method-name lookup used by Process. Keys are compared with the default string comparer, so
      /// the name in the message header must match exactly, including case. A name not present here
      /// is answered with an UnknownMethod exception rather than dispatched. Being protected, the
      /// map is reachable from derived classes.
      /// </summary>
      protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Stores the implementation and registers one handler per method name, 19 in all. Each
      /// string key must equal the method name the client writes into its message header. A
      /// spelling that differs leaves its handler unreachable, and the call fails as an unknown
      /// method.
      /// </summary>
      public Processor(Users.ISync iface)
      {
        this.iface_ = iface;
        // Entries are found by name only, so the order of registration has no effect on dispatch.
        this.processMap_["ValidateApiVersion"] = this.ValidateApiVersion_Process;
        this.processMap_["AnonymousLogin"] = this.AnonymousLogin_Process;
        this.processMap_["Login"] = this.Login_Process;
        this.processMap_["Logout"] = this.Logout_Process;
        this.processMap_["GetUsers"] = this.GetUsers_Process;
        this.processMap_["DefineUser"] = this.DefineUser_Process;
        this.processMap_["DeleteUser"] = this.DeleteUser_Process;
        this.processMap_["SetPassword"] = this.SetPassword_Process;
        this.processMap_["SetPrivileges"] = this.SetPrivileges_Process;
        this.processMap_["ContinueSession"] = this.ContinueSession_Process;
        this.processMap_["Authorize"] = this.Authorize_Process;
        this.processMap_["GetOwnUserName"] = this.GetOwnUserName_Process;
        this.processMap_["WaitForAnySessionsChange"] = this.WaitForAnySessionsChange_Process;
        this.processMap_["GetSettings"] = this.GetSettings_Process;
        this.processMap_["ChangeSettings"] = this.ChangeSettings_Process;
        this.processMap_["GetResetRequestCode"] = this.GetResetRequestCode_Process;
        this.processMap_["ApplyResetCode"] = this.ApplyResetCode_Process;
        this.processMap_["GetOptions"] = this.GetOptions_Process;
        this.processMap_["SetOptions"] = this.SetOptions_Process;
      }

      /// <summary>
      /// Handles exactly one incoming message and tells the caller whether to keep serving the
      /// connection. It returns true after a call is dispatched or an unknown name is answered, and
      /// false only when an IOException escapes. Any other exception is not caught here and leaves
      /// Process to the caller, including one thrown while a handler reads its arguments.
      /// </summary>
      public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          // Reads the header that gives the method name, message type and sequence id. The
          // sequence id is echoed in the reply so the client can pair the reply with its request.
          Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is absent, and the following check relies on
          // that null rather than on the returned bool.
          this.processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // The unknown call's arguments are still on the wire. Skipping one whole struct and
            // ending the message keeps the input aligned, so the next message on the same
            // connection starts at a header. Without this, the next ReadMessageBegin would parse
            // argument bytes as a header.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            // The error reply carries the incoming name and sequence id with message type
            // Exception, so a client waiting on that sequence id receives a TApplicationException.
            // Example: a request named GetUser, which is not a key, with sequence id 7 gets back
            // an Exception message named GetUser with sequence id 7.
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flush sends the buffered error reply. Returning true keeps the connection in service
            // after an unknown name.
            oprot.Transport.Flush();
            return true;
          }
          // From here the handler owns the rest of the exchange: it reads the arguments, ends the
          // incoming message, and writes and flushes the reply.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (System.IO.IOException)
        {
          // An IOException, whether from reading the header or from inside a handler, ends the
          // exchange without any reply. The false return tells the caller to stop serving this
          // connection.
          return false;
        }
        return true;
      }

      /// <summary>
      /// Reads the arguments and ends the incoming message before the implementation runs, so a
      /// failure while reading escapes to Process without any reply. The two exceptions
      /// ChangeSettings declares are stored on the result and sent in a normal Reply. There is no
      /// return value, so a successful call replies with a result that has no fields set.
      /// </summary>
      public void ChangeSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        // A fresh args object per call means no argument value carries over from a previous
        // request.
        Users.ChangeSettings_args args = new Users.ChangeSettings_args();
        args.Read(iprot);
        // The incoming message must be fully consumed before the reply is written. The same
        // protocol object is read again by the next Process call.
        iprot.ReadMessageEnd();
        Users.ChangeSettings_result result = new Users.ChangeSettings_result();
        // The outer try covers both the call and the writing of the reply. TTransportException is
        // rethrown untouched, because the connection itself failed and no reply can be sent. Any
        // other exception, from the implementation or from writing, is logged to standard error
        // and answered with an InternalError TApplicationException under the same sequence id.
        try {
          try {
            // The outcome of the call reaches the client only through result. Each catch below
            // sets one field and its Isset flag, and those flags decide what result.Write emits.
            iface_.ChangeSettings(args.SessionId, args.Settings);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          // The Reply type is written even when a declared exception was caught. Declared
          // exceptions travel inside the result struct, not as a Thrift Exception message.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          // Undeclared exceptions are reported on standard error with their full text. The client
          // only receives the generic InternalError message.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Every path that does not rethrow ends the outgoing message and flushes here, whether it
        // wrote a Reply or an Exception message.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Takes no session id. The argument struct is read only to consume it, and the
      /// implementation is called with no parameters. Only InterruptingError is declared, and a
      /// returned value is placed in Success.
      /// </summary>
      public void GetResetRequestCode_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.GetResetRequestCode_args args = new Users.GetResetRequestCode_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.GetResetRequestCode_result result = new Users.GetResetRequestCode_result();
        try {
          try {
            // Assigning Success sets its Isset flag even when the returned value is null. In that
            // case result.Write writes no field, because it tests the flag first and the null
            // second.
            result.Success = iface_.GetResetRequestCode();
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetResetRequestCode", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetResetRequestCode", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Passes the reset code from the arguments straight to the implementation, with no session
      /// id. InterruptingError is the only exception turned into a result field. Any other
      /// exception reaches the outer catch and becomes an InternalError reply.
      /// </summary>
      public void ApplyResetCode_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.ApplyResetCode_args args = new Users.ApplyResetCode_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.ApplyResetCode_result result = new Users.ApplyResetCode_result();
        try {
          try {
            iface_.ApplyResetCode(args.ResetCode);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ApplyResetCode", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ApplyResetCode", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Declares only NotLoggedIn. If the implementation throws an InterruptingError, the inner
      /// block does not catch it, and the client receives an InternalError message instead of a
      /// result field.
      /// </summary>
      public void GetOptions_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.GetOptions_args args = new Users.GetOptions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.GetOptions_result result = new Users.GetOptions_result();
        try {
          try {
            // On success the returned options go into Success. On NotLoggedIn, Success is never
            // assigned, so only the notLoggedIn flag is set.
            result.Success = iface_.GetOptions(args.SessionId);
          } catch (PELVEBEX.Users.NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetOptions", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetOptions", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Takes a session id plus a payload and has no return value, the same as ChangeSettings.
      /// Both InterruptingError and NotLoggedIn are mapped into the result, and a successful call
      /// replies with a result carrying no fields.
      /// </summary>
      public void SetOptions_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.SetOptions_args args = new Users.SetOptions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.SetOptions_result result = new Users.SetOptions_result();
        try {
          try {
            iface_.SetOptions(args.SessionId, args.Options);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetOptions", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetOptions", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Only ClientApiVersionDoesNotMatchServer is mapped into the result. When no exception is
      /// thrown, the result carries no field at all, so the presence of that one field is the whole
      /// answer the client gets.
      /// </summary>
      public void ValidateApiVersion_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.ValidateApiVersion_args args = new Users.ValidateApiVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.ValidateApiVersion_result result = new Users.ValidateApiVersion_result();
        try {
          try {
            // The API version comes from args.ApiVersion, which is null when the client omitted
            // field 1.
            iface_.ValidateApiVersion(args.ApiVersion);
          } catch (ClientApiVersionDoesNotMatchServer ClientApiVersionDoesNotMatchServer) {
            result.ClientApiVersionDoesNotMatchServer = ClientApiVersionDoesNotMatchServer;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Takes no arguments and returns a LoginResponse in Success. InterruptingError and
      /// NotLoggedIn are both declared for it and come back as result fields.
      /// </summary>
      public void AnonymousLogin_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.AnonymousLogin_args args = new Users.AnonymousLogin_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.AnonymousLogin_result result = new Users.AnonymousLogin_result();
        try {
          try {
            result.Success = iface_.AnonymousLogin();
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AnonymousLogin", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AnonymousLogin", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Username and password come from Login_args. Either may be null when the client left it
      /// out, because Login_args.Read assigns only the fields it finds.
      /// </summary>
      public void Login_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.Login_args args = new Users.Login_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.Login_result result = new Users.Login_result();
        try {
          try {
            // A returned LoginResponse becomes field 0 of the reply. If either declared exception
            // is thrown, Success stays unassigned and unflagged.
            result.Success = iface_.Login(args.Username, args.Password);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Login", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Login", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Logout declares no exceptions, so there is no inner try. Any exception from the
      /// implementation goes straight to the outer catch, and the client receives an InternalError
      /// message instead of a Reply. On success the empty Logout_result is written.
      /// </summary>
      public void Logout_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.Logout_args args = new Users.Logout_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.Logout_result result = new Users.Logout_result();
        try {
          iface_.Logout(args.SessionId);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Logout", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Logout", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// The session id from GetUsers_args is 0 when the client omitted it, because the int keeps
      /// its default. The implementation receives that 0 and is not told whether it was sent.
      /// </summary>
      public void GetUsers_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.GetUsers_args args = new Users.GetUsers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.GetUsers_result result = new Users.GetUsers_result();
        try {
          try {
            // The user list returned by the implementation becomes Success. It is serialized when
            // result.Write runs, after this call has returned.
            result.Success = iface_.GetUsers(args.SessionId);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetUsers", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetUsers", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards four argument fields in this order: session id, username, password and
      /// privileges. There is no return value, and InterruptingError or NotLoggedIn become result
      /// fields.
      /// </summary>
      public void DefineUser_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.DefineUser_args args = new Users.DefineUser_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.DefineUser_result result = new Users.DefineUser_result();
        try {
          try {
            iface_.DefineUser(args.SessionId, args.Username, args.Password, args.Privileges);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DefineUser", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DefineUser", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards the session id and the username to delete. It replies with an empty result on
      /// success, or with one of the two declared exceptions set.
      /// </summary>
      public void DeleteUser_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.DeleteUser_args args = new Users.DeleteUser_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.DeleteUser_result result = new Users.DeleteUser_result();
        try {
          try {
            iface_.DeleteUser(args.SessionId, args.Username);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DeleteUser", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DeleteUser", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards three arguments: session id, target username and new password. Exceptions are
      /// mapped the same way as in DefineUser.
      /// </summary>
      public void SetPassword_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.SetPassword_args args = new Users.SetPassword_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.SetPassword_result result = new Users.SetPassword_result();
        try {
          try {
            iface_.SetPassword(args.SessionId, args.Username, args.Password);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPassword", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPassword", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards the session id, target username and new privileges. There is no return value, so
      /// an empty result signals success.
      /// </summary>
      public void SetPrivileges_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.SetPrivileges_args args = new Users.SetPrivileges_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.SetPrivileges_result result = new Users.SetPrivileges_result();
        try {
          try {
            iface_.SetPrivileges(args.SessionId, args.Username, args.Privileges);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPrivileges", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPrivileges", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Declares only NotLoggedIn, and the returned value goes into Success. Any other exception,
      /// including InterruptingError, ends in the InternalError path.
      /// </summary>
      public void ContinueSession_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.ContinueSession_args args = new Users.ContinueSession_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.ContinueSession_result result = new Users.ContinueSession_result();
        try {
          try {
            result.Success = iface_.ContinueSession(args.SessionId);
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ContinueSession", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ContinueSession", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Passes the required privileges and a description along with the session id. There is no
      /// return value, so an empty Reply is the only success signal. A Reply can otherwise carry
      /// only one of the two declared exceptions.
      /// </summary>
      public void Authorize_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.Authorize_args args = new Users.Authorize_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.Authorize_result result = new Users.Authorize_result();
        try {
          try {
            iface_.Authorize(args.SessionId, args.RequiredPrivileges, args.Description);
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Authorize", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Authorize", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Returns the implementation's string in Success. Only NotLoggedIn is declared for it.
      /// </summary>
      public void GetOwnUserName_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.GetOwnUserName_args args = new Users.GetOwnUserName_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.GetOwnUserName_result result = new Users.GetOwnUserName_result();
        try {
          try {
            result.Success = iface_.GetOwnUserName(args.SessionId);
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetOwnUserName", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetOwnUserName", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Passes the session id and UniqueId, and writes back whatever the implementation returns.
      /// The reply is written only after the call returns. Until then, the thread running Process
      /// for this connection stays inside the call for as long as the implementation takes.
      /// </summary>
      public void WaitForAnySessionsChange_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.WaitForAnySessionsChange_args args = new Users.WaitForAnySessionsChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.WaitForAnySessionsChange_result result = new Users.WaitForAnySessionsChange_result();
        try {
          try {
            // The returned value is stored only if the call completes normally. NotLoggedIn leaves
            // Success unset.
            result.Success = iface_.WaitForAnySessionsChange(args.SessionId, args.UniqueId);
          } catch (NotLoggedIn NotLoggedIn) {
            result.NotLoggedIn = NotLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForAnySessionsChange", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForAnySessionsChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Reads an argument struct but passes nothing from it. The implementation is called without
      /// a session id, and only InterruptingError is declared.
      /// </summary>
      public void GetSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        Users.GetSettings_args args = new Users.GetSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        Users.GetSettings_result result = new Users.GetSettings_result();
        try {
          try {
            // The returned settings go into Success. An InterruptingError sets only the
            // interruptingError flag.
            result.Success = iface_.GetSettings();
          } catch (PELVEBEX.LaserSystem.InterruptingError InterruptingError) {
            result.InterruptingError = InterruptingError;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetSettings", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
    }

    [Serializable]
    public partial class ValidateApiVersion_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {

      /// <summary>
      /// Backing field for ApiVersion. Assign through the property so the Isset flag stays in step
      /// with it.
      /// </summary>
      private ApiVersion _apiVersion;

      /// <summary>
      /// Public, so callers can test or clear flags directly. Write and ToString require both a set
      /// flag and a non-null value, so clearing the flag drops the field from the wire even when a
      /// value is present.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool apiVersion;
      }

      /// <summary>
      /// Setting the property, even to null, marks the field as set. Only clearing
      /// __isset.apiVersion directly marks it unset again.
      /// </summary>
      public PELVEBEX.ApiVersion ApiVersion {
        get {
          return _apiVersion;
        }
        set {
          __isset.apiVersion = true;
          this._apiVersion = value;
        }
      }
    
      public ValidateApiVersion_args() {
      }

      /// <summary>
      /// Fills this instance from a struct on the protocol, matching fields by numeric id rather
      /// than name. Id 1 with struct type is read into a new ApiVersion. Id 1 with any other type,
      /// and every other id, is skipped, so extra or unknown fields from a peer do not break
      /// decoding. A missing field leaves ApiVersion null and its flag false.
      /// </summary>
      public void Read (Thrift.Protocol.TProtocol iprot)
      {
        // Depth is raised before reading and lowered in finally. The protocol's depth count stays
        // balanced even when a nested read throws.
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            // A field header of type Stop marks the end of the struct and is the loop's only exit.
            // ReadStructEnd is reached only through it.
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  // A fresh ApiVersion is assigned before it reads itself, so the Isset flag is
                  // already set even if that nested read then throws.
                  ApiVersion = new PELVEBEX.ApiVersion();
                  ApiVersion.Read(iprot);
                } else { 
                  // On a type mismatch for a known id, the value is skipped rather than misread,
                  // and the property keeps whatever it held before.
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

      /// <summary>
      /// Emits field 1 only when its flag is set and its value is non-null, then the Stop marker
      /// that the peer's Read loop waits for. The field id and type written here must match what
      /// the peer's Read expects.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ValidateApiVersion_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (ApiVersion != null && __isset.apiVersion) {
            field.Name = "apiVersion";
            field.Type = Thrift.Protocol.TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            ApiVersion.Write(oprot);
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

      /// <summary>
      /// Lists only set, non-null fields, and __first decides whether a comma goes before each
      /// entry. The output reads ValidateApiVersion_args(ApiVersion: ...) when the field is set, or
      /// ValidateApiVersion_args() when it is not.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("ValidateApiVersion_args(");
        bool __first = true;
        if (ApiVersion != null && __isset.apiVersion) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ApiVersion: ");
          __sb.Append(ApiVersion== null ? "<null>" : ApiVersion.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    [Serializable]
    public partial class ValidateApiVersion_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {

      private ClientApiVersionDoesNotMatchServer _clientApiVersionDoesNotMatchServer;

      /// <summary>
      /// Tracks whether the one possible outcome field was assigned. The processor sets it only
      /// when the implementation throws the mismatch exception.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool clientApiVersionDoesNotMatchServer;
      }

      public PELVEBEX.ClientApiVersionDoesNotMatchServer ClientApiVersionDoesNotMatchServer {
        get {
          return _clientApiVersionDoesNotMatchServer;
        }
        set {
          __isset.clientApiVersionDoesNotMatchServer = true;
          this._clientApiVersionDoesNotMatchServer = value;
        }
      }

      public ValidateApiVersion_result() {
      }

      /// <summary>
      /// Recognises only field id 107, which must agree with the id Write uses. A struct there
      /// becomes ClientApiVersionDoesNotMatchServer, and anything else is skipped. The empty struct
      /// the processor writes after a call without exception therefore reads back with the flag
      /// false.
      /// </summary>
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
              case 107:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  // The property setter runs before the nested Read, so the flag is set as soon as
                  // field 107 is seen with struct type.
                  ClientApiVersionDoesNotMatchServer = new PELVEBEX.ClientApiVersionDoesNotMatchServer();
                  ClientApiVersionDoesNotMatchServer.Read(iprot);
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

      /// <summary>
      /// Checks the flag first and the null second. A set flag with a null value writes no field,
      /// and the reader sees the same empty struct as for a call that threw nothing.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("ValidateApiVersion_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();

          if (this.__isset.clientApiVersionDoesNotMatchServer) {
            if (ClientApiVersionDoesNotMatchServer != null) {
              field.Name = "ClientApiVersionDoesNotMatchServer";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 107;
              oprot.WriteFieldBegin(field);
              ClientApiVersionDoesNotMatchServer.Write(oprot);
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
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("ValidateApiVersion_result(");
        bool __first = true;
        // Both checks are needed for the entry to appear. A flagged null prints nothing, so the
        // inner null test never produces "<null>" here.
        if (ClientApiVersionDoesNotMatchServer != null && __isset.clientApiVersionDoesNotMatchServer) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ClientApiVersionDoesNotMatchServer: ");
          __sb.Append(ClientApiVersionDoesNotMatchServer== null ? "<null>" : ClientApiVersionDoesNotMatchServer.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }


    [Serializable]
    public partial class AnonymousLogin_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      /// <summary>
      /// No fields are declared. Read still walks the struct and skips every field until Stop, so
      /// any fields a client does send are consumed without error. Write sends only the Stop
      /// marker.
      /// </summary>
      public AnonymousLogin_args() {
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
              // Every field id lands here. Skipping by the field's own type consumes exactly that
              // field's bytes, including nested structs or lists.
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AnonymousLogin_args");
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("AnonymousLogin_args(");
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    [Serializable]
    public partial class AnonymousLogin_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      /// <summary>
      /// Three outcome slots: Success at field id 0, InterruptingError at 1 and NotLoggedIn at 201.
      /// The processor sets at most one of them per call, since Success is assigned only when no
      /// exception is thrown.
      /// </summary>
      private LoginResponse _success;
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
      private NotLoggedIn _notLoggedIn;

      /// <summary>
      /// One flag per outcome slot. Write looks at these flags to pick which single field to send.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
        public bool interruptingError;
        public bool notLoggedIn;
      }

      public AnonymousLogin_result() {
      }

      /// <summary>
      /// The return value of AnonymousLogin. Assigning it, even to null, marks the success flag.
      /// </summary>
      public LoginResponse Success {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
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

      /// <summary>
      /// Reads whichever of ids 0, 1 and 201 appear. Read itself does not enforce a single outcome,
      /// so a struct carrying several such fields would fill several properties.
      /// </summary>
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
              case 0:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  // Id 0 is the return-value slot, read as a nested LoginResponse struct.
                  Success = new PELVEBEX.Users.LoginResponse();
                  Success.Read(iprot);
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                  InterruptingError.Read(iprot);
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // 201 is the id for NotLoggedIn, and it must match the id Write uses below.
              case 201:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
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

      /// <summary>
      /// The else-if chain writes at most one field, choosing by flag alone in the order success,
      /// interruptingError, notLoggedIn. Example: with both the success and notLoggedIn flags set,
      /// only Success is written. With the success flag set but Success null, nothing is written,
      /// and notLoggedIn is not considered.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AnonymousLogin_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();

          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              Success.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.interruptingError) {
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
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Unlike Write, lists every set, non-null field, so it can show more than would go on the
      /// wire.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("AnonymousLogin_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success== null ? "<null>" : Success.ToString());
        }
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


    [Serializable]
    public partial class Login_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      /// <summary>
      /// Both strings start null and unset. Properties are the only path that also updates the
      /// flags.
      /// </summary>
      private string _username;
      private string _password;

      /// <summary>
      /// Tracks username and password separately, so either can be sent alone.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool username;
        public bool password;
      }

      public Login_args() {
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

      /// <summary>
      /// Id 1 is the username and id 2 the password, both strings. A field with the right id but
      /// another type is skipped and leaves that property as it was, so Login may receive null for
      /// either value.
      /// </summary>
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
                if (field.Type == Thrift.Protocol.TType.String) {
                  Username = iprot.ReadString();
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == Thrift.Protocol.TType.String) {
                  Password = iprot.ReadString();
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

      /// <summary>
      /// Each string is written only when it is non-null and flagged. An empty string is non-null
      /// and is sent as an empty string field.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Login_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (Username != null && __isset.username) {
            field.Name = "username";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Username);
            oprot.WriteFieldEnd();
          }
          if (Password != null && __isset.password) {
            field.Name = "password";
            field.Type = Thrift.Protocol.TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(Password);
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
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("Login_args(");
        bool __first = true;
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
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    [Serializable]
    public partial class Login_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      /// <summary>
      /// Same layout and field ids as AnonymousLogin_result: Success at 0, InterruptingError at 1
      /// and NotLoggedIn at 201. Both calls return a LoginResponse.
      /// </summary>
      private LoginResponse _success;
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
      private NotLoggedIn _notLoggedIn;

      /// <summary>
      /// Flags for the three outcome slots. They are set only by the property setters or by Read.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
        public bool interruptingError;
        public bool notLoggedIn;
      }

      public Login_result() {
      }

      public LoginResponse Success {
        get {
          return _success;
        }
        set {
          __isset.success = true;
          this._success = value;
        }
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

      /// <summary>
      /// Decodes ids 0, 1 and 201 the same way as AnonymousLogin_result. A caller reading a reply
      /// learns the outcome from which flag ends up set.
      /// </summary>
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
              case 0:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  Success = new PELVEBEX.Users.LoginResponse();
                  Success.Read(iprot);
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                  InterruptingError.Read(iprot);
                } else { 
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 201:
                if (field.Type == Thrift.Protocol.TType.Struct) {
                  NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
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

      /// <summary>
      /// Same precedence as AnonymousLogin_result.Write: the first set flag wins. A null value
      /// behind that flag produces a struct with only the Stop marker.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Login_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();

          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              Success.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.interruptingError) {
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
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints every flagged, non-null outcome, in the same order as the fields are declared.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("Login_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success== null ? "<null>" : Success.ToString());
        }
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


    [Serializable]
    public partial class Logout_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      /// <summary>
      /// An int starts at 0, so only __isset.sessionId tells an explicit 0 from an omitted id.
      /// </summary>
      private int _sessionId;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
      }

      public Logout_args() {
      }

      /// <summary>
      /// Any int is accepted, including 0 and negative values. Assigning it marks the field for
      /// sending.
      /// </summary>
      public int SessionId {
        get {
          return _sessionId;
        }
        set {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      /// <summary>
      /// Accepts id 1 only with type I32. Another integer width at id 1 is skipped, leaving
      /// SessionId at 0 and its flag false.
      /// </summary>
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
                if (field.Type == Thrift.Protocol.TType.I32) {
                  SessionId = iprot.ReadI32();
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

      /// <summary>
      /// Written whenever the flag is set, with no null test since an int cannot be null. A
      /// SessionId of 0 assigned through the property is sent.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Logout_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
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

      /// <summary>
      /// Example: after SessionId = 42 the result is Logout_args(SessionId: 42). With no assignment
      /// it is Logout_args().
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("Logout_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    [Serializable]
    public partial class Logout_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {

      /// <summary>
      /// Carries nothing, because Logout has no return value and no declared exceptions. On the
      /// wire the struct is only a Stop marker, and a client learns of failure only through a
      /// Thrift Exception message.
      /// </summary>
      public Logout_result() {
      }

      /// <summary>
      /// Skips any field it meets until Stop. A reply struct that does carry fields still decodes
      /// without error.
      /// </summary>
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

      /// <summary>
      /// Writes an empty struct, which is all a successful Logout reply contains.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Logout_result");
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("Logout_result(");
        __sb.Append(")");
        return __sb.ToString();
      }

    }


    [Serializable]
    public partial class GetUsers_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
      /// <summary>
      /// Same single-field shape as Logout_args: an int session id whose default 0 is told apart
      /// from an omitted value only by its flag.
      /// </summary>
      private int _sessionId;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool sessionId;
      }

      public GetUsers_args() {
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

      /// <summary>
      /// Reads id 1 as I32 into SessionId. Other ids, and id 1 with another type, are skipped.
      /// </summary>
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
                if (field.Type == Thrift.Protocol.TType.I32) {
                  SessionId = iprot.ReadI32();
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

      /// <summary>
      /// Sends the session id whenever its flag is set, whatever the value. A struct built without
      /// assigning SessionId carries no field.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetUsers_args");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = Thrift.Protocol.TType.I32;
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

      /// <summary>
      /// Prints the session id only when flagged. Example: GetUsers_args(SessionId: 5) after
      /// assigning 5, or GetUsers_args() otherwise.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder __sb = new System.Text.StringBuilder("GetUsers_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }

  }
}
