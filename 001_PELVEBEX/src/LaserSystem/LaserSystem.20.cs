/*
 * Serves laser-system requests over Thrift. Each method handles one call: it reads the argument
 * struct from iprot, closes the input message and calls the same-named operation on iface_ with
 * the decoded fields. It then writes a reply on oprot tagged with the caller's seqid. Exceptions
 * caught by a method's inner try are stored in the result struct and sent as a normal Reply, so
 * the client receives them as typed errors. A transport failure is rethrown without a reply; any
 * other exception is logged to standard error and sent as an InternalError application exception.
 * Every path that writes a reply ends it and flushes the transport.
 */
using System;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class Processor : Thrift.TProcessor {
      /// <summary>
      /// Handles a call whose message header has already been read, so iprot is positioned at the
      /// argument struct and seqid is that header's sequence number. Every method below follows the
      /// same sequence: read the args, end the input message, build an empty result, call the
      /// handler, then write Reply or Exception.
      /// </summary>
      public void SetY1Y2HomingOffset_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.SetY1Y2HomingOffset_args args = new LaserSystem.SetY1Y2HomingOffset_args();
        // Runs outside both try blocks, so a malformed argument struct throws straight to the
        // caller and no reply is written for this seqid.
        args.Read(iprot);
        // The input message is closed before any reply is started, so the read side is complete
        // even if the handler or the reply write fails later.
        iprot.ReadMessageEnd();
        // Starts with no field set; the handler call below fills in at most one field.
        LaserSystem.SetY1Y2HomingOffset_result result = new LaserSystem.SetY1Y2HomingOffset_result();
        try
        {
          // The inner try turns the three caught exception types into result fields, and anything
          // else escapes to the outer catch. The outer try also covers writing the reply, so a
          // failure while serializing the result goes down the InternalError path.
          try
          {
            // There is no return value. A Reply whose result has no exception field set is what
            // tells the client the call succeeded. OffsetInches is forwarded as read, with no
            // range check in this method.
            iface_.SetY1Y2HomingOffset(args.SessionId, args.OffsetInches);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            // Only the first matching catch runs, so exactly one exception field is set. The Reply
            // below is still written normally after it.
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          // Reached both on success and after a caught exception, and the message type is Reply in
          // both cases. Echoing seqid lets the client match the answer to its request, and the
          // name string matches the call being answered.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetY1Y2HomingOffset", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // A transport error means the connection itself failed, so no reply is attempted. The
          // exception leaves the method here, and WriteMessageEnd and Flush below are never
          // reached.
          throw;
        }
        catch (Exception ex)
        {
          // Reached for any exception not caught above, whether thrown by the handler or by
          // result.Write. Its full text, including the stack trace, goes only to standard error;
          // the client sees just a generic message.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          // Written under the same call name and seqid but with message type Exception, so the
          // client gets an application error in place of a result struct.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetY1Y2HomingOffset", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Shared tail of the Reply and Exception paths. It ends whichever message was begun and
        // flushes the transport so buffered bytes are actually sent to the client.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence as SetY1Y2HomingOffset_Process, except that the handler returns a value,
      /// which is sent back in result.Success.
      /// </summary>
      public void GetRotaryHomingOffsetSteps_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.GetRotaryHomingOffsetSteps_args args = new LaserSystem.GetRotaryHomingOffsetSteps_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetRotaryHomingOffsetSteps_result result = new LaserSystem.GetRotaryHomingOffsetSteps_result();
        try
        {
          try
          {
            // Success is assigned only when the handler returns normally. If it throws a caught
            // type, Success stays unset and that exception field is sent instead. For example, a
            // request with seqid 7 whose handler throws NotLoggedIn yields a Reply with seqid 7
            // carrying only NotLoggedIn.
            result.Success = iface_.GetRotaryHomingOffsetSteps(args.SessionId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          // Written whether Success or one exception field was filled; the result struct's Write
          // decides which fields go on the wire.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRotaryHomingOffsetSteps", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Rethrows unchanged, so whatever called this processor sees the transport failure
          // itself.
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRotaryHomingOffsetSteps", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Sets the offset from args.OffsetSteps rather than an inches value. It catches the same
      /// three exception types as the two methods above it.
      /// </summary>
      public void SetRotaryHomingOffsetSteps_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.SetRotaryHomingOffsetSteps_args args = new LaserSystem.SetRotaryHomingOffsetSteps_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.SetRotaryHomingOffsetSteps_result result = new LaserSystem.SetRotaryHomingOffsetSteps_result();
        try
        {
          try
          {
            // This is a void handler call, so after it returns normally the reply carries an empty
            // result.
            iface_.SetRotaryHomingOffsetSteps(args.SessionId, args.OffsetSteps);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetRotaryHomingOffsetSteps", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // C# requires this more specific catch to come before the catch of Exception below.
          // Otherwise a broken connection would be handled like a handler error and the method
          // would try to write to it.
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetRotaryHomingOffsetSteps", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The request supplies only SessionId, and nothing else from the args is passed to the
      /// handler.
      /// </summary>
      public void ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args args = new LaserSystem.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result result = new LaserSystem.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result();
        try
        {
          try
          {
            // The handler returns nothing, so success is signalled the same way as in the other
            // void calls: a Reply with an empty result.
            iface_.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(args.SessionId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // The transport exception propagates, so for this seqid the client receives neither a
          // Reply nor an Exception message from this method.
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Uses the same exceptions and empty result as the Reset call above. The only difference is
      /// that args.CarriageOffsetInches is forwarded to the handler along with the session id.
      /// </summary>
      public void SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args args = new LaserSystem.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result result = new LaserSystem.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result();
        try
        {
          try
          {
            // CarriageOffsetInches reaches the handler exactly as decoded; this method does no
            // range check on it.
            iface_.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(args.SessionId, args.CarriageOffsetInches);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// args.Axis is forwarded as read, and this method does not check that it names a known axis.
      /// The handler's answer comes back in Success.
      /// </summary>
      public void GetMotorCurrent_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.GetMotorCurrent_args args = new LaserSystem.GetMotorCurrent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetMotorCurrent_result result = new LaserSystem.GetMotorCurrent_result();
        try
        {
          try
          {
            // If the handler throws InterruptingError, Success is left unset and the client
            // receives a Reply with only InterruptingError set.
            result.Success = iface_.GetMotorCurrent(args.SessionId, args.Axis);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetMotorCurrent", Thrift.Protocol.TMessageType.Reply, seqid));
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
          // The fixed message " Internal error." is sent in place of the real exception text,
          // which was written to standard error just above.
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetMotorCurrent", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Catches only InterruptingError and NotLoggedIn. An UnrecoverableMachineProblems or any
      /// other exception from the handler skips the Reply and lands in the generic catch. The
      /// client then gets an InternalError application exception rather than a typed error.
      /// </summary>
      public void GetDefaultAlignmentConfiguration_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.GetDefaultAlignmentConfiguration_args args = new LaserSystem.GetDefaultAlignmentConfiguration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetDefaultAlignmentConfiguration_result result = new LaserSystem.GetDefaultAlignmentConfiguration_result();
        try
        {
          try
          {
            result.Success = iface_.GetDefaultAlignmentConfiguration(args.SessionId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          // A Reply from this method carries Success, InterruptingError or NotLoggedIn. It never
          // carries MachineProblems, because no catch here assigns it.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultAlignmentConfiguration", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultAlignmentConfiguration", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Has the same two-exception shape as GetDefaultAlignmentConfiguration_Process. args.Fixture
      /// is passed to the handler along with the session id.
      /// </summary>
      public void GetDefaultAlignmentPositions_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.GetDefaultAlignmentPositions_args args = new LaserSystem.GetDefaultAlignmentPositions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetDefaultAlignmentPositions_result result = new LaserSystem.GetDefaultAlignmentPositions_result();
        try
        {
          try
          {
            // With only two typed catches, any other handler failure ends as the InternalError
            // Exception message rather than a Reply.
            result.Success = iface_.GetDefaultAlignmentPositions(args.SessionId, args.Fixture);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultAlignmentPositions", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultAlignmentPositions", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards four arguments in this order: SessionId, Port, DurationSeconds, PowerFraction.
      /// This method checks neither the duration nor the power fraction; the values the client sent
      /// reach the handler as decoded.
      /// </summary>
      public void FireLaserForAlignment_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.FireLaserForAlignment_args args = new LaserSystem.FireLaserForAlignment_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.FireLaserForAlignment_result result = new LaserSystem.FireLaserForAlignment_result();
        try
        {
          try
          {
            // The handler's return value becomes Success. If the call throws InterruptingError,
            // that field is filled instead and Success stays unset.
            result.Success = iface_.FireLaserForAlignment(args.SessionId, args.Port, args.DurationSeconds, args.PowerFraction);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("FireLaserForAlignment", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("FireLaserForAlignment", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Takes only the session id and returns the handler's value in Success. It uses the same
      /// three caught exception types as the setter calls.
      /// </summary>
      public void GetPeriodicStatus_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.GetPeriodicStatus_args args = new LaserSystem.GetPeriodicStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetPeriodicStatus_result result = new LaserSystem.GetPeriodicStatus_result();
        try
        {
          try
          {
            // Each call is independent. This method keeps no state between requests, so every
            // status request reaches the handler.
            result.Success = iface_.GetPeriodicStatus(args.SessionId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPeriodicStatus", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPeriodicStatus", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards args.DiagnosticCommand to the handler unchanged and returns the handler's answer
      /// in Success.
      /// </summary>
      public void DiagnosticCommandResponse_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.DiagnosticCommandResponse_args args = new LaserSystem.DiagnosticCommandResponse_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.DiagnosticCommandResponse_result result = new LaserSystem.DiagnosticCommandResponse_result();
        try
        {
          try
          {
            // The command content is neither inspected nor filtered here; only the handler's
            // exceptions shape the reply.
            result.Success = iface_.DiagnosticCommandResponse(args.SessionId, args.DiagnosticCommand);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DiagnosticCommandResponse", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DiagnosticCommandResponse", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// args.CameraType selects the camera passed to the handler, and the handler's return value
      /// is sent back in Success.
      /// </summary>
      public void GetCameraImage_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.GetCameraImage_args args = new LaserSystem.GetCameraImage_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetCameraImage_result result = new LaserSystem.GetCameraImage_result();
        try
        {
          try
          {
            // Whatever the handler returns is written by result.Write. If that write throws
            // something other than a transport error, the generic catch below sends an
            // InternalError instead.
            result.Success = iface_.GetCameraImage(args.SessionId, args.CameraType);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraImage", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraImage", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards CameraType followed by the four area bounds in the order X1Inches, X2Inches,
      /// Y1Inches, Y2Inches. That order must match the handler's parameters.
      /// </summary>
      public void StartCameraImagesOfArea_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.StartCameraImagesOfArea_args args = new LaserSystem.StartCameraImagesOfArea_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.StartCameraImagesOfArea_result result = new LaserSystem.StartCameraImagesOfArea_result();
        try
        {
          try
          {
            // The bounds are passed as decoded; this method does not check that X1 is below X2 or
            // Y1 below Y2.
            result.Success = iface_.StartCameraImagesOfArea(args.SessionId, args.CameraType, args.X1Inches, args.X2Inches, args.Y1Inches, args.Y2Inches);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfArea", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfArea", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes args.Centers to the handler along with the camera type, and returns the handler's
      /// value in Success.
      /// </summary>
      public void StartCameraImagesOfCenters_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.StartCameraImagesOfCenters_args args = new LaserSystem.StartCameraImagesOfCenters_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.StartCameraImagesOfCenters_result result = new LaserSystem.StartCameraImagesOfCenters_result();
        try
        {
          try
          {
            // Centers is handed over as decoded; this method does not check it for null or empty.
            result.Success = iface_.StartCameraImagesOfCenters(args.SessionId, args.CameraType, args.Centers);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfCenters", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfCenters", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Catches only NotLoggedIn. Any other exception from the handler, including
      /// InterruptingError or UnrecoverableMachineProblems, would take the generic InternalError
      /// path.
      /// </summary>
      public void StopCameraImages_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.StopCameraImages_args args = new LaserSystem.StopCameraImages_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.StopCameraImages_result result = new LaserSystem.StopCameraImages_result();
        try
        {
          try
          {
            // This is a void call, so a normal return sends a Reply with an empty result, and a
            // NotLoggedIn sends a Reply with that field set.
            iface_.StopCameraImages(args.SessionId);
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopCameraImages", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopCameraImages", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards CameraType to the handler, which returns nothing; the Reply carries only an
      /// exception field when one was caught.
      /// </summary>
      public void ClearCameraCalibration_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.ClearCameraCalibration_args args = new LaserSystem.ClearCameraCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.ClearCameraCalibration_result result = new LaserSystem.ClearCameraCalibration_result();
        try
        {
          try
          {
            // With three typed catches, the client can tell an interruption, a missing login and a
            // machine problem apart by which result field is set.
            iface_.ClearCameraCalibration(args.SessionId, args.CameraType);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearCameraCalibration", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearCameraCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards args.CalibrationPosition to the handler. The call returns no value, so the
      /// Reply's result is empty unless an exception field was filled.
      /// </summary>
      public void MarkLaserToCameraOffsetCalibrationPattern_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.MarkLaserToCameraOffsetCalibrationPattern_args args = new LaserSystem.MarkLaserToCameraOffsetCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.MarkLaserToCameraOffsetCalibrationPattern_result result = new LaserSystem.MarkLaserToCameraOffsetCalibrationPattern_result();
        try
        {
          try
          {
            // Nothing from the handler is stored on success. The client learns only that the call
            // completed.
            iface_.MarkLaserToCameraOffsetCalibrationPattern(args.SessionId, args.CalibrationPosition);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkLaserToCameraOffsetCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkLaserToCameraOffsetCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The only method here with four typed catches. CameraImageReadFailed gets its own result
      /// field, so the client can tell it apart from the other three errors.
      /// </summary>
      public void DetermineLaserToCarriageCameraOffset_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.DetermineLaserToCarriageCameraOffset_args args = new LaserSystem.DetermineLaserToCarriageCameraOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.DetermineLaserToCarriageCameraOffset_result result = new LaserSystem.DetermineLaserToCarriageCameraOffset_result();
        try
        {
          try
          {
            // Uses the same CalibrationPosition argument as the marking call above, forwarded
            // unchanged to the handler, which returns no value.
            iface_.DetermineLaserToCarriageCameraOffset(args.SessionId, args.CalibrationPosition);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError interruption)
          {
            result.InterruptingError = interruption;
          }
          catch (PELVEBEX.Users.NotLoggedIn notLoggedIn)
          {
            result.NotLoggedIn = notLoggedIn;
          }
          catch (PELVEBEX.LaserSystem.CameraImageReadFailed imageReadFailed)
          {
            // A failed image read reaches the client as a typed field in a normal Reply, not as
            // the generic InternalError.
            result.CameraImageReadFailed = imageReadFailed;
          }
          catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems problem)
          {
            result.MachineProblems = problem;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DetermineLaserToCarriageCameraOffset", Thrift.Protocol.TMessageType.Reply, seqid));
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
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DetermineLaserToCarriageCameraOffset", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // As in every method above, this closes the reply message, and the next line flushes it to
        // the client.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }
  }
}
