using System;

using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using PELVEBEX.Users;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class Processor : Thrift.TProcessor
    {
      public void MoveContinuouslyC_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        MoveContinuouslyC_args args = new MoveContinuouslyC_args();
        // The arguments are read before the outer try. If the request is malformed or the channel
        // drops while reading, the exception leaves this method and no reply is written for this
        // seqid.
        args.Read(iprot);
        // ReadMessageEnd must follow the argument read and come before anything is written. It
        // closes the incoming frame, so the next request on this connection starts at a message
        // boundary.
        iprot.ReadMessageEnd();
        // A fresh result per call starts with every field unset. Only the field set by the outcome
        // below is serialized, and that tells the client which of success, interruption, login or
        // machine fault occurred.
        MoveContinuouslyC_result result = new MoveContinuouslyC_result();
        try
        {
          // The inner try catches only the exceptions declared for this call. Each one sets
          // exactly one result field and still produces a normal Reply, so the client sees it as a
          // typed exception. Anything else goes to the outer handlers.
          try
          {
            // The handler discards the return value: the reply for this call has no payload beyond
            // the optional error fields.
            iface_.MoveContinuouslyC(args.SessionId, args.MagnitudeFraction);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          // The message name must equal the service method name, and seqid must echo the request's
          // value. The client matches replies to calls by these, so a mismatch leaves the caller
          // waiting or rejecting the reply.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyC", Thrift.Protocol.TMessageType.Reply, seqid));
          // The result is written whether the call succeeded or one of the declared exceptions was
          // captured. An empty result means success.
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The client gets only this fixed text. The exception detail goes to stderr above, so
          // internal state is never sent over the wire.
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          // The same name and seqid are used as for a normal reply, but the message type is
          // Exception. That makes the client raise a TApplicationException instead of decoding a
          // result struct.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyC", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Both the Reply path and the Exception path end up here, so exactly one message is closed
        // per request. A re-thrown transport exception skips this and the flush, because the
        // channel is already unusable.
        oprot.WriteMessageEnd();
        // Nothing reaches the client until the flush. Without it, a buffered transport could hold
        // the reply and the caller would block.
        oprot.Transport.Flush();
      }
      public void MoveContinuouslyCWithRotary_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // The same pattern as MoveContinuouslyC_Process, plus a diameter argument for the rotary
        // variant. A read failure here also escapes before the outer try, with no reply.
        MoveContinuouslyCWithRotary_args args = new MoveContinuouslyCWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveContinuouslyCWithRotary_result result = new MoveContinuouslyCWithRotary_result();
        try
        {
          try
          {
            // Diameter is passed through unchanged. This dispatcher does not range-check it, so
            // zero or negative values reach the implementation as sent.
            iface_.MoveContinuouslyCWithRotary(args.SessionId, args.MagnitudeFraction, args.Diameter);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          // This name must stay identical to the client's method name, including the WithRotary
          // suffix. Otherwise the reply is routed to the wrong call or rejected.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyCWithRotary", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The generic error text is identical across all handlers. The client can tell handlers
          // apart only by the message name written next.
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyCWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void StopMovingContinuouslyC_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // Stop takes only the session id. It goes through the same login and fault checks as a
        // move, so a client that is not logged in gets NotLoggedIn rather than a silent no-op.
        StopMovingContinuouslyC_args args = new StopMovingContinuouslyC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopMovingContinuouslyC_result result = new StopMovingContinuouslyC_result();
        try
        {
          try
          {
            // Any InterruptingError or machine fault raised while stopping comes back as a typed
            // error, not as success. Callers must not assume the axis halted unless the result is
            // empty.
            iface_.StopMovingContinuouslyC(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyC", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyC", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void MoveIncrementallyC_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // The incremental move follows the same read-then-reply order. The increment is read from
        // the request as sent, with no bounds check here.
        MoveIncrementallyC_args args = new MoveIncrementallyC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyC_result result = new MoveIncrementallyC_result();
        try
        {
          try
          {
            // Increment is forwarded as is. A zero or negative increment is left to the
            // implementation to accept or reject through one of the declared exceptions.
            iface_.MoveIncrementallyC(args.SessionId, args.Increment);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyC", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyC", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void MoveIncrementallyCWithRotary_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // This is the rotary form of the incremental move. Diameter is read from the same request
        // as the increment, so both arrive together or the read fails before any motion.
        MoveIncrementallyCWithRotary_args args = new MoveIncrementallyCWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyCWithRotary_result result = new MoveIncrementallyCWithRotary_result();
        try
        {
          try
          {
            // The increment and diameter are passed in the order the interface expects. Reordering
            // them would compile if both are numeric, yet move the axis by the wrong amount.
            iface_.MoveIncrementallyCWithRotary(args.SessionId, args.Increment, args.Diameter);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyCWithRotary", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyCWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void MoveToC_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // The absolute move reads its target in inches. Unit conversion, if any, happens behind
        // iface_, not in this dispatcher.
        MoveToC_args args = new MoveToC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToC_result result = new MoveToC_result();
        try
        {
          try
          {
            // The target is absolute, so repeating the same request is expected to leave the axis
            // where it is, unlike the incremental variant.
            iface_.MoveToC(args.SessionId, args.Inches);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToC", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToC", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void MoveToCWithRotary_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // This is the rotary absolute move. Inches and diameter both come from this request.
        MoveToCWithRotary_args args = new MoveToCWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToCWithRotary_result result = new MoveToCWithRotary_result();
        try
        {
          try
          {
            // The argument order is session, inches, diameter. Swapping the two numeric values
            // would compile but pass the wrong meanings.
            iface_.MoveToCWithRotary(args.SessionId, args.Inches, args.Diameter);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCWithRotary", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void HomeC_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // Homing carries only the session id, so the request frame holds nothing beyond it.
        HomeC_args args = new HomeC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        HomeC_result result = new HomeC_result();
        try
        {
          try
          {
            // A homing call can run for a long time. The reply, and so the flush, is sent only
            // after it returns or throws, so the client's read timeout must cover the whole homing
            // time.
            iface_.HomeC(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeC", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeC", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void AutofocusLaserXY_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // The XY autofocus reads which component to move from the request. Its allowed values are
        // defined by the service types, not checked here.
        AutofocusLaserXY_args args = new AutofocusLaserXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        AutofocusLaserXY_result result = new AutofocusLaserXY_result();
        try
        {
          try
          {
            // An unknown MovableComponent value is forwarded as is. Rejecting it is left to the
            // implementation.
            iface_.AutofocusLaserXY(args.SessionId, args.MovableComponent);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXY", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXY", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void AutofocusLaserXR_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        // The XR autofocus needs an X position and a diameter in addition to the component, all
        // taken from one request.
        AutofocusLaserXR_args args = new AutofocusLaserXR_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        AutofocusLaserXR_result result = new AutofocusLaserXR_result();
        try
        {
          try
          {
            // The argument order must match the interface: component, XInches, then Diameter.
            iface_.AutofocusLaserXR(args.SessionId, args.MovableComponent, args.XInches, args.Diameter);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXR", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXR", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void ExtendLaserAutofocusProbe_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        ExtendLaserAutofocusProbe_args args = new ExtendLaserAutofocusProbe_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ExtendLaserAutofocusProbe_result result = new ExtendLaserAutofocusProbe_result();
        try
        {
          try
          {
            // Extending the probe reports motion faults through MachineProblems like the axis
            // moves do, so the client handles it the same way.
            iface_.ExtendLaserAutofocusProbe(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ExtendLaserAutofocusProbe", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ExtendLaserAutofocusProbe", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void RetractLaserAutofocusProbe_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        RetractLaserAutofocusProbe_args args = new RetractLaserAutofocusProbe_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RetractLaserAutofocusProbe_result result = new RetractLaserAutofocusProbe_result();
        try
        {
          try
          {
            // Retract mirrors extend. The two are separate calls, so the client is responsible for
            // their order.
            iface_.RetractLaserAutofocusProbe(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RetractLaserAutofocusProbe", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RetractLaserAutofocusProbe", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void SetLaserAutofocusProbeExtendedInductance_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        SetLaserAutofocusProbeExtendedInductance_args args = new SetLaserAutofocusProbeExtendedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLaserAutofocusProbeExtendedInductance_result result = new SetLaserAutofocusProbeExtendedInductance_result();
        try
        {
          try
          {
            // The extended inductance is written from the client-supplied value. Compare
            // RecordLaserAutofocusProbeExtendedInductance, which takes no value.
            iface_.SetLaserAutofocusProbeExtendedInductance(args.SessionId, args.Inductance);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserAutofocusProbeExtendedInductance", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserAutofocusProbeExtendedInductance", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void SetLaserAutofocusProbeRetractedInductance_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        SetLaserAutofocusProbeRetractedInductance_args args = new SetLaserAutofocusProbeRetractedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetLaserAutofocusProbeRetractedInductance_result result = new SetLaserAutofocusProbeRetractedInductance_result();
        try
        {
          try
          {
            // The retracted counterpart of the setter above. The same value is forwarded
            // unchecked.
            iface_.SetLaserAutofocusProbeRetractedInductance(args.SessionId, args.Inductance);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserAutofocusProbeRetractedInductance", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserAutofocusProbeRetractedInductance", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void RecordLaserAutofocusProbeExtendedInductance_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        RecordLaserAutofocusProbeExtendedInductance_args args = new RecordLaserAutofocusProbeExtendedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RecordLaserAutofocusProbeExtendedInductance_result result = new RecordLaserAutofocusProbeExtendedInductance_result();
        try
        {
          try
          {
            // Record takes no value: only the session id crosses the wire here.
            iface_.RecordLaserAutofocusProbeExtendedInductance(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordLaserAutofocusProbeExtendedInductance", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordLaserAutofocusProbeExtendedInductance", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void RecordLaserAutofocusProbeRetractedInductance_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        RecordLaserAutofocusProbeRetractedInductance_args args = new RecordLaserAutofocusProbeRetractedInductance_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        RecordLaserAutofocusProbeRetractedInductance_result result = new RecordLaserAutofocusProbeRetractedInductance_result();
        try
        {
          try
          {
            // Recording the retracted inductance is the counterpart of recording the extended one.
            // Both go through the same error mapping.
            iface_.RecordLaserAutofocusProbeRetractedInductance(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordLaserAutofocusProbeRetractedInductance", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordLaserAutofocusProbeRetractedInductance", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void IsLaserAutofocusProbeInductanceCalibrated_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        IsLaserAutofocusProbeInductanceCalibrated_args args = new IsLaserAutofocusProbeInductanceCalibrated_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        IsLaserAutofocusProbeInductanceCalibrated_result result = new IsLaserAutofocusProbeInductanceCalibrated_result();
        try
        {
          try
          {
            // Success is assigned only when the call returns normally. If it throws, the result
            // carries only the error field, and the client reads the missing Success as the error
            // case rather than as false.
            result.Success = iface_.IsLaserAutofocusProbeInductanceCalibrated(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            // Unlike the other handlers in this class, this one catches no
            // UnrecoverableMachineProblems. If the implementation threw one here, it would fall to
            // the generic handler below and reach the client as an internal error, not as a typed
            // fault. Add a catch only if the result struct and the service definition also carry
            // that field.
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("IsLaserAutofocusProbeInductanceCalibrated", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          // This handler uses the same Exception path as the others. That path also covers a
          // machine fault, which has no typed field in this result.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("IsLaserAutofocusProbeInductanceCalibrated", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      public void CalibrateYAxis_Process(int seqid,  Thrift.Protocol.TProtocol iprot,  Thrift.Protocol.TProtocol oprot)
      {
        CalibrateYAxis_args args = new CalibrateYAxis_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CalibrateYAxis_result result = new CalibrateYAxis_result();
        try
        {
          try
          {
            // Y-axis calibration is dispatched with only the session id. Like homing, the reply is
            // sent only when the call finishes.
            iface_.CalibrateYAxis(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          // An empty result here means calibration returned without one of the declared
          // exceptions.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateYAxis", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Pretty much means the other side closed their channel.  No need to log anything or return anything,
          // so just re-throw.
          throw;
        }
        catch (Exception ex)
        {
          // All unhandled exceptions (which should never occur) get logged (logged to Console, which will appear
          // in log due to creation of process with redirected output) and then we return
          // a generic application exception, which forces the other side to close their
          // channel.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateYAxis", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
