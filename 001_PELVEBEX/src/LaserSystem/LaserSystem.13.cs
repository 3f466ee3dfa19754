/*
 * Server-side request handlers for one Thrift service: each public method here decodes one call's
 * arguments from iprot, awaits the matching method on iface_, and answers on oprot under the same
 * seqid. Errors the service declares (InterruptingError, UnrecoverableMachineProblems,
 * NotLoggedIn) are stored in the per-call result struct and sent inside an ordinary Reply message,
 * so the client gets them back as typed failures. Transport failures are rethrown to the caller.
 * Any other exception is logged to standard error and sent as a TApplicationException of type
 * InternalError. Every handler then closes the message and flushes the transport. Warning 1591,
 * missing XML documentation on visible members, is turned off for the file.
 */
#pragma warning disable 1591

using System;

namespace PELVEBEX.LaserSystem
{

  internal partial class LaserSystem
  {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor
    {
      /// <summary>
      /// Handles MoveContinuouslyXR: reads five argument fields, awaits
      /// iface_.MoveContinuouslyXRAsync with them, and replies under the caller's seqid so the
      /// client can pair the reply with its request. Every handler below follows the same steps;
      /// only the argument list, the caught error types and the message name change.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveContinuouslyXR_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        // A fresh args struct per call, filled by Read from the incoming stream, so no values
        // carry over from one request to the next.
        var args = new MoveContinuouslyXR_args();
        // Reading happens before either try block, so a malformed or truncated request makes this
        // method throw before any reply is written, and the client gets neither a Reply nor an
        // Exception message for it.
        args.Read(iprot);
        // Closes the incoming message. It must follow args.Read so the input protocol has consumed
        // the whole request before the response is produced.
        iprot.ReadMessageEnd();
        // The result starts with no error field set; written that way it is the Reply for a
        // successful void call.
        var result = new MoveContinuouslyXR_result();
        try
        {
          // The inner try covers only the service call, so only exceptions thrown by iface_ can
          // become typed result fields; anything else falls through to the outer handlers.
          try
          {
            // Values are forwarded exactly as decoded, with no range checks here; any checking of
            // direction, magnitude, center or diameter is left to the implementation behind
            // iface_.
            await iface_.MoveContinuouslyXRAsync(args.SessionId, args.DirectionRadians, args.MagnitudeFraction, args.CenterXInches, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            // The first matching catch ends the inner try, so at most one error field is set, and
            // execution continues to the normal Reply below.
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            // The field is named MachineProblems, not after the exception type, so code that reads
            // the result must use this name.
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            // NotLoggedIn comes from the PELVEBEX.Users namespace, so a session failure from
            // outside LaserSystem is also returned as a typed field of this result.
            result.NotLoggedIn = notLoggedIn;
          }
          // Reached on success and after each declared error alike. The message type is Reply in
          // both cases, and the client can tell them apart only by which result field is set.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
          // Serializes the result, including any error field set above, as the body of the Reply.
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport errors are not reported to the client, because the connection that would
          // carry the report is the part that failed. Rethrowing leaves the broken connection to
          // whoever called this handler.
          throw;
        }
        catch (Exception e)
        {
          // Any other exception, whether from the service or from writing the Reply, is logged
          // with its full ToString text, stack trace included, to standard error.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          // The client receives the InternalError type with a fixed message and never the
          // exception's own text, so the details stay in the local log.
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          // Same message name and seqid that a Reply would carry, but typed Exception, so the
          // client treats it as an application error rather than a result.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXR", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Shared by the Reply path and the Exception path; it closes whichever message
        // WriteMessageBegin opened.
        oprot.WriteMessageEnd();
        // Pushes the buffered bytes out. Without it the reply may stay in the transport buffer and
        // the client keeps waiting.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveContinuouslyXYWithRotary with the same flow as MoveContinuouslyXR, but
      /// forwards four values: there is no CenterXInches argument, while DiameterInches is still
      /// passed through.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveContinuouslyXYWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveContinuouslyXYWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveContinuouslyXYWithRotary_result();
        try
        {
          try
          {
            // The values are passed by position, so SessionId, DirectionRadians, MagnitudeFraction
            // and DiameterInches must stay in the same order as the iface_ method's parameters.
            await iface_.MoveContinuouslyXYWithRotaryAsync(args.SessionId, args.DirectionRadians, args.MagnitudeFraction, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          // The name written back is this method's own, distinct from the MoveContinuouslyXR name
          // in the handler above.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveContinuouslyXYWithRotaryForCalibration, which forwards only SessionId,
      /// DirectionRadians and MagnitudeFraction. The DiameterInches value that the plain variant
      /// forwards is not part of this call.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveContinuouslyXYWithRotaryForCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveContinuouslyXYWithRotaryForCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveContinuouslyXYWithRotaryForCalibration_result();
        try
        {
          try
          {
            await iface_.MoveContinuouslyXYWithRotaryForCalibrationAsync(args.SessionId, args.DirectionRadians, args.MagnitudeFraction);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          // The reply carries the full calibration name, not the shorter name of the
          // MoveContinuouslyXYWithRotary handler.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles StopMovingContinuouslyXY, whose only argument is SessionId. Unlike the move
      /// handlers, it catches only InterruptingError and NotLoggedIn. An
      /// UnrecoverableMachineProblems thrown here therefore does not become a result field; it
      /// reaches the outer catch and is sent as InternalError.
      /// </summary>
      public async global::System.Threading.Tasks.Task StopMovingContinuouslyXY_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new StopMovingContinuouslyXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new StopMovingContinuouslyXY_result();
        try
        {
          try
          {
            // Only SessionId is read and forwarded. This request struct has no direction,
            // magnitude or component field.
            await iface_.StopMovingContinuouslyXYAsync(args.SessionId);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          // With no MachineProblems catch above, this Reply can only carry InterruptingError,
          // NotLoggedIn or nothing.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXY", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles StopMovingContinuouslyXR. It mirrors StopMovingContinuouslyXY: the same two caught
      /// error types, and the same InternalError path for anything else.
      /// </summary>
      public async global::System.Threading.Tasks.Task StopMovingContinuouslyXR_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new StopMovingContinuouslyXR_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new StopMovingContinuouslyXR_result();
        try
        {
          try
          {
            // Takes SessionId alone, exactly as the StopMovingContinuouslyXY handler does.
            await iface_.StopMovingContinuouslyXRAsync(args.SessionId);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXR", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveIncrementallyXY, forwarding SessionId, DirectionRadians and Increment.
      /// Compared with the continuous moves, Increment takes the place of MagnitudeFraction, and
      /// the same three declared errors are caught.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveIncrementallyXY_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveIncrementallyXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveIncrementallyXY_result();
        try
        {
          try
          {
            // Only an exception from this await can land in a result field. The handler does not
            // retry, and it sends exactly one message per request, Reply or Exception, unless the
            // request could not be read or the transport failed.
            await iface_.MoveIncrementallyXYAsync(args.SessionId, args.DirectionRadians, args.Increment);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXY", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveIncrementallyXR, which matches MoveContinuouslyXR in its arguments except that
      /// Increment replaces MagnitudeFraction. CenterXInches and DiameterInches are still
      /// forwarded.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveIncrementallyXR_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveIncrementallyXR_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveIncrementallyXR_result();
        try
        {
          try
          {
            // Five positional values, in the same order as the continuous XR call except for the
            // third.
            await iface_.MoveIncrementallyXRAsync(args.SessionId, args.DirectionRadians, args.Increment, args.CenterXInches, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXR", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveIncrementallyXYWithRotary, forwarding SessionId, DirectionRadians, Increment
      /// and DiameterInches, in that order.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveIncrementallyXYWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveIncrementallyXYWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveIncrementallyXYWithRotary_result();
        try
        {
          try
          {
            await iface_.MoveIncrementallyXYWithRotaryAsync(args.SessionId, args.DirectionRadians, args.Increment, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXYWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXYWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveIncrementallyXYWithRotaryForCalibration. Like the continuous calibration
      /// variant, it omits DiameterInches and forwards only SessionId, DirectionRadians and
      /// Increment.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveIncrementallyXYWithRotaryForCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveIncrementallyXYWithRotaryForCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveIncrementallyXYWithRotaryForCalibration_result();
        try
        {
          try
          {
            await iface_.MoveIncrementallyXYWithRotaryForCalibrationAsync(args.SessionId, args.DirectionRadians, args.Increment);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GoToXY, forwarding SessionId, Position, MovableComponent and
      /// MotionClippingBehavior. Among the handlers here, it is the only one that passes a
      /// MotionClippingBehavior.
      /// </summary>
      public async global::System.Threading.Tasks.Task GoToXY_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GoToXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GoToXY_result();
        try
        {
          try
          {
            // Position, MovableComponent and MotionClippingBehavior are handed over as decoded; no
            // default is filled in at this layer.
            await iface_.GoToXYAsync(args.SessionId, args.Position, args.MovableComponent, args.MotionClippingBehavior);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXY", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GoToXYWithRotary. It is like GoToXY, but DiameterInches is passed where GoToXY
      /// passes MotionClippingBehavior.
      /// </summary>
      public async global::System.Threading.Tasks.Task GoToXYWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GoToXYWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GoToXYWithRotary_result();
        try
        {
          try
          {
            // Four positional values; the fourth is DiameterInches.
            await iface_.GoToXYWithRotaryAsync(args.SessionId, args.Position, args.MovableComponent, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXYWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXYWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GoToXYWithRotaryForCalibration, which forwards only SessionId, Position and
      /// MovableComponent, with neither a diameter nor a clipping behavior.
      /// </summary>
      public async global::System.Threading.Tasks.Task GoToXYWithRotaryForCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GoToXYWithRotaryForCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GoToXYWithRotaryForCalibration_result();
        try
        {
          try
          {
            await iface_.GoToXYWithRotaryForCalibrationAsync(args.SessionId, args.Position, args.MovableComponent);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GoToXR with the same four arguments, in the same order, as GoToXYWithRotary:
      /// SessionId, Position, MovableComponent and DiameterInches.
      /// </summary>
      public async global::System.Threading.Tasks.Task GoToXR_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GoToXR_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GoToXR_result();
        try
        {
          try
          {
            await iface_.GoToXRAsync(args.SessionId, args.Position, args.MovableComponent, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToXR", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GoToRInPlace. The target arrives as a Radians value rather than a Position, and it
      /// is forwarded together with MovableComponent and DiameterInches.
      /// </summary>
      public async global::System.Threading.Tasks.Task GoToRInPlace_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GoToRInPlace_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GoToRInPlace_result();
        try
        {
          try
          {
            // Radians is passed in the second slot, where the GoTo handlers above pass Position.
            await iface_.GoToRInPlaceAsync(args.SessionId, args.Radians, args.MovableComponent, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToRInPlace", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GoToRInPlace", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles HomeXY. Its argument struct names the session field SessionID rather than
      /// SessionId, so code that builds or reads HomeXY_args must use that spelling.
      /// </summary>
      public async global::System.Threading.Tasks.Task HomeXY_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new HomeXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new HomeXY_result();
        try
        {
          try
          {
            // SessionID is the only value forwarded; the request carries no position or component.
            await iface_.HomeXYAsync(args.SessionID);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeXY", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles HomeR. It uses the same SessionID spelling as HomeXY and catches the same three
      /// declared errors as the move handlers.
      /// </summary>
      public async global::System.Threading.Tasks.Task HomeR_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new HomeR_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new HomeR_result();
        try
        {
          try
          {
            await iface_.HomeRAsync(args.SessionID);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeR", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeR", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveContinuouslyZ, forwarding SessionId and Direction. Direction is a separate
      /// field from the DirectionRadians that the XY and XR moves use, and no magnitude is passed.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveContinuouslyZ_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveContinuouslyZ_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveContinuouslyZ_result();
        try
        {
          try
          {
            await iface_.MoveContinuouslyZAsync(args.SessionId, args.Direction);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyZ", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyZ", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles MoveContinuouslyZWithRotary, which forwards DiameterInches after SessionId and
      /// Direction.
      /// </summary>
      public async global::System.Threading.Tasks.Task MoveContinuouslyZWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MoveContinuouslyZWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MoveContinuouslyZWithRotary_result();
        try
        {
          try
          {
            await iface_.MoveContinuouslyZWithRotaryAsync(args.SessionId, args.Direction, args.DiameterInches);
          }
          catch (global::PELVEBEX.LaserSystem.InterruptingError interruptingError)
          {
            result.InterruptingError = interruptingError;
          }
          catch (global::PELVEBEX.LaserSystem.UnrecoverableMachineProblems machineProblems)
          {
            result.MachineProblems = machineProblems;
          }
          catch (global::PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyZWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception e)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(e.ToString());
          var x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyZWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // As in every handler, the message is closed and flushed after the InternalError path too,
        // so the client receives a complete message unless reading the request or the transport
        // itself failed.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }

  }
}
