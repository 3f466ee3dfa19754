/*
 * Serves remote calls for LaserSystem.Processor by turning each incoming Thrift request into a
 * call on the iface_ field and a reply. Every handler reads its own args struct from iprot and
 * consumes the message end. It then invokes the matching iface_ method and records either a return
 * value or one of the caught service errors in a result struct. That result goes out on oprot as a
 * Reply carrying the incoming seqid. Any other exception is logged and sent as a
 * TApplicationException of type InternalError in an Exception message, while transport failures
 * are rethrown. The handlers share no state of their own beyond iface_ and the two protocols
 * handed in by the caller.
 */
namespace PELVEBEX.LaserSystem
{
  using System;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  internal partial class LaserSystem {
  public partial class Processor : Thrift.TProcessor {
    /// <summary>
    /// Handles a TurnCompressorOn request whose only argument is SessionId. The iface_ method
    /// returns nothing, so the result carries at most one of the three caught errors. Reading the
    /// args and ReadMessageEnd sit outside both try blocks, so a failure while reading throws
    /// straight out of this method before any reply is written.
    /// </summary>
    public void TurnCompressorOn_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      TurnCompressorOn_args args = new TurnCompressorOn_args();
      args.Read(iprot);
      // The request must be fully consumed through ReadMessageEnd before anything is written to
      // oprot, so the input stream is left at the end of this message when the reply starts.
      iprot.ReadMessageEnd();
      TurnCompressorOn_result result = new TurnCompressorOn_result();
      try
      {
        // The inner try catches only the service's declared errors. Each one is stored in its
        // result field and sent inside a normal Reply, not as an Exception message, so the caller
        // receives the typed error rather than a generic failure.
        try
        {
          iface_.TurnCompressorOn(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          // UnrecoverableMachineProblems is stored under the result field MachineProblems, whose
          // name differs from the exception type.
          result.MachineProblems = e3;
        }
        // The reply reuses the request's method name and echoes seqid, so the caller can pair this
        // response with the call it made.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnCompressorOn", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        // A transport failure is rethrown untouched: no reply is attempted, and WriteMessageEnd
        // and Flush below are skipped, leaving the broken connection to whoever called this
        // method.
        throw;
      }
      catch (Exception ex)
      {
        // Reached for any exception that is neither a transport failure nor one of the three
        // caught types. That includes one thrown by iface_ of another type and one raised while
        // writing the result. The full exception text goes only to standard error.
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        // The client sees only the InternalError type with the fixed message " Internal error.";
        // the real cause stays in the server log.
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnCompressorOn", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // Both the Reply path and the Exception path end here. Flush pushes the buffered message to
      // the transport, so without it the reply could sit unsent while the client waits.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles TurnCompressorOff in the same way as TurnCompressorOn_Process: SessionId is the only
    /// argument, and the reply is empty unless one of the three caught errors is set.
    /// </summary>
    public void TurnCompressorOff_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      TurnCompressorOff_args args = new TurnCompressorOff_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      TurnCompressorOff_result result = new TurnCompressorOff_result();
      try
      {
        try
        {
          // A normal return from iface_ leaves every field of result unset, which the caller
          // receives as plain success for this void command.
          iface_.TurnCompressorOff(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnCompressorOff", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        // The Exception message keeps the request's name and seqid, so even an internal failure
        // can be matched to the call that caused it.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnCompressorOff", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles EnableServo, which passes three arguments, SessionId, Axis and Enabled, to iface_ in
    /// that order. No range check on Axis happens in this method, so an invalid axis is reported
    /// only through whatever iface_ throws.
    /// </summary>
    public void EnableServo_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      EnableServo_args args = new EnableServo_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      EnableServo_result result = new EnableServo_result();
      try
      {
        try
        {
          // If iface_ rejects the arguments with an exception type other than the three caught
          // below, the outer handler turns it into an InternalError rather than a typed error.
          iface_.EnableServo(args.SessionId, args.Axis, args.Enabled);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        // As with the other void commands, the reply for a successful call carries a result with
        // no field set.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("EnableServo", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("EnableServo", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles TurnUacOn with SessionId as its only argument, mapping the three caught error types
    /// into TurnUacOn_result.
    /// </summary>
    public void TurnUacOn_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      TurnUacOn_args args = new TurnUacOn_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      TurnUacOn_result result = new TurnUacOn_result();
      try
      {
        try
        {
          // The session is passed through without any check here, so an invalid one is reported
          // only if iface_ throws NotLoggedIn, which is stored at the catch below.
          iface_.TurnUacOn(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnUacOn", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnUacOn", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles TurnUacOff with the same single SessionId argument and the same three caught error
    /// types as TurnUacOn_Process.
    /// </summary>
    public void TurnUacOff_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      TurnUacOff_args args = new TurnUacOff_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      TurnUacOff_result result = new TurnUacOff_result();
      try
      {
        try
        {
          iface_.TurnUacOff(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        // Even when an error field was set above, the message type is still Reply, so the caller
        // distinguishes success from failure by which result field is present.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnUacOff", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnUacOff", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles TurnAirCleanerCartOn, forwarding SessionId only and reporting the three caught error
    /// types through TurnAirCleanerCartOn_result.
    /// </summary>
    public void TurnAirCleanerCartOn_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      TurnAirCleanerCartOn_args args = new TurnAirCleanerCartOn_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      TurnAirCleanerCartOn_result result = new TurnAirCleanerCartOn_result();
      try
      {
        try
        {
          iface_.TurnAirCleanerCartOn(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        // Writing the reply happens inside the outer try, so an exception raised by result.Write
        // is also caught by the generic handler below.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnAirCleanerCartOn", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnAirCleanerCartOn", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles TurnAirCleanerCartOff, forwarding SessionId only. Its error handling matches
    /// TurnAirCleanerCartOn_Process.
    /// </summary>
    public void TurnAirCleanerCartOff_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      TurnAirCleanerCartOff_args args = new TurnAirCleanerCartOff_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      TurnAirCleanerCartOff_result result = new TurnAirCleanerCartOff_result();
      try
      {
        try
        {
          iface_.TurnAirCleanerCartOff(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnAirCleanerCartOff", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnAirCleanerCartOff", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles ResetTransmissionFailureCounts, which takes only SessionId and returns nothing; a
    /// successful reset produces an empty Reply.
    /// </summary>
    public void ResetTransmissionFailureCounts_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ResetTransmissionFailureCounts_args args = new ResetTransmissionFailureCounts_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ResetTransmissionFailureCounts_result result = new ResetTransmissionFailureCounts_result();
      try
      {
        try
        {
          // Any exception from iface_ outside the three caught types leaves this block and is
          // reported to the client as an InternalError.
          iface_.ResetTransmissionFailureCounts(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetTransmissionFailureCounts", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetTransmissionFailureCounts", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles QueryJobRecords, the only handler here that returns data: the value from iface_ is
    /// placed in result.Success. It catches only InterruptingError and NotLoggedIn. An
    /// UnrecoverableMachineProblems raised here therefore reaches the outer handler and goes out as
    /// an InternalError.
    /// </summary>
    public void QueryJobRecords_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      QueryJobRecords_args args = new QueryJobRecords_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      QueryJobRecords_result result = new QueryJobRecords_result();
      try
      {
        try
        {
          // FirstStartTimeIso8601 and LastStartTimeIso8601 are forwarded exactly as read, without
          // any parsing or ordering check in this method. When iface_ throws a caught error,
          // Success is never assigned and only the error field is sent.
          result.Success = iface_.QueryJobRecords(args.SessionId, args.FirstStartTimeIso8601, args.LastStartTimeIso8601);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        // The Reply carries either Success or one error field, depending on which path the inner
        // try took.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("QueryJobRecords", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("QueryJobRecords", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles ResetDistanceTraveled with SessionId as its only argument, reporting the three
    /// caught error types through ResetDistanceTraveled_result.
    /// </summary>
    public void ResetDistanceTraveled_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ResetDistanceTraveled_args args = new ResetDistanceTraveled_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ResetDistanceTraveled_result result = new ResetDistanceTraveled_result();
      try
      {
        try
        {
          // No value is returned, so a normal return leaves the result empty and the caller reads
          // that as success.
          iface_.ResetDistanceTraveled(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetDistanceTraveled", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetDistanceTraveled", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles ActivateAirCleanerCartFilter, which passes SessionId and ActivationCode to iface_.
    /// The code is not inspected in this method, so a rejected code surfaces only as an exception
    /// from iface_.
    /// </summary>
    public void ActivateAirCleanerCartFilter_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ActivateAirCleanerCartFilter_args args = new ActivateAirCleanerCartFilter_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ActivateAirCleanerCartFilter_result result = new ActivateAirCleanerCartFilter_result();
      try
      {
        try
        {
          // An exception raised by iface_ for a bad ActivationCode becomes a typed error only if
          // it is one of the three types caught below; any other type goes out as an
          // InternalError.
          iface_.ActivateAirCleanerCartFilter(args.SessionId, args.ActivationCode);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ActivateAirCleanerCartFilter", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ActivateAirCleanerCartFilter", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles MoveContinuouslyXY, forwarding SessionId, DirectionRadians and MagnitudeFraction in
    /// that order. Nothing here limits the direction or the fraction to any range.
    /// </summary>
    public void MoveContinuouslyXY_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveContinuouslyXY_args args = new MoveContinuouslyXY_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyXY_result result = new MoveContinuouslyXY_result();
      try
      {
        try
        {
          // The reply is written as soon as this call returns, so the caller is answered once
          // iface_ returns, and ending the motion is the job of StopMovingContinuouslyXY.
          iface_.MoveContinuouslyXY(args.SessionId, args.DirectionRadians, args.MagnitudeFraction);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXY", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles MoveContinuouslyXR with five arguments. DirectionRadians and MagnitudeFraction are
    /// followed by CenterXInches and DiameterInches, and that order must match the iface_
    /// signature.
    /// </summary>
    public void MoveContinuouslyXR_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveContinuouslyXR_args args = new MoveContinuouslyXR_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyXR_result result = new MoveContinuouslyXR_result();
      try
      {
        try
        {
          // Swapping CenterXInches and DiameterInches would still compile if both share a type, so
          // the argument order here is the only guard against mixing them up.
          iface_.MoveContinuouslyXR(args.SessionId, args.DirectionRadians, args.MagnitudeFraction, args.CenterXInches, args.DiameterInches);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXR", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles MoveContinuouslyXYWithRotary, which forwards DiameterInches but no CenterXInches,
    /// unlike MoveContinuouslyXR_Process.
    /// </summary>
    public void MoveContinuouslyXYWithRotary_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveContinuouslyXYWithRotary_args args = new MoveContinuouslyXYWithRotary_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyXYWithRotary_result result = new MoveContinuouslyXYWithRotary_result();
      try
      {
        try
        {
          // The four values go to iface_ unchanged. A zero or negative DiameterInches is not
          // screened in this method.
          iface_.MoveContinuouslyXYWithRotary(args.SessionId, args.DirectionRadians, args.MagnitudeFraction, args.DiameterInches);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles MoveContinuouslyXYWithRotaryForCalibration, which forwards only SessionId,
    /// DirectionRadians and MagnitudeFraction, with no diameter argument.
    /// </summary>
    public void MoveContinuouslyXYWithRotaryForCalibration_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveContinuouslyXYWithRotaryForCalibration_args args = new MoveContinuouslyXYWithRotaryForCalibration_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveContinuouslyXYWithRotaryForCalibration_result result = new MoveContinuouslyXYWithRotaryForCalibration_result();
      try
      {
        try
        {
          // As with the other move handlers, the three caught error types map to
          // InterruptingError, NotLoggedIn and MachineProblems on the result.
          iface_.MoveContinuouslyXYWithRotaryForCalibration(args.SessionId, args.DirectionRadians, args.MagnitudeFraction);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyXYWithRotaryForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles StopMovingContinuouslyXY, forwarding only SessionId. Like QueryJobRecords_Process,
    /// it catches just InterruptingError and NotLoggedIn, so an UnrecoverableMachineProblems raised
    /// here is sent as an InternalError.
    /// </summary>
    public void StopMovingContinuouslyXY_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      StopMovingContinuouslyXY_args args = new StopMovingContinuouslyXY_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      StopMovingContinuouslyXY_result result = new StopMovingContinuouslyXY_result();
      try
      {
        try
        {
          // Any exception type not caught below skips the Reply and goes to the generic handler,
          // which still answers under this method name and seqid.
          iface_.StopMovingContinuouslyXY(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXY", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles StopMovingContinuouslyXR with SessionId only and the same two caught error types as
    /// StopMovingContinuouslyXY_Process.
    /// </summary>
    public void StopMovingContinuouslyXR_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      StopMovingContinuouslyXR_args args = new StopMovingContinuouslyXR_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      StopMovingContinuouslyXR_result result = new StopMovingContinuouslyXR_result();
      try
      {
        try
        {
          iface_.StopMovingContinuouslyXR(args.SessionId);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        // A normal stop produces a Reply with no result field set.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyXR", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles MoveIncrementallyXY, which passes Increment where the continuous variant passes
    /// MagnitudeFraction. All three error types are caught, unlike the stop handlers.
    /// </summary>
    public void MoveIncrementallyXY_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveIncrementallyXY_args args = new MoveIncrementallyXY_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveIncrementallyXY_result result = new MoveIncrementallyXY_result();
      try
      {
        try
        {
          // DirectionRadians and Increment are forwarded without checks, so a zero Increment
          // reaches iface_ as is.
          iface_.MoveIncrementallyXY(args.SessionId, args.DirectionRadians, args.Increment);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXY", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Handles MoveIncrementallyXR, forwarding SessionId, DirectionRadians, Increment,
    /// CenterXInches and DiameterInches in that order, mirroring MoveContinuouslyXR_Process with
    /// Increment in place of MagnitudeFraction.
    /// </summary>
    public void MoveIncrementallyXR_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveIncrementallyXR_args args = new MoveIncrementallyXR_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveIncrementallyXR_result result = new MoveIncrementallyXR_result();
      try
      {
        try
        {
          // The three caught error types are recorded on MoveIncrementallyXR_result, and every
          // other exception from this call becomes an InternalError.
          iface_.MoveIncrementallyXR(args.SessionId, args.DirectionRadians, args.Increment, args.CenterXInches, args.DiameterInches);
        }
        catch (InterruptingError e) {
          result.InterruptingError = e;
        }
        catch (PELVEBEX.Users.NotLoggedIn e2) {
          result.NotLoggedIn = e2;
        }
        catch (UnrecoverableMachineProblems e3) {
          result.MachineProblems = e3;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      }
      catch (Thrift.Transport.TTransportException)
      {
        throw;
      }
      catch (Exception ex)
      {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyXR", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // Ends the reply for whichever path ran; the flush after it sends the message so the next
      // request can be processed on the same protocols.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

  }
  }
}
