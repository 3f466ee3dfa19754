/*
 * Serves the laser system's Thrift service on the server side. Each _Process method decodes one
 * incoming call's argument struct from iprot, passes its fields to the handler held in iface_, and
 * encodes a response on oprot under the same method name and sequence id. Exceptions a call
 * declares are caught and stored in that call's result struct, so they travel back inside an
 * ordinary Reply message. Transport failures are rethrown untouched, while any other exception is
 * logged to standard error and answered with an InternalError application exception. Each method
 * reads the whole request, ending with ReadMessageEnd, before writing anything, and, unless a
 * transport exception escapes, ends with WriteMessageEnd and a flush.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem {
  internal partial class LaserSystem {
    public partial class Processor : Thrift.TProcessor {
      /// <summary>
      /// Every _Process method in this file has exactly this signature, so each can be held as a
      /// ProcessFunction and called the same way: the sequence id of the incoming message, the
      /// protocol to read arguments from, and the protocol to write the response to.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      /// <summary>
      /// Handles a ResumeJob call. The handler returns nothing, so on success the result struct is
      /// written with none of its fields set, which a Thrift client reads as a plain void return.
      /// </summary>
      public void ResumeJob_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        // The argument struct is read outside every try block, so a malformed or truncated request
        // throws straight out of this method and no reply of any kind is written for it.
        ResumeJob_args args = new ResumeJob_args();
        args.Read(iprot);
        // ReadMessageEnd has to follow the struct read so the input protocol finishes the current
        // message before the handler runs and before any output is produced.
        iprot.ReadMessageEnd();
        // The result object is created before the call so the catch clauses have somewhere to
        // store a declared exception; because only one catch clause can run, at most one of its
        // fields ends up set.
        ResumeJob_result result = new ResumeJob_result();
        // The outer try covers both the handler call and the writing of the reply, so an
        // unexpected failure in either one is turned into an InternalError exception message.
        try {
          // The inner try catches only the exceptions this call declares; anything else falls
          // through to the outer catch clauses.
          try {
            // Only SessionId is taken from the arguments. If, for example, the handler throws
            // NotLoggedIn, that object is stored in result.NotLoggedIn and the reply below is
            // still sent as a normal Reply message.
            iface_.ResumeJob(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          // The reply repeats the method name and the incoming seqid, which the client uses to
          // match this response to its request. The Reply type is used both for success and for a
          // declared exception stored in the result.
          oprot.WriteMessageBegin(new TMessage("ResumeJob", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          // A transport exception means the connection itself has failed, so it is rethrown
          // without attempting WriteMessageEnd or Flush on that connection.
          throw;
        } catch (Exception ex) {
          // Unexpected exceptions are written to standard error through their full ToString
          // output, which includes the type, message and stack trace, because the client only ever
          // receives the generic text below.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The client receives only the InternalError type and this fixed message; none of the
          // original exception's details are sent back.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          // The Exception message type tells the client to decode a TApplicationException instead
          // of this call's result struct.
          oprot.WriteMessageBegin(new TMessage("ResumeJob", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // This line is reached after either the Reply branch or the Exception branch, so every
        // outcome other than a transport failure closes its message here.
        oprot.WriteMessageEnd();
        // Flushing sends the buffered response to the client; with a buffering transport, leaving
        // it out could hold the reply back indefinitely.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Mirrors ResumeJob: a void handler, only SessionId forwarded, and the same two declared
      /// exceptions, InterruptingError and NotLoggedIn. An UnrecoverableMachineProblems thrown here
      /// is not declared, so it would become an InternalError reply.
      /// </summary>
      public void StopJob_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        StopJob_args args = new StopJob_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopJob_result result = new StopJob_result();
        try {
          try {
            // The handler runs synchronously, so nothing is written to oprot until StopJob returns
            // or throws.
            iface_.StopJob(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("StopJob", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("StopJob", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Declares only InterruptingError. A NotLoggedIn thrown by the handler is therefore not
      /// caught by the inner try, and the client gets an InternalError application exception
      /// instead of a typed error.
      /// </summary>
      public void GetReferenceMachine_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetReferenceMachine_args args = new GetReferenceMachine_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetReferenceMachine_result result = new GetReferenceMachine_result();
        try {
          try {
            // Success is assigned only if the handler returns normally. When InterruptingError is
            // thrown the assignment never happens, so the reply carries the error field and no
            // Success value.
            result.Success = iface_.GetReferenceMachine(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          }
          oprot.WriteMessageBegin(new TMessage("GetReferenceMachine", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetReferenceMachine", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards SessionId together with the requested Watts and returns the handler's value in
      /// Success. As with GetReferenceMachine, InterruptingError is the only exception stored in
      /// the result.
      /// </summary>
      public void GetFiberWaveformsAndFrequencies_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetFiberWaveformsAndFrequencies_args args = new GetFiberWaveformsAndFrequencies_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetFiberWaveformsAndFrequencies_result result = new GetFiberWaveformsAndFrequencies_result();
        try {
          try {
            // Watts is passed exactly as it was decoded; this method applies no range check or
            // conversion to it.
            result.Success = iface_.GetFiberWaveformsAndFrequencies(args.SessionId, args.Watts);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          }
          oprot.WriteMessageBegin(new TMessage("GetFiberWaveformsAndFrequencies", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetFiberWaveformsAndFrequencies", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Declares three exceptions, so besides the Success value the result can carry
      /// InterruptingError, NotLoggedIn or MachineProblems.
      /// </summary>
      public void SaveRotaryYOffset_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SaveRotaryYOffset_args args = new SaveRotaryYOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SaveRotaryYOffset_result result = new SaveRotaryYOffset_result();
        try {
          try {
            // The catch clauses are tried in order and only the first match runs, so a single
            // reply never holds more than one of the three exception fields, and never both
            // Success and an exception.
            result.Success = iface_.SaveRotaryYOffset(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            // UnrecoverableMachineProblems is stored under the field name MachineProblems; the
            // client sees it under that name in the result.
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SaveRotaryYOffset", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SaveRotaryYOffset", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// A void handler with the same three declared exceptions as SaveRotaryYOffset. On success
      /// the result is written with no fields set.
      /// </summary>
      public void ResetRotaryZOffset_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ResetRotaryZOffset_args args = new ResetRotaryZOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ResetRotaryZOffset_result result = new ResetRotaryZOffset_result();
        try {
          try {
            // Only SessionId is passed; the method forwards no offset value.
            iface_.ResetRotaryZOffset(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ResetRotaryZOffset", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ResetRotaryZOffset", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Unlike SaveRotaryYOffset, this handler returns nothing, so there is no Success field to
      /// fill in. The mapping of the three exceptions is otherwise the same.
      /// </summary>
      public void SaveRotaryZOffset_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SaveRotaryZOffset_args args = new SaveRotaryZOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SaveRotaryZOffset_result result = new SaveRotaryZOffset_result();
        try {
          try {
            // If the handler throws InterruptingError, that exception goes into the result and the
            // client still gets a Reply, not an Exception message.
            iface_.SaveRotaryZOffset(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SaveRotaryZOffset", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SaveRotaryZOffset", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// A void, session-only call with the same three declared exceptions as the rotary offset
      /// calls. The reply has no fields set on success.
      /// </summary>
      public void ResetCuttingTableZOffset_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ResetCuttingTableZOffset_args args = new ResetCuttingTableZOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ResetCuttingTableZOffset_result result = new ResetCuttingTableZOffset_result();
        try {
          try {
            // Any exception outside the three caught types escapes to the outer catch, is logged
            // to standard error, and reaches the client only as an InternalError.
            iface_.ResetCuttingTableZOffset(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ResetCuttingTableZOffset", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ResetCuttingTableZOffset", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same shape as ResetCuttingTableZOffset: SessionId in, nothing out, three declared
      /// exceptions mapped into the result.
      /// </summary>
      public void SaveCuttingTableZOffset_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SaveCuttingTableZOffset_args args = new SaveCuttingTableZOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SaveCuttingTableZOffset_result result = new SaveCuttingTableZOffset_result();
        try {
          try {
            // The reply is written only after this call returns or throws, so a slow handler
            // delays the response by the same amount.
            iface_.SaveCuttingTableZOffset(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SaveCuttingTableZOffset", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SaveCuttingTableZOffset", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards PowerDensityOptics along with SessionId and returns the handler's value in
      /// Success. It declares InterruptingError and NotLoggedIn but not MachineProblems, so an
      /// UnrecoverableMachineProblems from the handler becomes an InternalError reply.
      /// </summary>
      public void GetDefaultSuperSpeedDeflections_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetDefaultSuperSpeedDeflections_args args = new GetDefaultSuperSpeedDeflections_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetDefaultSuperSpeedDeflections_result result = new GetDefaultSuperSpeedDeflections_result();
        try {
          try {
            // When either declared exception is caught, Success stays unset and the result carries
            // only that exception.
            result.Success = iface_.GetDefaultSuperSpeedDeflections(args.SessionId, args.PowerDensityOptics);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetDefaultSuperSpeedDeflections", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetDefaultSuperSpeedDeflections", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// A void, session-only call with all three declared exceptions. A successful reply carries
      /// an empty result.
      /// </summary>
      public void HomeSuperSpeed_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        HomeSuperSpeed_args args = new HomeSuperSpeed_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        HomeSuperSpeed_result result = new HomeSuperSpeed_result();
        try {
          try {
            // Completion of the handler call is the only success signal the client receives,
            // because nothing is returned.
            iface_.HomeSuperSpeed(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("HomeSuperSpeed", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("HomeSuperSpeed", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards DeflectionSteps unchanged to the handler, together with SessionId. The call is
      /// void and has the three usual declared exceptions.
      /// </summary>
      public void DeflectMirrors_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        DeflectMirrors_args args = new DeflectMirrors_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        DeflectMirrors_result result = new DeflectMirrors_result();
        try {
          try {
            // No validation of DeflectionSteps happens here; whatever value was decoded is passed
            // straight on.
            iface_.DeflectMirrors(args.SessionId, args.DeflectionSteps);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("DeflectMirrors", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("DeflectMirrors", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the handler's value in Success and declares InterruptingError and NotLoggedIn
      /// only, like GetDefaultSuperSpeedDeflections.
      /// </summary>
      public void GetUacStatus_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetUacStatus_args args = new GetUacStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetUacStatus_result result = new GetUacStatus_result();
        try {
          try {
            // On a caught exception the assignment is skipped, so the client gets the error field
            // instead of a status value.
            result.Success = iface_.GetUacStatus(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetUacStatus", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetUacStatus", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Has no inner try because the call declares no exceptions. Any exception from the handler,
      /// InterruptingError included, is logged and turned into an InternalError reply instead of
      /// being stored in the result.
      /// </summary>
      public void GetHostComputerInformation_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetHostComputerInformation_args args = new GetHostComputerInformation_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetHostComputerInformation_result result = new GetHostComputerInformation_result();
        try {
          // The handler call and the writing of the reply share one try block, so a handler
          // failure skips the Reply branch entirely.
          result.Success = iface_.GetHostComputerInformation(args.SessionId);
          oprot.WriteMessageBegin(new TMessage("GetHostComputerInformation", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetHostComputerInformation", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Declares InterruptingError and ItemDoesNotExist; NotLoggedIn is not declared, so a
      /// NotLoggedIn thrown here reaches the client as an InternalError.
      /// </summary>
      public void UpdateControlFileSettings_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        UpdateControlFileSettings_args args = new UpdateControlFileSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        UpdateControlFileSettings_result result = new UpdateControlFileSettings_result();
        try {
          try {
            // ControlFileId and ControlFileSettings are forwarded unchanged with SessionId; the
            // handler returns nothing.
            iface_.UpdateControlFileSettings(args.SessionId, args.ControlFileId, args.ControlFileSettings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.ControlFiles.ItemDoesNotExist controlFileDoesNotExist) {
            result.ControlFileDoesNotExist = controlFileDoesNotExist;
          }
          oprot.WriteMessageBegin(new TMessage("UpdateControlFileSettings", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("UpdateControlFileSettings", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same structure as UpdateControlFileSettings, but it forwards LayerId and LayerSettings. It
      /// catches the same ItemDoesNotExist type and stores it under a different result field,
      /// LayerDoesNotExist.
      /// </summary>
      public void UpdateLayerSettings_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        UpdateLayerSettings_args args = new UpdateLayerSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        UpdateLayerSettings_result result = new UpdateLayerSettings_result();
        try {
          try {
            // A missing layer and a missing control file are the same exception type on the
            // server; only the result field name tells the two calls apart.
            iface_.UpdateLayerSettings(args.SessionId, args.LayerId, args.LayerSettings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.ControlFiles.ItemDoesNotExist layerDoesNotExist) {
            result.LayerDoesNotExist = layerDoesNotExist;
          }
          oprot.WriteMessageBegin(new TMessage("UpdateLayerSettings", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("UpdateLayerSettings", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards LaserPort and LaserSerialNumber unchanged with SessionId. The handler is void and
      /// the three usual exceptions are declared.
      /// </summary>
      public void WriteLaserSerialNumber_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        WriteLaserSerialNumber_args args = new WriteLaserSerialNumber_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        WriteLaserSerialNumber_result result = new WriteLaserSerialNumber_result();
        try {
          try {
            // Both values are passed exactly as decoded; this method does not check them.
            iface_.WriteLaserSerialNumber(args.SessionId, args.LaserPort, args.LaserSerialNumber);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("WriteLaserSerialNumber", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("WriteLaserSerialNumber", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same shape as WriteLaserSerialNumber, with TickleParams in place of the serial number.
      /// Void, with three declared exceptions.
      /// </summary>
      public void WriteLaserTickleParams_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        WriteLaserTickleParams_args args = new WriteLaserTickleParams_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        WriteLaserTickleParams_result result = new WriteLaserTickleParams_result();
        try {
          try {
            // TickleParams is handed over as the decoded object, with no copying or checking here.
            iface_.WriteLaserTickleParams(args.SessionId, args.LaserPort, args.TickleParams);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("WriteLaserTickleParams", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("WriteLaserTickleParams", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Takes SessionId and LaserPort only. Void, with the three usual declared exceptions mapped
      /// into the result.
      /// </summary>
      public void ClearLaserErrorLog_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ClearLaserErrorLog_args args = new ClearLaserErrorLog_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ClearLaserErrorLog_result result = new ClearLaserErrorLog_result();
        try {
          try {
            // Success is signalled only by an empty result, because the handler returns nothing.
            iface_.ClearLaserErrorLog(args.SessionId, args.LaserPort);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ClearLaserErrorLog", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ClearLaserErrorLog", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards AirFraction and GasFraction to the handler without any range check in this
      /// method. The call is void, with the three usual declared exceptions.
      /// </summary>
      public void SetAirAssist_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetAirAssist_args args = new SetAirAssist_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetAirAssist_result result = new SetAirAssist_result();
        try {
          try {
            // For example, a request carrying AirFraction 0.5 and GasFraction 0.5 reaches the
            // handler as exactly those two values.
            iface_.SetAirAssist(args.SessionId, args.AirFraction, args.GasFraction);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetAirAssist", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetAirAssist", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The only call in this file that takes no SessionId: Dimensions is the single value
      /// forwarded. With no inner try, every handler exception ends up as an InternalError reply.
      /// </summary>
      public void DimensionalCalibrationDimensionsToScales_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        DimensionalCalibrationDimensionsToScales_args args = new DimensionalCalibrationDimensionsToScales_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        DimensionalCalibrationDimensionsToScales_result result = new DimensionalCalibrationDimensionsToScales_result();
        try {
          // The returned scales go into Success; if the handler throws, this assignment and the
          // Reply header are both skipped.
          result.Success = iface_.DimensionalCalibrationDimensionsToScales(args.Dimensions);
          oprot.WriteMessageBegin(new TMessage("DimensionalCalibrationDimensionsToScales", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("DimensionalCalibrationDimensionsToScales", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards the ForFastSpeed flag and returns the handler's value in Success. It declares
      /// InterruptingError and NotLoggedIn only.
      /// </summary>
      public void GetRasterTuningPossibleAnswers_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetRasterTuningPossibleAnswers_args args = new GetRasterTuningPossibleAnswers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetRasterTuningPossibleAnswers_result result = new GetRasterTuningPossibleAnswers_result();
        try {
          try {
            // The same ForFastSpeed flag also appears in the mark and record calls below; this
            // method forwards it unchanged.
            result.Success = iface_.GetRasterTuningPossibleAnswers(args.SessionId, args.ForFastSpeed);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetRasterTuningPossibleAnswers", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetRasterTuningPossibleAnswers", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Void, with the three usual declared exceptions. ForFastSpeed is forwarded as decoded.
      /// </summary>
      public void MarkRasterTuningCalibrationPattern_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        MarkRasterTuningCalibrationPattern_args args = new MarkRasterTuningCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MarkRasterTuningCalibrationPattern_result result = new MarkRasterTuningCalibrationPattern_result();
        try {
          try {
            // The reply goes out only after the handler returns, so the client's call stays
            // pending for as long as the handler runs.
            iface_.MarkRasterTuningCalibrationPattern(args.SessionId, args.ForFastSpeed);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("MarkRasterTuningCalibrationPattern", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("MarkRasterTuningCalibrationPattern", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Takes SessionId only. Void, with the three usual declared exceptions.
      /// </summary>
      public void ResetRasterTuningCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ResetRasterTuningCalibration_args args = new ResetRasterTuningCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ResetRasterTuningCalibration_result result = new ResetRasterTuningCalibration_result();
        try {
          try {
            // A successful reset is reported as an empty result struct.
            iface_.ResetRasterTuningCalibration(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ResetRasterTuningCalibration", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ResetRasterTuningCalibration", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards ForFastSpeed and BestMarking with SessionId. Void, with the three usual declared
      /// exceptions.
      /// </summary>
      public void RecordBestRasterTuningCalibrationMarking_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RecordBestRasterTuningCalibrationMarking_args args = new RecordBestRasterTuningCalibrationMarking_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RecordBestRasterTuningCalibrationMarking_result result = new RecordBestRasterTuningCalibrationMarking_result();
        try {
          try {
            // BestMarking is passed unchanged; this method does not check it against the values
            // returned by GetRasterTuningPossibleAnswers.
            iface_.RecordBestRasterTuningCalibrationMarking(args.SessionId, args.ForFastSpeed, args.BestMarking);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RecordBestRasterTuningCalibrationMarking", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RecordBestRasterTuningCalibrationMarking", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Declares InterruptingError and NotLoggedIn but not MachineProblems. Settings is forwarded
      /// unchanged and the handler returns nothing.
      /// </summary>
      public void SaveAutomationSettings_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SaveAutomationSettings_args args = new SaveAutomationSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SaveAutomationSettings_result result = new SaveAutomationSettings_result();
        try {
          try {
            // An UnrecoverableMachineProblems from this call is not caught here and falls through
            // to the InternalError path.
            iface_.SaveAutomationSettings(args.SessionId, args.Settings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("SaveAutomationSettings", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SaveAutomationSettings", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with all three declared exceptions. The door calls below share this
      /// exact error mapping.
      /// </summary>
      public void RaiseDoor_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RaiseDoor_args args = new RaiseDoor_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RaiseDoor_result result = new RaiseDoor_result();
        try {
          try {
            // A successful call yields an empty result; any of the three declared errors goes into
            // its own result field.
            iface_.RaiseDoor(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RaiseDoor", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RaiseDoor", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same mapping as RaiseDoor; only the handler method differs.
      /// </summary>
      public void RaiseDoorAStep_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RaiseDoorAStep_args args = new RaiseDoorAStep_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RaiseDoorAStep_result result = new RaiseDoorAStep_result();
        try {
          try {
            // Only SessionId is passed, so the handler gets no step size from the request.
            iface_.RaiseDoorAStep(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RaiseDoorAStep", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RaiseDoorAStep", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void LowerDoor_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        LowerDoor_args args = new LowerDoor_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LowerDoor_result result = new LowerDoor_result();
        try {
          try {
            // As with RaiseDoor, an empty result is the only success signal.
            iface_.LowerDoor(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("LowerDoor", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("LowerDoor", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three declared exceptions; it differs from LowerDoorAStep
      /// only in the handler method it calls.
      /// </summary>
      public void LowerDoorANotchForCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        LowerDoorANotchForCalibration_args args = new LowerDoorANotchForCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LowerDoorANotchForCalibration_result result = new LowerDoorANotchForCalibration_result();
        try {
          try {
            // No parameters other than SessionId reach the handler.
            iface_.LowerDoorANotchForCalibration(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("LowerDoorANotchForCalibration", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("LowerDoorANotchForCalibration", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void LowerDoorAStep_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        LowerDoorAStep_args args = new LowerDoorAStep_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LowerDoorAStep_result result = new LowerDoorAStep_result();
        try {
          try {
            // An exception outside the declared types here is logged to standard error and
            // answered with InternalError.
            iface_.LowerDoorAStep(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("LowerDoorAStep", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("LowerDoorAStep", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void StopDoor_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        StopDoor_args args = new StopDoor_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopDoor_result result = new StopDoor_result();
        try {
          try {
            // The request is fully read before this call, so the handler never sees a half-decoded
            // message.
            iface_.StopDoor(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("StopDoor", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("StopDoor", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards Position with SessionId; void, with the three usual declared exceptions.
      /// </summary>
      public void SetDoorHomePosition_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetDoorHomePosition_args args = new SetDoorHomePosition_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetDoorHomePosition_result result = new SetDoorHomePosition_result();
        try {
          try {
            // Position is passed as decoded, with no bounds check in this method.
            iface_.SetDoorHomePosition(args.SessionId, args.Position);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetDoorHomePosition", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetDoorHomePosition", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void SlowDoorBounce_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SlowDoorBounce_args args = new SlowDoorBounce_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SlowDoorBounce_result result = new SlowDoorBounce_result();
        try {
          try {
            // The client receives its reply only after this call finishes.
            iface_.SlowDoorBounce(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SlowDoorBounce", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SlowDoorBounce", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void CalibrateDoor_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        CalibrateDoor_args args = new CalibrateDoor_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CalibrateDoor_result result = new CalibrateDoor_result();
        try {
          try {
            // The reply is sent only after the handler returns, so the client's call stays open
            // for as long as the handler runs.
            iface_.CalibrateDoor(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("CalibrateDoor", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("CalibrateDoor", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void ClearDoorOverTemperatureCount_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ClearDoorOverTemperatureCount_args args = new ClearDoorOverTemperatureCount_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ClearDoorOverTemperatureCount_result result = new ClearDoorOverTemperatureCount_result();
        try {
          try {
            // A successful clear is reported as an empty result struct.
            iface_.ClearDoorOverTemperatureCount(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ClearDoorOverTemperatureCount", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ClearDoorOverTemperatureCount", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards OpenPosition with SessionId; void, with the three usual declared exceptions.
      /// </summary>
      public void SetDoorOpenPosition_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetDoorOpenPosition_args args = new SetDoorOpenPosition_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetDoorOpenPosition_result result = new SetDoorOpenPosition_result();
        try {
          try {
            // OpenPosition is passed unchanged; no range check happens in this method.
            iface_.SetDoorOpenPosition(args.SessionId, args.OpenPosition);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetDoorOpenPosition", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetDoorOpenPosition", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions; StopDoorCycleMode below
      /// has the same shape.
      /// </summary>
      public void StartDoorCycleMode_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        StartDoorCycleMode_args args = new StartDoorCycleMode_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StartDoorCycleMode_result result = new StartDoorCycleMode_result();
        try {
          try {
            // The reply confirms only that the handler returned; nothing about the door's later
            // state is included.
            iface_.StartDoorCycleMode(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("StartDoorCycleMode", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("StartDoorCycleMode", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Session-only and void, with the three usual declared exceptions.
      /// </summary>
      public void StopDoorCycleMode_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        StopDoorCycleMode_args args = new StopDoorCycleMode_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopDoorCycleMode_result result = new StopDoorCycleMode_result();
        try {
          try {
            // Handled the same way as StartDoorCycleMode, so the two calls report errors
            // identically.
            iface_.StopDoorCycleMode(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("StopDoorCycleMode", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("StopDoorCycleMode", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards Command with SessionId and returns the handler's value in Success. It declares
      /// InterruptingError and NotLoggedIn only.
      /// </summary>
      public void ExecuteDebugCommand_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ExecuteDebugCommand_args args = new ExecuteDebugCommand_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ExecuteDebugCommand_result result = new ExecuteDebugCommand_result();
        try {
          try {
            // Command is passed unchanged; a MachineProblems thrown here is not declared and would
            // become an InternalError reply.
            result.Success = iface_.ExecuteDebugCommand(args.SessionId, args.Command);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("ExecuteDebugCommand", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ExecuteDebugCommand", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Declares no exceptions and returns nothing, so a successful reply is an empty result
      /// struct and any handler failure becomes InternalError.
      /// </summary>
      public void CancelTask_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        CancelTask_args args = new CancelTask_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CancelTask_result result = new CancelTask_result();
        try {
          // SessionId and TaskId are forwarded unchanged; the result object is written without any
          // of its fields set.
          iface_.CancelTask(args.SessionId, args.TaskId);
          oprot.WriteMessageBegin(new TMessage("CancelTask", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("CancelTask", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards SerialNumber with SessionId; void, with the three usual declared exceptions.
      /// </summary>
      public void SetSerialNumber_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetSerialNumber_args args = new SetSerialNumber_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetSerialNumber_result result = new SetSerialNumber_result();
        try {
          try {
            // The serial number is passed as decoded, with no format check in this method.
            iface_.SetSerialNumber(args.SessionId, args.SerialNumber);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetSerialNumber", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetSerialNumber", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same shape as SetSerialNumber, with ModelNumber forwarded instead.
      /// </summary>
      public void SetModelNumber_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetModelNumber_args args = new SetModelNumber_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetModelNumber_result result = new SetModelNumber_result();
        try {
          try {
            // After this call returns, the empty result is written, closed with WriteMessageEnd
            // and flushed, like every other reply in this file.
            iface_.SetModelNumber(args.SessionId, args.ModelNumber);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetModelNumber", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetModelNumber", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
