/*
 * Serves incoming Thrift calls for the laser system, one method per named call. Each method reads
 * its argument struct and the message end from iprot, awaits the matching handler method on
 * iface_, and writes a reply on oprot that reuses the request's seqid. Exceptions caught by a
 * method's inner try are stored in its result struct and sent in a normal Reply. Transport
 * exceptions are rethrown. Any other exception is logged to standard error and answered with an
 * InternalError application exception. Both the reply path and the exception path finish by ending
 * the message and flushing the transport.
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
    public partial class AsyncProcessor : Thrift.TAsyncProcessor {
      /// <summary>
      /// Handles TurnOffMachine. It forwards only the session id, expects no return value, and maps
      /// InterruptingError, NotLoggedIn and UnrecoverableMachineProblems onto result fields.
      /// </summary>
      public async System.Threading.Tasks.Task TurnOffMachine_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnOffMachine_args args = new TurnOffMachine_args();
        // Reading the arguments and then the message end consumes the whole request before the
        // handler runs. These two calls sit outside the try, so a decoding failure propagates to
        // the caller and no reply is written.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnOffMachine_result result = new TurnOffMachine_result();
        try {
          try {
            // A caught exception is stored on result rather than rethrown, so the client receives
            // it inside a normal Reply instead of an application exception. When the handler
            // returns normally, no exception field is assigned.
            await iface_.TurnOffMachineAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          // The reply reuses the request's seqid. For example, a call sent with seqid 42 is
          // answered by a Reply with seqid 42, which lets the caller pair it with its request.
          oprot.WriteMessageBegin(new TMessage("TurnOffMachine", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          // Transport failures are rethrown without writing anything further, so the message end
          // and flush below are skipped.
          throw;
        } catch (Exception ex) {
          // Any other exception, whether from the handler or from writing the reply, is logged
          // with its stack trace to standard error.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The client gets only an InternalError with a fixed generic message; the logged
          // exception's text is not sent.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnOffMachine", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Reached after either the Reply or the Exception path; the flush pushes the buffered
        // response out to the client.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetCopyrightText, which passes no arguments to the handler. The argument struct is
      /// still read so the request body is consumed before the reply.
      /// </summary>
      public async System.Threading.Tasks.Task GetCopyrightText_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetCopyrightText_args args = new GetCopyrightText_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetCopyrightText_result result = new GetCopyrightText_result();
        try {
          try {
            // The handler's value is assigned to result.Success. If the handler throws
            // InterruptingError, Success is left unassigned and the error field is sent instead.
            result.Success = await iface_.GetCopyrightTextAsync();
          } catch (InterruptingError interruptingError) {
            // Only InterruptingError is mapped here. Any other exception that is not a transport
            // error takes the internal-error path below.
            result.InterruptingError = interruptingError;
          }
          oprot.WriteMessageBegin(new TMessage("GetCopyrightText", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetCopyrightText", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles PcSupportsCameraDistortionCalibration. It passes the session id and returns the
      /// handler's answer in result.Success.
      /// </summary>
      public async System.Threading.Tasks.Task PcSupportsCameraDistortionCalibration_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        PcSupportsCameraDistortionCalibration_args args = new PcSupportsCameraDistortionCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        PcSupportsCameraDistortionCalibration_result result = new PcSupportsCameraDistortionCalibration_result();
        try {
          try {
            // InterruptingError and NotLoggedIn are the only exceptions this inner try catches.
            // UnrecoverableMachineProblems has no catch here, unlike the calls that change machine
            // state.
            result.Success = await iface_.PcSupportsCameraDistortionCalibrationAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          // A Reply is written both on success and after a mapped exception; the result carries
          // whichever field was assigned.
          oprot.WriteMessageBegin(new TMessage("PcSupportsCameraDistortionCalibration", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("PcSupportsCameraDistortionCalibration", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetSystemProperties. The handler receives the session id, and its return value
      /// becomes result.Success.
      /// </summary>
      public async System.Threading.Tasks.Task GetSystemProperties_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetSystemProperties_args args = new GetSystemProperties_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetSystemProperties_result result = new GetSystemProperties_result();
        try {
          try {
            // The await suspends this request until the handler's task completes; the reply is
            // written only afterwards.
            result.Success = await iface_.GetSystemPropertiesAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            // NotLoggedIn is stored instead of propagating, so an unauthenticated caller still
            // gets an ordinary Reply carrying that error.
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetSystemProperties", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetSystemProperties", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ChangeMachineSettings. It passes the session id and args.Settings, expects no
      /// return value, and maps all three caught exception types, including
      /// UnrecoverableMachineProblems.
      /// </summary>
      public async System.Threading.Tasks.Task ChangeMachineSettings_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ChangeMachineSettings_args args = new ChangeMachineSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ChangeMachineSettings_result result = new ChangeMachineSettings_result();
        try {
          try {
            // args.Settings goes to the handler exactly as decoded; this method does no checking
            // of it first.
            await iface_.ChangeMachineSettingsAsync(args.SessionId, args.Settings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ChangeMachineSettings", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ChangeMachineSettings", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ChangeSettings with the same two arguments as ChangeMachineSettings. Its inner try
      /// catches only InterruptingError and NotLoggedIn; UnrecoverableMachineProblems is not caught
      /// here.
      /// </summary>
      public async System.Threading.Tasks.Task ChangeSettings_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ChangeSettings_args args = new ChangeSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ChangeSettings_result result = new ChangeSettings_result();
        try {
          try {
            // Because there is no MachineProblems catch, the set of errors a client can find in
            // this result differs from ChangeMachineSettings even though the arguments match.
            await iface_.ChangeSettingsAsync(args.SessionId, args.Settings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("ChangeSettings", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ChangeSettings", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles DisplayNonGuiError. It passes only args.ErrorMessage, with no session id, and has
      /// no inner try, so no exception is ever stored in the result.
      /// </summary>
      public async System.Threading.Tasks.Task DisplayNonGuiError_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        DisplayNonGuiError_args args = new DisplayNonGuiError_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        DisplayNonGuiError_result result = new DisplayNonGuiError_result();
        try {
          // InterruptingError derives from TException, not TTransportException, so if this handler
          // throws it, the generic catch answers with an InternalError.
          await iface_.DisplayNonGuiErrorAsync(args.ErrorMessage);
          oprot.WriteMessageBegin(new TMessage("DisplayNonGuiError", TMessageType.Reply, seqid));
          // On success the result is written without any field having been assigned, so the Reply
          // only confirms that the call finished.
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("DisplayNonGuiError", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles DisplayNonGuiInformation in the same shape as DisplayNonGuiError, passing
      /// args.InformationMessage and no session id.
      /// </summary>
      public async System.Threading.Tasks.Task DisplayNonGuiInformation_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        DisplayNonGuiInformation_args args = new DisplayNonGuiInformation_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        DisplayNonGuiInformation_result result = new DisplayNonGuiInformation_result();
        try {
          // Without an inner try, any exception from this handler that is not a transport error
          // becomes an InternalError reply.
          await iface_.DisplayNonGuiInformationAsync(args.InformationMessage);
          oprot.WriteMessageBegin(new TMessage("DisplayNonGuiInformation", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("DisplayNonGuiInformation", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetRecentEvents. The argument property is spelled SessionID here rather than
      /// SessionId, and args.AfterSequenceNumber is passed as the second handler argument.
      /// </summary>
      public async System.Threading.Tasks.Task GetRecentEvents_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetRecentEvents_args args = new GetRecentEvents_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetRecentEvents_result result = new GetRecentEvents_result();
        try {
          try {
            // Whatever the handler returns for those two values is placed in Success.
            // InterruptingError and NotLoggedIn are the only exceptions mapped.
            result.Success = await iface_.GetRecentEventsAsync(args.SessionID, args.AfterSequenceNumber);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetRecentEvents", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetRecentEvents", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles WaitForStatusChange, passing args.UniqueId along with the session id. The reply is
      /// not written until the awaited handler task completes, however long that takes.
      /// </summary>
      public async System.Threading.Tasks.Task WaitForStatusChange_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        WaitForStatusChange_args args = new WaitForStatusChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        WaitForStatusChange_result result = new WaitForStatusChange_result();
        try {
          try {
            // The return value goes into Success. Only InterruptingError and NotLoggedIn are
            // caught, so other failures after the wait end as an InternalError.
            result.Success = await iface_.WaitForStatusChangeAsync(args.SessionId, args.UniqueId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("WaitForStatusChange", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("WaitForStatusChange", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RecordMessage. It passes the session id and args.Message but, like the two Display
      /// calls, has no inner try.
      /// </summary>
      public async System.Threading.Tasks.Task RecordMessage_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RecordMessage_args args = new RecordMessage_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RecordMessage_result result = new RecordMessage_result();
        try {
          // Although a session id is sent, any exception from this handler other than a transport
          // error, InterruptingError included, is answered as an InternalError rather than stored
          // in the result.
          await iface_.RecordMessageAsync(args.SessionId, args.Message);
          oprot.WriteMessageBegin(new TMessage("RecordMessage", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RecordMessage", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetControlPanelLedState. It passes args.Led and args.LedState after the session
      /// id, expects no return value, and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetControlPanelLedState_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetControlPanelLedState_args args = new SetControlPanelLedState_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetControlPanelLedState_result result = new SetControlPanelLedState_result();
        try {
          try {
            // The two LED arguments are handed over in the order Led then LedState; the handler's
            // parameter order must match.
            await iface_.SetControlPanelLedStateAsync(args.SessionId, args.Led, args.LedState);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetControlPanelLedState", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetControlPanelLedState", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetLaserPortDiodeMode. It passes args.Port and args.LaserDiodeMode with the
      /// session id and maps InterruptingError, NotLoggedIn and UnrecoverableMachineProblems.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserPortDiodeMode_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetLaserPortDiodeMode_args args = new SetLaserPortDiodeMode_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLaserPortDiodeMode_result result = new SetLaserPortDiodeMode_result();
        try {
          try {
            // No value is returned, so on success the Reply carries only the unassigned result.
            await iface_.SetLaserPortDiodeModeAsync(args.SessionId, args.Port, args.LaserDiodeMode);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetLaserPortDiodeMode", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetLaserPortDiodeMode", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RestoreLaserDiodeModes. Only the session id is passed, and all three caught
      /// exception types are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task RestoreLaserDiodeModes_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RestoreLaserDiodeModes_args args = new RestoreLaserDiodeModes_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RestoreLaserDiodeModes_result result = new RestoreLaserDiodeModes_result();
        try {
          try {
            // Unlike SetLaserPortDiodeMode, no port or mode is passed here; the handler decides
            // what to restore from the session alone.
            await iface_.RestoreLaserDiodeModesAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RestoreLaserDiodeModes", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RestoreLaserDiodeModes", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetLedLighting. It passes args.BrightnessFraction with the session id and maps all
      /// three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetLedLighting_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetLedLighting_args args = new SetLedLighting_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLedLighting_result result = new SetLedLighting_result();
        try {
          try {
            // The fraction reaches the handler unchanged; this method makes no range check before
            // the call.
            await iface_.SetLedLightingAsync(args.SessionId, args.BrightnessFraction);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetLedLighting", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetLedLighting", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetLaserId. It passes args.Port and args.Id after the session id, expects no
      /// return value, and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserId_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetLaserId_args args = new SetLaserId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLaserId_result result = new SetLaserId_result();
        try {
          try {
            // Note that this call names its port argument Port, while WriteLaserSerialNumber and
            // the other laser write calls use LaserPort.
            await iface_.SetLaserIdAsync(args.SessionId, args.Port, args.Id);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetLaserId", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetLaserId", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetVacuumHoldDownFraction. It passes args.HoldDownFraction with the session id and
      /// maps InterruptingError, NotLoggedIn and UnrecoverableMachineProblems.
      /// </summary>
      public async System.Threading.Tasks.Task SetVacuumHoldDownFraction_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetVacuumHoldDownFraction_args args = new SetVacuumHoldDownFraction_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetVacuumHoldDownFraction_result result = new SetVacuumHoldDownFraction_result();
        try {
          try {
            // The value is forwarded as decoded, with no clamping or validation in this method.
            await iface_.SetVacuumHoldDownFractionAsync(args.SessionId, args.HoldDownFraction);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetVacuumHoldDownFraction", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetVacuumHoldDownFraction", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetZeroXFieldPosition. Only the session id is passed, no value is returned, and
      /// all three caught exception types are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task SetZeroXFieldPosition_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetZeroXFieldPosition_args args = new SetZeroXFieldPosition_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetZeroXFieldPosition_result result = new SetZeroXFieldPosition_result();
        try {
          try {
            // No position value is sent; whatever position the handler records comes from its own
            // state.
            await iface_.SetZeroXFieldPositionAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetZeroXFieldPosition", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetZeroXFieldPosition", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetZeroYFieldPosition, the Y counterpart of SetZeroXFieldPosition, with the same
      /// session-only argument and the same three mapped exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task SetZeroYFieldPosition_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetZeroYFieldPosition_args args = new SetZeroYFieldPosition_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetZeroYFieldPosition_result result = new SetZeroYFieldPosition_result();
        try {
          try {
            // Each axis has its own call, so zeroing both X and Y takes two separate requests.
            await iface_.SetZeroYFieldPositionAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetZeroYFieldPosition", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetZeroYFieldPosition", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles UpdateControlFileSettings. It passes args.ControlFileId and
      /// args.ControlFileSettings with the session id.
      /// </summary>
      public async System.Threading.Tasks.Task UpdateControlFileSettings_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        UpdateControlFileSettings_args args = new UpdateControlFileSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        UpdateControlFileSettings_result result = new UpdateControlFileSettings_result();
        try {
          try {
            // Only InterruptingError and PELVEBEX.ControlFiles.ItemDoesNotExist are caught.
            // NotLoggedIn is not caught here despite the session id, so it would not land in a
            // result field.
            await iface_.UpdateControlFileSettingsAsync(args.SessionId, args.ControlFileId, args.ControlFileSettings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.ControlFiles.ItemDoesNotExist controlFileDoesNotExist) {
            // ItemDoesNotExist is stored under the field name ControlFileDoesNotExist.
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
      /// Handles UpdateLayerSettings. It passes args.LayerId and args.LayerSettings with the
      /// session id.
      /// </summary>
      public async System.Threading.Tasks.Task UpdateLayerSettings_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        UpdateLayerSettings_args args = new UpdateLayerSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        UpdateLayerSettings_result result = new UpdateLayerSettings_result();
        try {
          try {
            // The same ItemDoesNotExist type caught in UpdateControlFileSettings is stored here in
            // result.LayerDoesNotExist. Each method picks its own field, since catch selects only
            // by type.
            await iface_.UpdateLayerSettingsAsync(args.SessionId, args.LayerId, args.LayerSettings);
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
      /// Handles WriteLaserSerialNumber. It passes args.LaserPort and args.LaserSerialNumber with
      /// the session id and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task WriteLaserSerialNumber_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        WriteLaserSerialNumber_args args = new WriteLaserSerialNumber_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        WriteLaserSerialNumber_result result = new WriteLaserSerialNumber_result();
        try {
          try {
            // No value is returned; a Reply with no assigned field means the handler completed
            // without a mapped exception.
            await iface_.WriteLaserSerialNumberAsync(args.SessionId, args.LaserPort, args.LaserSerialNumber);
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
      /// Handles WriteLaserTickleParams. It passes args.LaserPort and args.TickleParams with the
      /// session id, expects no return value, and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task WriteLaserTickleParams_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        WriteLaserTickleParams_args args = new WriteLaserTickleParams_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        WriteLaserTickleParams_result result = new WriteLaserTickleParams_result();
        try {
          try {
            // args.TickleParams is forwarded as the decoded object, without any inspection in this
            // method.
            await iface_.WriteLaserTickleParamsAsync(args.SessionId, args.LaserPort, args.TickleParams);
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
      /// Handles ClearLaserErrorLog. It passes the session id and args.LaserPort and maps
      /// InterruptingError, NotLoggedIn and UnrecoverableMachineProblems.
      /// </summary>
      public async System.Threading.Tasks.Task ClearLaserErrorLog_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ClearLaserErrorLog_args args = new ClearLaserErrorLog_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ClearLaserErrorLog_result result = new ClearLaserErrorLog_result();
        try {
          try {
            // Only one port is named per request, so clearing several ports takes one call each.
            await iface_.ClearLaserErrorLogAsync(args.SessionId, args.LaserPort);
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
      /// Handles SetAirAssist. It passes args.AirFraction and args.GasFraction with the session id
      /// and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetAirAssist_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetAirAssist_args args = new SetAirAssist_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetAirAssist_result result = new SetAirAssist_result();
        try {
          try {
            // The two fractions keep their order. For example, a request carrying AirFraction 0.8
            // and GasFraction 0.2 reaches the handler as 0.8 then 0.2, so swapping them here would
            // swap their meaning.
            await iface_.SetAirAssistAsync(args.SessionId, args.AirFraction, args.GasFraction);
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
      /// Handles TurnCompressorOn. Only the session id is passed, and all three caught exception
      /// types are mapped into the result.
      /// </summary>
      public async System.Threading.Tasks.Task TurnCompressorOn_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnCompressorOn_args args = new TurnCompressorOn_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnCompressorOn_result result = new TurnCompressorOn_result();
        try {
          try {
            // The reply is written only after the awaited handler task completes, so the client's
            // reply comes after the handler has finished.
            await iface_.TurnCompressorOnAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnCompressorOn", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnCompressorOn", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles TurnCompressorOff, the counterpart of TurnCompressorOn, with the same session-only
      /// argument and the same three mapped exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task TurnCompressorOff_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnCompressorOff_args args = new TurnCompressorOff_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnCompressorOff_result result = new TurnCompressorOff_result();
        try {
          try {
            // On, off and other compressor states go through separate calls; this one never passes
            // a target value.
            await iface_.TurnCompressorOffAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnCompressorOff", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnCompressorOff", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles EnableServo. It passes args.Axis and args.Enabled after the session id, so one
      /// call either enables or disables a single axis.
      /// </summary>
      public async System.Threading.Tasks.Task EnableServo_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        EnableServo_args args = new EnableServo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        EnableServo_result result = new EnableServo_result();
        try {
          try {
            // All three caught exception types are mapped. No value is returned, so success is
            // signalled by a Reply with no field assigned.
            await iface_.EnableServoAsync(args.SessionId, args.Axis, args.Enabled);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("EnableServo", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("EnableServo", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles TurnUacOn. Only the session id is passed, and InterruptingError, NotLoggedIn and
      /// UnrecoverableMachineProblems are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task TurnUacOn_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnUacOn_args args = new TurnUacOn_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnUacOn_result result = new TurnUacOn_result();
        try {
          try {
            // No return value is expected, so the result carries only an exception field when one
            // is caught.
            await iface_.TurnUacOnAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnUacOn", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnUacOn", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles TurnUacOff, the counterpart of TurnUacOn, with the same argument and the same
      /// three mapped exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task TurnUacOff_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnUacOff_args args = new TurnUacOff_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnUacOff_result result = new TurnUacOff_result();
        try {
          try {
            // A handler exception outside the three caught types, and not a transport error,
            // reaches the generic catch and becomes an InternalError.
            await iface_.TurnUacOffAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnUacOff", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnUacOff", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles TurnAirCleanerCartOn. It passes the session id only and maps all three caught
      /// exception types.
      /// </summary>
      public async System.Threading.Tasks.Task TurnAirCleanerCartOn_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnAirCleanerCartOn_args args = new TurnAirCleanerCartOn_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnAirCleanerCartOn_result result = new TurnAirCleanerCartOn_result();
        try {
          try {
            // As with the other switch calls, the handler's task is awaited before any reply byte
            // is written.
            await iface_.TurnAirCleanerCartOnAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnAirCleanerCartOn", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnAirCleanerCartOn", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles TurnAirCleanerCartOff, the counterpart of TurnAirCleanerCartOn, with the same
      /// session-only argument and the same three mapped exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task TurnAirCleanerCartOff_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnAirCleanerCartOff_args args = new TurnAirCleanerCartOff_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnAirCleanerCartOff_result result = new TurnAirCleanerCartOff_result();
        try {
          try {
            // A caught UnrecoverableMachineProblems is stored in result.MachineProblems and sent
            // in a normal Reply.
            await iface_.TurnAirCleanerCartOffAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnAirCleanerCartOff", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnAirCleanerCartOff", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ResetTransmissionFailureCounts. Only the session id is passed, no value is
      /// returned, and all three caught exception types are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task ResetTransmissionFailureCounts_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ResetTransmissionFailureCounts_args args = new ResetTransmissionFailureCounts_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ResetTransmissionFailureCounts_result result = new ResetTransmissionFailureCounts_result();
        try {
          try {
            // The counters are not returned, so a client that wants the values after a reset must
            // ask for them through another call.
            await iface_.ResetTransmissionFailureCountsAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ResetTransmissionFailureCounts", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ResetTransmissionFailureCounts", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles QueryJobRecords. It passes args.FirstStartTimeIso8601 and
      /// args.LastStartTimeIso8601 with the session id and returns the handler's answer in Success.
      /// </summary>
      public async System.Threading.Tasks.Task QueryJobRecords_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        QueryJobRecords_args args = new QueryJobRecords_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        QueryJobRecords_result result = new QueryJobRecords_result();
        try {
          try {
            // Both time values go to the handler without any parsing or ordering check here. Only
            // InterruptingError and NotLoggedIn are mapped.
            result.Success = await iface_.QueryJobRecordsAsync(args.SessionId, args.FirstStartTimeIso8601, args.LastStartTimeIso8601);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("QueryJobRecords", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("QueryJobRecords", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ResetDistanceTraveled. It takes the session id only and maps InterruptingError,
      /// NotLoggedIn and UnrecoverableMachineProblems.
      /// </summary>
      public async System.Threading.Tasks.Task ResetDistanceTraveled_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ResetDistanceTraveled_args args = new ResetDistanceTraveled_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ResetDistanceTraveled_result result = new ResetDistanceTraveled_result();
        try {
          try {
            // No value comes back; the reply confirms only that the handler finished or names the
            // mapped exception it threw.
            await iface_.ResetDistanceTraveledAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ResetDistanceTraveled", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ResetDistanceTraveled", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ActivateAirCleanerCartFilter. It passes args.ActivationCode with the session id
      /// and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task ActivateAirCleanerCartFilter_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ActivateAirCleanerCartFilter_args args = new ActivateAirCleanerCartFilter_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ActivateAirCleanerCartFilter_result result = new ActivateAirCleanerCartFilter_result();
        try {
          try {
            // The activation code is forwarded exactly as decoded. This method neither checks nor
            // logs it, and it is not written back in the reply.
            await iface_.ActivateAirCleanerCartFilterAsync(args.SessionId, args.ActivationCode);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ActivateAirCleanerCartFilter", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ActivateAirCleanerCartFilter", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveContinuouslyXY. It passes args.DirectionRadians and args.MagnitudeFraction
      /// with the session id and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task MoveContinuouslyXY_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        MoveContinuouslyXY_args args = new MoveContinuouslyXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveContinuouslyXY_result result = new MoveContinuouslyXY_result();
        try {
          try {
            // Direction and magnitude reach the handler unchanged and in that order; no conversion
            // from radians or range check happens in this method.
            await iface_.MoveContinuouslyXYAsync(args.SessionId, args.DirectionRadians, args.MagnitudeFraction);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("MoveContinuouslyXY", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("MoveContinuouslyXY", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ExtendLaserAutofocusProbe. Only the session id is passed, and InterruptingError,
      /// NotLoggedIn and UnrecoverableMachineProblems are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task ExtendLaserAutofocusProbe_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ExtendLaserAutofocusProbe_args args = new ExtendLaserAutofocusProbe_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ExtendLaserAutofocusProbe_result result = new ExtendLaserAutofocusProbe_result();
        try {
          try {
            // No value is returned, so success is a Reply whose result has no field assigned.
            await iface_.ExtendLaserAutofocusProbeAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ExtendLaserAutofocusProbe", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ExtendLaserAutofocusProbe", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RetractLaserAutofocusProbe, the counterpart of ExtendLaserAutofocusProbe, with the
      /// same session-only argument and the same three mapped exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task RetractLaserAutofocusProbe_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RetractLaserAutofocusProbe_args args = new RetractLaserAutofocusProbe_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RetractLaserAutofocusProbe_result result = new RetractLaserAutofocusProbe_result();
        try {
          try {
            // Extending and retracting are separate calls, so neither one takes a direction or
            // target value.
            await iface_.RetractLaserAutofocusProbeAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RetractLaserAutofocusProbe", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RetractLaserAutofocusProbe", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetLaserAutofocusProbeExtendedInductance. It passes args.Inductance with the
      /// session id and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserAutofocusProbeExtendedInductance_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetLaserAutofocusProbeExtendedInductance_args args = new SetLaserAutofocusProbeExtendedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLaserAutofocusProbeExtendedInductance_result result = new SetLaserAutofocusProbeExtendedInductance_result();
        try {
          try {
            // The inductance value is handed over as decoded; any range handling belongs to the
            // handler, not this method.
            await iface_.SetLaserAutofocusProbeExtendedInductanceAsync(args.SessionId, args.Inductance);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetLaserAutofocusProbeExtendedInductance", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetLaserAutofocusProbeExtendedInductance", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetLaserAutofocusProbeRetractedInductance. It matches the extended variant but
      /// calls the retracted handler with args.Inductance.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserAutofocusProbeRetractedInductance_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetLaserAutofocusProbeRetractedInductance_args args = new SetLaserAutofocusProbeRetractedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLaserAutofocusProbeRetractedInductance_result result = new SetLaserAutofocusProbeRetractedInductance_result();
        try {
          try {
            // Both inductance setters share the argument name Inductance, so only the method name
            // tells the two values apart.
            await iface_.SetLaserAutofocusProbeRetractedInductanceAsync(args.SessionId, args.Inductance);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetLaserAutofocusProbeRetractedInductance", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetLaserAutofocusProbeRetractedInductance", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RecordLaserAutofocusProbeExtendedInductance. Unlike the Set variant, it passes
      /// only the session id, so no inductance value comes from the client.
      /// </summary>
      public async System.Threading.Tasks.Task RecordLaserAutofocusProbeExtendedInductance_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RecordLaserAutofocusProbeExtendedInductance_args args = new RecordLaserAutofocusProbeExtendedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RecordLaserAutofocusProbeExtendedInductance_result result = new RecordLaserAutofocusProbeExtendedInductance_result();
        try {
          try {
            // All three caught exception types are mapped, and no value is returned to the caller.
            await iface_.RecordLaserAutofocusProbeExtendedInductanceAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RecordLaserAutofocusProbeExtendedInductance", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RecordLaserAutofocusProbeExtendedInductance", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles RecordLaserAutofocusProbeRetractedInductance, the retracted counterpart of the
      /// Record call above, with only the session id.
      /// </summary>
      public async System.Threading.Tasks.Task RecordLaserAutofocusProbeRetractedInductance_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        RecordLaserAutofocusProbeRetractedInductance_args args = new RecordLaserAutofocusProbeRetractedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RecordLaserAutofocusProbeRetractedInductance_result result = new RecordLaserAutofocusProbeRetractedInductance_result();
        try {
          try {
            // Nothing recorded by the handler is echoed back; the result carries at most an
            // exception field.
            await iface_.RecordLaserAutofocusProbeRetractedInductanceAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("RecordLaserAutofocusProbeRetractedInductance", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("RecordLaserAutofocusProbeRetractedInductance", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles IsLaserAutofocusProbeInductanceCalibrated. It passes the session id and returns
      /// the handler's answer in Success.
      /// </summary>
      public async System.Threading.Tasks.Task IsLaserAutofocusProbeInductanceCalibrated_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        IsLaserAutofocusProbeInductanceCalibrated_args args = new IsLaserAutofocusProbeInductanceCalibrated_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        IsLaserAutofocusProbeInductanceCalibrated_result result = new IsLaserAutofocusProbeInductanceCalibrated_result();
        try {
          try {
            // Only InterruptingError and NotLoggedIn are mapped. Unlike the probe calls above,
            // UnrecoverableMachineProblems is not caught here.
            result.Success = await iface_.IsLaserAutofocusProbeInductanceCalibratedAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("IsLaserAutofocusProbeInductanceCalibrated", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("IsLaserAutofocusProbeInductanceCalibrated", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles CalibrateYAxis. Only the session id is passed, no value is returned, and all three
      /// caught exception types are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateYAxis_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        CalibrateYAxis_args args = new CalibrateYAxis_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CalibrateYAxis_result result = new CalibrateYAxis_result();
        try {
          try {
            // The reply is held back until the awaited calibration handler completes.
            await iface_.CalibrateYAxisAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("CalibrateYAxis", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("CalibrateYAxis", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetY1Y2HomingOffset. It passes args.OffsetInches with the session id and maps
      /// InterruptingError, NotLoggedIn and UnrecoverableMachineProblems.
      /// </summary>
      public async System.Threading.Tasks.Task SetY1Y2HomingOffset_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetY1Y2HomingOffset_args args = new SetY1Y2HomingOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetY1Y2HomingOffset_result result = new SetY1Y2HomingOffset_result();
        try {
          try {
            // The offset goes to the handler unchanged; this method makes no unit conversion.
            await iface_.SetY1Y2HomingOffsetAsync(args.SessionId, args.OffsetInches);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetY1Y2HomingOffset", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetY1Y2HomingOffset", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetRotaryHomingOffsetSteps. It is one of the value-returning calls here that also
      /// maps UnrecoverableMachineProblems, along with GetMotorCurrent and FireLaserForAlignment.
      /// </summary>
      public async System.Threading.Tasks.Task GetRotaryHomingOffsetSteps_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetRotaryHomingOffsetSteps_args args = new GetRotaryHomingOffsetSteps_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetRotaryHomingOffsetSteps_result result = new GetRotaryHomingOffsetSteps_result();
        try {
          try {
            // The handler's value goes into Success. If any of the three caught exceptions is
            // thrown, Success is left unassigned and the exception field is set instead.
            result.Success = await iface_.GetRotaryHomingOffsetStepsAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("GetRotaryHomingOffsetSteps", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetRotaryHomingOffsetSteps", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetRotaryHomingOffsetSteps. It passes args.OffsetSteps with the session id and
      /// maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetRotaryHomingOffsetSteps_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetRotaryHomingOffsetSteps_args args = new SetRotaryHomingOffsetSteps_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetRotaryHomingOffsetSteps_result result = new SetRotaryHomingOffsetSteps_result();
        try {
          try {
            // It pairs with GetRotaryHomingOffsetSteps: this call sends a step count, while the
            // getter returns one in Success.
            await iface_.SetRotaryHomingOffsetStepsAsync(args.SessionId, args.OffsetSteps);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetRotaryHomingOffsetSteps", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetRotaryHomingOffsetSteps", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics. Only the session
      /// id is passed, no value is returned, and all three caught exception types are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args args = new ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result result = new ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result();
        try {
          try {
            // No offset is sent; what the reset targets is decided by the handler from the session
            // alone.
            await iface_.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOpticsAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics. It passes
      /// args.CarriageOffsetInches with the session id and maps all three caught exception types.
      /// </summary>
      public async System.Threading.Tasks.Task SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args args = new SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result result = new SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result();
        try {
          try {
            // The offset in inches reaches the handler as decoded, with no range check in this
            // method.
            await iface_.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOpticsAsync(args.SessionId, args.CarriageOffsetInches);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetMotorCurrent. It passes args.Axis with the session id and returns the handler's
      /// value in Success.
      /// </summary>
      public async System.Threading.Tasks.Task GetMotorCurrent_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetMotorCurrent_args args = new GetMotorCurrent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetMotorCurrent_result result = new GetMotorCurrent_result();
        try {
          try {
            // All three caught exception types are mapped. A caught one leaves Success unassigned
            // and fills its own field instead.
            result.Success = await iface_.GetMotorCurrentAsync(args.SessionId, args.Axis);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("GetMotorCurrent", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetMotorCurrent", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetDefaultAlignmentConfiguration. It takes the session id only, and its return
      /// value becomes Success.
      /// </summary>
      public async System.Threading.Tasks.Task GetDefaultAlignmentConfiguration_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetDefaultAlignmentConfiguration_args args = new GetDefaultAlignmentConfiguration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetDefaultAlignmentConfiguration_result result = new GetDefaultAlignmentConfiguration_result();
        try {
          try {
            // Only InterruptingError and NotLoggedIn are caught. Any other non-transport exception
            // ends as an InternalError.
            result.Success = await iface_.GetDefaultAlignmentConfigurationAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetDefaultAlignmentConfiguration", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetDefaultAlignmentConfiguration", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetDefaultAlignmentPositions. It passes args.Fixture with the session id and
      /// returns the handler's answer in Success.
      /// </summary>
      public async System.Threading.Tasks.Task GetDefaultAlignmentPositions_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetDefaultAlignmentPositions_args args = new GetDefaultAlignmentPositions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetDefaultAlignmentPositions_result result = new GetDefaultAlignmentPositions_result();
        try {
          try {
            // InterruptingError and NotLoggedIn are the only mapped exceptions, matching
            // GetDefaultAlignmentConfiguration.
            result.Success = await iface_.GetDefaultAlignmentPositionsAsync(args.SessionId, args.Fixture);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("GetDefaultAlignmentPositions", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetDefaultAlignmentPositions", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles FireLaserForAlignment. It passes args.Port, args.DurationSeconds and
      /// args.PowerFraction after the session id and returns the handler's value in Success.
      /// </summary>
      public async System.Threading.Tasks.Task FireLaserForAlignment_ProcessAsync(int seqid, TProtocol iprot, TProtocol oprot)
      {
        FireLaserForAlignment_args args = new FireLaserForAlignment_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        FireLaserForAlignment_result result = new FireLaserForAlignment_result();
        try {
          try {
            // The three values keep their order. For example, port P, 0.5 seconds and fraction 0.1
            // on the wire reach the handler as P, 0.5, 0.1. All three caught exception types are
            // mapped, and any of them leaves Success unassigned.
            result.Success = await iface_.FireLaserForAlignmentAsync(args.SessionId, args.Port, args.DurationSeconds, args.PowerFraction);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("FireLaserForAlignment", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("FireLaserForAlignment", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // As in every handler here, the message end and flush close the response whether a Reply
        // or an InternalError was written.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
