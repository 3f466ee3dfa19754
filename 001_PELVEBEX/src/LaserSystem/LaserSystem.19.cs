/*
 * Serves a set of motion-control requests arriving over Thrift. Each _Process method decodes one
 * request's arguments from iprot, passes them to the matching method on iface_, and writes a reply
 * to oprot under the caller's sequence id. Exceptions of the kinds declared for that call are
 * stored in the call's result struct and sent back as an ordinary Reply. A transport failure is
 * rethrown untouched, and any other exception is logged to standard error and answered with a
 * generic InternalError TApplicationException. Each non-rethrowing path ends the message and
 * flushes the output transport before returning.
 */
using System;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
internal partial class LaserSystem {
  public partial class Processor : Thrift.TProcessor {

    /// <summary>
    /// Handles one MoveIncrementallyXYWithRotary request. seqid is the id the client gave the
    /// request and is echoed in whichever header is written: a request sent with seqid 7 gets a
    /// Reply or Exception message tagged 7, so the client can pair the answer with its call.
    /// </summary>
    public void MoveIncrementallyXYWithRotary_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveIncrementallyXYWithRotary_args args = new MoveIncrementallyXYWithRotary_args();
      // Decoding runs before any try block, so an exception thrown while reading the arguments
      // leaves this method with no reply written. Only failures from the handler call or from
      // writing the reply are caught below.
      args.Read(iprot);
      // The incoming message is consumed completely before any reply is written, so iprot is left
      // at the boundary of the next message on the connection.
      iprot.ReadMessageEnd();
      // Created before the call so that each catch below can store its exception in the matching
      // field. On a normal return no field is assigned.
      MoveIncrementallyXYWithRotary_result result = new MoveIncrementallyXYWithRotary_result();
      try {
        try {
          // All four decoded values are forwarded in this order. DirectionRadians, Increment and
          // DiameterInches pass through unchanged, and this method applies no range or unit
          // checks.
          iface_.MoveIncrementallyXYWithRotary(args.SessionId, args.DirectionRadians, args.Increment, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          // A declared failure is not treated as a processor error. The exception object travels
          // inside the result and the message type stays Reply, so it reaches the client as a
          // typed field rather than as a generic application error.
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          // Only the first matching catch runs. An exception of any type not listed here skips
          // result entirely and is handled by the outer catches.
          result.MachineProblems = hpex;
        }
        // Reached after a normal return and after any of the three catches. The name must equal
        // the method name the client called, and seqid ties the reply to its request.
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyXYWithRotary", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        // A broken or closed transport cannot carry a reply, so the exception is rethrown.
        // WriteMessageEnd and Flush below are skipped, and the connection is left to whoever
        // called this method.
        throw;
      }
      catch (Exception ex) {
        // Covers any other exception, whether from the handler or from writing the result. Its
        // full text, including the stack trace, goes only to standard error.
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // The client receives only the InternalError type and this fixed text, never the original
        // exception's message or stack.
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        // The Exception message type tells the client to decode a TApplicationException instead of
        // a result struct.
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyXYWithRotary", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // Shared by the Reply and Exception paths. The message is closed first and the transport
      // flushed second, because a buffered transport may keep the bytes until Flush.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Calibration variant of MoveIncrementallyXYWithRotary_Process. It has the same decode,
    /// dispatch and reply steps, but its handler call takes no DiameterInches.
    /// </summary>
    public void MoveIncrementallyXYWithRotaryForCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveIncrementallyXYWithRotaryForCalibration_args args = new MoveIncrementallyXYWithRotaryForCalibration_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveIncrementallyXYWithRotaryForCalibration_result result = new MoveIncrementallyXYWithRotaryForCalibration_result();
      try {
        try {
          // Only the session, direction and increment are forwarded. The args struct must match
          // the field layout the client wrote, otherwise Read fails outside the try and no reply
          // is sent.
          iface_.MoveIncrementallyXYWithRotaryForCalibration(args.SessionId, args.DirectionRadians, args.Increment);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          // UnrecoverableMachineProblems lands in the field named MachineProblems. The client sees
          // it under that field name, not under the exception type's name.
          result.MachineProblems = hpex;
        }
        // This name differs from the non-calibration call's name, so the reply is matched to the
        // calibration method on the client side.
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyXYWithRotaryForCalibration", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // The same generic error is produced whichever step failed, so a failed handler call and a
        // failed result.Write look identical to the client.
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyXYWithRotaryForCalibration", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      // Without this flush a buffered transport could hold the reply, and the client would keep
      // waiting for its answer.
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles an absolute XY move. Unlike the incremental calls, its args carry a Position, the
    /// MovableComponent to move and a MotionClippingBehavior.
    /// </summary>
    public void GoToXY_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      GoToXY_args args = new GoToXY_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GoToXY_result result = new GoToXY_result();
      try {
        try {
          // The four values go to iface_.GoToXY in the order SessionId, Position,
          // MovableComponent, MotionClippingBehavior. This processor does not inspect or validate
          // any of them.
          iface_.GoToXY(args.SessionId, args.Position, args.MovableComponent, args.MotionClippingBehavior);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Written under the name GoToXY with the request's seqid, after the handler returns or
        // after one of the three declared exceptions is caught.
        oprot.WriteMessageBegin(new TMessage("GoToXY", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        // These log lines carry no method name. Only the stack trace in ex.ToString() shows which
        // request failed.
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("GoToXY", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Rotary form of GoToXY. It takes DiameterInches in place of the clipping behavior, while the
    /// other fields and the error mapping are the same.
    /// </summary>
    public void GoToXYWithRotary_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      GoToXYWithRotary_args args = new GoToXYWithRotary_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GoToXYWithRotary_result result = new GoToXYWithRotary_result();
      try {
        try {
          // DiameterInches is forwarded as decoded. This method applies no check for zero or
          // negative values.
          iface_.GoToXYWithRotary(args.SessionId, args.Position, args.MovableComponent, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // The reply name is GoToXYWithRotary, so even though the handler shape resembles GoToXR's,
        // each reply is paired with its own method.
        oprot.WriteMessageBegin(new TMessage("GoToXYWithRotary", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // Any exception other than a transport failure ends as this InternalError, including one
        // raised while the result was being written.
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("GoToXYWithRotary", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Calibration form of GoToXYWithRotary. Its handler call receives no DiameterInches, only the
    /// session, position and component.
    /// </summary>
    public void GoToXYWithRotaryForCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      GoToXYWithRotaryForCalibration_args args = new GoToXYWithRotaryForCalibration_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GoToXYWithRotaryForCalibration_result result = new GoToXYWithRotaryForCalibration_result();
      try {
        try {
          // Three values are forwarded. Any exception outside the declared kinds thrown here skips
          // the Reply header and goes to the generic catch.
          iface_.GoToXYWithRotaryForCalibration(args.SessionId, args.Position, args.MovableComponent);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for the calibration call. seqid is copied unchanged from the request.
        oprot.WriteMessageBegin(new TMessage("GoToXYWithRotaryForCalibration", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("GoToXYWithRotaryForCalibration", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Reads the same four fields as GoToXYWithRotary (SessionId, Position, MovableComponent,
    /// DiameterInches), but dispatches to iface_.GoToXR under its own message name.
    /// </summary>
    public void GoToXR_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      GoToXR_args args = new GoToXR_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GoToXR_result result = new GoToXR_result();
      try {
        try {
          // The argument order matches GoToXYWithRotary's. Only the target handler method differs.
          iface_.GoToXR(args.SessionId, args.Position, args.MovableComponent, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // The name GoToXR must match the client's method name for the reply to be routed back to
        // that call.
        oprot.WriteMessageBegin(new TMessage("GoToXR", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        // Exception header for GoToXR. It carries the same seqid as a successful reply would.
        oprot.WriteMessageBegin(new TMessage("GoToXR", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Rotates in place. The request carries an angle in Radians instead of a Position, and it is
    /// passed with MovableComponent and DiameterInches straight to the handler.
    /// </summary>
    public void GoToRInPlace_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      GoToRInPlace_args args = new GoToRInPlace_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GoToRInPlace_result result = new GoToRInPlace_result();
      try {
        try {
          // Radians is forwarded without normalising, so a value such as 7.0 reaches
          // iface_.GoToRInPlace as 7.0 rather than being reduced by 2π.
          iface_.GoToRInPlace(args.SessionId, args.Radians, args.MovableComponent, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for GoToRInPlace, written once the handler returns or a declared exception
        // is stored.
        oprot.WriteMessageBegin(new TMessage("GoToRInPlace", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("GoToRInPlace", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Homes the XY axes given only a session. The args property is read as SessionID with a
    /// capital D, as declared on HomeXY_args, unlike most calls here.
    /// </summary>
    public void HomeXY_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      HomeXY_args args = new HomeXY_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      HomeXY_result result = new HomeXY_result();
      try {
        try {
          // The handler receives the session alone. Any failure beyond the three declared kinds
          // becomes InternalError below.
          iface_.HomeXY(args.SessionID);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for HomeXY, tagged with the request's seqid.
        oprot.WriteMessageBegin(new TMessage("HomeXY", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("HomeXY", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Has the same one-field shape and SessionID spelling as HomeXY_Process, but dispatches to
    /// iface_.HomeR under the name HomeR.
    /// </summary>
    public void HomeR_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      HomeR_args args = new HomeR_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      HomeR_result result = new HomeR_result();
      try {
        try {
          // Because the reply is written only after this call returns, the client waits for as
          // long as iface_.HomeR takes.
          iface_.HomeR(args.SessionID);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for HomeR, written under the same success and declared-exception conditions
        // as the other calls.
        oprot.WriteMessageBegin(new TMessage("HomeR", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // Exception header for HomeR. The client sees InternalError, not the handler's exception
        // type.
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("HomeR", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Continuous Z motion request carrying a session and a Direction. The reply is sent only when
    /// iface_.MoveContinuouslyZ returns, so any stop is a separate request handled by
    /// StopMovingContinuouslyZ_Process.
    /// </summary>
    public void MoveContinuouslyZ_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveContinuouslyZ_args args = new MoveContinuouslyZ_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyZ_result result = new MoveContinuouslyZ_result();
      try {
        try {
          // Direction is passed through exactly as decoded from the request.
          iface_.MoveContinuouslyZ(args.SessionId, args.Direction);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for MoveContinuouslyZ.
        oprot.WriteMessageBegin(new TMessage("MoveContinuouslyZ", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveContinuouslyZ", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Adds DiameterInches to the MoveContinuouslyZ arguments and dispatches to the rotary handler.
    /// </summary>
    public void MoveContinuouslyZWithRotary_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveContinuouslyZWithRotary_args args = new MoveContinuouslyZWithRotary_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyZWithRotary_result result = new MoveContinuouslyZWithRotary_result();
      try {
        try {
          // The three values are forwarded in the order session, direction, diameter.
          iface_.MoveContinuouslyZWithRotary(args.SessionId, args.Direction, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header under the rotary call's own name.
        oprot.WriteMessageBegin(new TMessage("MoveContinuouslyZWithRotary", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveContinuouslyZWithRotary", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Has the same two fields as MoveContinuouslyZ but is routed to the calibration handler.
    /// </summary>
    public void MoveContinuouslyZForCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveContinuouslyZForCalibration_args args = new MoveContinuouslyZForCalibration_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyZForCalibration_result result = new MoveContinuouslyZForCalibration_result();
      try {
        try {
          // No diameter is involved. Only the session and direction reach the handler.
          iface_.MoveContinuouslyZForCalibration(args.SessionId, args.Direction);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for the calibration continuous move.
        oprot.WriteMessageBegin(new TMessage("MoveContinuouslyZForCalibration", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveContinuouslyZForCalibration", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Stop request for continuous Z motion, carrying only a session. Unlike every other handler
    /// here, it maps just InterruptingError and NotLoggedIn.
    /// </summary>
    public void StopMovingContinuouslyZ_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      StopMovingContinuouslyZ_args args = new StopMovingContinuouslyZ_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      StopMovingContinuouslyZ_result result = new StopMovingContinuouslyZ_result();
      try {
        try {
          // A successful return produces a Reply with no exception field set.
          iface_.StopMovingContinuouslyZ(args.SessionId);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        // There is no catch for UnrecoverableMachineProblems here. If the handler throws one, it
        // falls to the outer catches and the client gets InternalError instead of a
        // MachineProblems field.
        oprot.WriteMessageBegin(new TMessage("StopMovingContinuouslyZ", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // This path also covers the machine-problem case that other calls would report as a typed
        // field.
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("StopMovingContinuouslyZ", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Incremental Z step. Direction and Increment are forwarded together, and the step size is
    /// whatever Increment holds, with no clamping here.
    /// </summary>
    public void MoveIncrementallyZ_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveIncrementallyZ_args args = new MoveIncrementallyZ_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveIncrementallyZ_result result = new MoveIncrementallyZ_result();
      try {
        try {
          // The argument order is session, direction, increment, and the rotary and calibration
          // variants below keep that prefix.
          iface_.MoveIncrementallyZ(args.SessionId, args.Direction, args.Increment);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for MoveIncrementallyZ.
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyZ", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyZ", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Same as MoveIncrementallyZ with DiameterInches added as the fourth argument.
    /// </summary>
    public void MoveIncrementallyZWithRotary_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveIncrementallyZWithRotary_args args = new MoveIncrementallyZWithRotary_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveIncrementallyZWithRotary_result result = new MoveIncrementallyZWithRotary_result();
      try {
        try {
          // Four values are forwarded. DiameterInches comes last, matching the other rotary
          // handlers in this class.
          iface_.MoveIncrementallyZWithRotary(args.SessionId, args.Direction, args.Increment, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for the rotary incremental Z move.
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyZWithRotary", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyZWithRotary", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Calibration form of MoveIncrementallyZ, with the same three fields and a different handler
    /// and message name.
    /// </summary>
    public void MoveIncrementallyZForCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveIncrementallyZForCalibration_args args = new MoveIncrementallyZForCalibration_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveIncrementallyZForCalibration_result result = new MoveIncrementallyZForCalibration_result();
      try {
        try {
          // Session, direction and increment are forwarded without a diameter.
          iface_.MoveIncrementallyZForCalibration(args.SessionId, args.Direction, args.Increment);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for the calibration incremental Z move.
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyZForCalibration", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveIncrementallyZForCalibration", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Absolute Z move given in Inches. The value is passed as decoded, and this method applies no
    /// limit.
    /// </summary>
    public void MoveToZ_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveToZ_args args = new MoveToZ_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveToZ_result result = new MoveToZ_result();
      try {
        try {
          // A declared exception thrown here still yields a Reply message, not an Exception
          // message.
          iface_.MoveToZ(args.SessionId, args.Inches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for MoveToZ.
        oprot.WriteMessageBegin(new TMessage("MoveToZ", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveToZ", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Like MoveToZ with DiameterInches added.
    /// </summary>
    public void MoveToZWithRotary_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      MoveToZWithRotary_args args = new MoveToZWithRotary_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveToZWithRotary_result result = new MoveToZWithRotary_result();
      try {
        try {
          // Target height and diameter are forwarded in that order.
          iface_.MoveToZWithRotary(args.SessionId, args.Inches, args.DiameterInches);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for the rotary absolute Z move.
        oprot.WriteMessageBegin(new TMessage("MoveToZWithRotary", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("MoveToZWithRotary", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Homes Z given only a session. Unlike HomeXY and HomeR, HomeZ_args exposes the session as
    /// SessionId in the usual spelling.
    /// </summary>
    public void HomeZ_Process(int seqid, TProtocol iprot, TProtocol oprot) {
      HomeZ_args args = new HomeZ_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      HomeZ_result result = new HomeZ_result();
      try {
        try {
          // The handler receives just the session. The same three exception kinds are mapped as
          // for the other homing calls.
          iface_.HomeZ(args.SessionId);
        }
        catch (InterruptingError ieex) {
          result.InterruptingError = ieex;
        }
        catch (PELVEBEX.Users.NotLoggedIn nliex) {
          result.NotLoggedIn = nliex;
        }
        catch (UnrecoverableMachineProblems hpex) {
          result.MachineProblems = hpex;
        }
        // Reply header for HomeZ, tagged with the request's seqid.
        oprot.WriteMessageBegin(new TMessage("HomeZ", TMessageType.Reply, seqid));
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException) {
        throw;
      }
      catch (Exception ex) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // Exception header for HomeZ, written only after the failure has been logged to standard
        // error.
        Thrift.TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new TMessage("HomeZ", TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // Last step of every path that does not rethrow. After Flush the method returns, and the
      // next request can be read from iprot.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

  }
}
}
