/*
 * Serves a set of remote calls for Z and C axis motion, homing and laser autofocus, one async
 * method per call, all following the same steps. Each method decodes its argument struct from the
 * input protocol, awaits the matching method on iface_ with those fields, and writes a reply
 * carrying the same method name and sequence id to the output protocol. Declared errors caught
 * from the handler travel back inside the result struct as an ordinary reply. Any other failure
 * except a transport failure becomes an InternalError application exception. Each method ends and
 * flushes its own reply, so the caller only has to have read the request's message header and pass
 * its seqid.
 */
namespace PELVEBEX.LaserSystem
{
  using System;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
	
  internal partial class LaserSystem {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor {

      /// <summary>
      /// Handles MoveContinuouslyZForCalibration by forwarding SessionId and Direction to the
      /// handler. It answers with an empty result, or with one of three stored errors. Every method
      /// below repeats these steps, so any change to the reply or error handling has to be made in
      /// each one separately.
      /// </summary>
      public async System.Threading.Tasks.Task MoveContinuouslyZForCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveContinuouslyZForCalibration_args args = new MoveContinuouslyZForCalibration_args();
        // Reading the arguments and the message end happens outside both try blocks. A malformed
        // or truncated request therefore throws out of this method and no reply is written for it.
        args.Read(iprot);
        // Completes the request the caller began reading with the message header. This happens
        // before any reply is started, so input and output messages never interleave.
        iprot.ReadMessageEnd();
        // The result is created before the call so the catch blocks below have a place to store a
        // declared error. On success nothing is assigned to it, and it is written out with no
        // error field set.
        MoveContinuouslyZForCalibration_result result = new MoveContinuouslyZForCalibration_result();
        try {
          try {
            // An exception from the handler, whether thrown before its task is returned or when
            // the task faults, surfaces at this await and reaches the catch blocks below.
            await iface_.MoveContinuouslyZForCalibrationAsync(args.SessionId, args.Direction);
          } catch (InterruptingError ie) {
            // A declared error is stored in its own result field rather than rethrown. The client
            // receives a normal Reply message and learns of the failure from whichever field is
            // set.
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          // The reply repeats the method name and the request's seqid so the client can match it
          // to its pending call. It is written after the handler returns or after a declared error
          // is caught.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyZForCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          // A transport failure means the connection cannot carry a reply. It is rethrown
          // unchanged, which also skips WriteMessageEnd and Flush at the end of the method.
          throw;
        } catch (Exception ex) {
          // Other exceptions, including handler errors of types not caught above, are logged in
          // full to standard error. The client gets only the fixed InternalError text, never the
          // exception detail.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          // The failure is sent with message type Exception instead of Reply, still under this
          // method's name and seqid. This lets the client raise it as an application exception for
          // this particular call.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyZForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        // Runs after either the Reply or the Exception message and closes whichever of the two was
        // begun above.
        oprot.WriteMessageEnd();
        // Pushes the buffered reply to the peer. Without it, a buffering transport could hold the
        // bytes and the client would keep waiting. The call is synchronous, so the returned task
        // completes only after it finishes.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// StopMovingContinuouslyZ passes only SessionId. Only InterruptingError and NotLoggedIn are
      /// stored in the result here. Any exception not of those two types, including
      /// UnrecoverableMachineProblems, goes to the general catch and reaches the client as
      /// InternalError rather than as a result field.
      /// </summary>
      public async System.Threading.Tasks.Task StopMovingContinuouslyZ_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        StopMovingContinuouslyZ_args args = new StopMovingContinuouslyZ_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopMovingContinuouslyZ_result result = new StopMovingContinuouslyZ_result();
        try {
          try {
            // SessionId is the only value read from the request, so the args struct carries
            // nothing else that the handler sees.
            await iface_.StopMovingContinuouslyZAsync(args.SessionId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyZ", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          // As in every method here, a transport failure propagates to the caller with no attempt
          // to write a reply.
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyZ", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveIncrementallyZ forwards SessionId, Direction and Increment in that order, matching the
      /// handler's parameter order. Swapping two fields of the same type would still compile but
      /// would move by the wrong value, so keep the order aligned with the handler.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyZ_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveIncrementallyZ_args args = new MoveIncrementallyZ_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyZ_result result = new MoveIncrementallyZ_result();
        try {
          try {
            // No range or sign check is made on Increment here; whatever value the request decoded
            // to is handed to the handler as is.
            await iface_.MoveIncrementallyZAsync(args.SessionId, args.Direction, args.Increment);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyZ", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The message text, including its leading space, is a fixed string. It is identical in
          // every method, so the client cannot tell which handler failed except from the method
          // name and seqid.
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyZ", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveIncrementallyZWithRotary forwards the same three values as MoveIncrementallyZ, plus
      /// DiameterInches as a fourth argument. Its error handling matches the other three-error
      /// methods.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyZWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveIncrementallyZWithRotary_args args = new MoveIncrementallyZWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyZWithRotary_result result = new MoveIncrementallyZWithRotary_result();
        try {
          try {
            // The Z rotary calls read a field named DiameterInches, while the C rotary calls read
            // one named Diameter; each uses its own args struct's field name as it stands.
            await iface_.MoveIncrementallyZWithRotaryAsync(args.SessionId, args.Direction, args.Increment, args.DiameterInches);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyZWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyZWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveIncrementallyZForCalibration takes SessionId, Direction and Increment, the same fields
      /// as MoveIncrementallyZ, but dispatches to a separate handler method.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyZForCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveIncrementallyZForCalibration_args args = new MoveIncrementallyZForCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyZForCalibration_result result = new MoveIncrementallyZForCalibration_result();
        try {
          try {
            // Awaiting here means the reply is written only once the handler's task completes, so
            // the client's call waits for the whole operation.
            await iface_.MoveIncrementallyZForCalibrationAsync(args.SessionId, args.Direction, args.Increment);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyZForCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyZForCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveToZ passes SessionId and an Inches value. It stores the three declared error types in
      /// the result the same way as the continuous and incremental Z calls do.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToZ_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveToZ_args args = new MoveToZ_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToZ_result result = new MoveToZ_result();
        try {
          try {
            // Inches goes to the handler unchanged; any unit handling or limit checking happens
            // beyond this method.
            await iface_.MoveToZAsync(args.SessionId, args.Inches);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToZ", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToZ", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveToZWithRotary adds DiameterInches after Inches. The handler receives both values
      /// exactly as they were decoded from the request.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToZWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveToZWithRotary_args args = new MoveToZWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToZWithRotary_result result = new MoveToZWithRotary_result();
        try {
          try {
            await iface_.MoveToZWithRotaryAsync(args.SessionId, args.Inches, args.DiameterInches);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToZWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToZWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// HomeZ takes only SessionId, like StopMovingContinuouslyZ. Unlike that method, it also
      /// catches UnrecoverableMachineProblems and returns it in the MachineProblems field of the
      /// result.
      /// </summary>
      public async System.Threading.Tasks.Task HomeZ_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        HomeZ_args args = new HomeZ_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        HomeZ_result result = new HomeZ_result();
        try {
          try {
            await iface_.HomeZAsync(args.SessionId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          // The name string written here must match the name the client used in its request, or
          // the client will not accept the reply for this call.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeZ", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeZ", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveContinuouslyC passes MagnitudeFraction where the continuous Z call passes a Direction.
      /// The value reaches the handler unchanged, with no range check in this method.
      /// </summary>
      public async System.Threading.Tasks.Task MoveContinuouslyC_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveContinuouslyC_args args = new MoveContinuouslyC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveContinuouslyC_result result = new MoveContinuouslyC_result();
        try {
          try {
            await iface_.MoveContinuouslyCAsync(args.SessionId, args.MagnitudeFraction);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyC", Thrift.Protocol.TMessageType.Reply, seqid)); 
          // The result is written whether or not a declared error was stored, so an empty result
          // is how the client tells that the call succeeded.
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyC", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveContinuouslyCWithRotary forwards SessionId, MagnitudeFraction and Diameter. Its steps
      /// and error mapping match MoveContinuouslyC.
      /// </summary>
      public async System.Threading.Tasks.Task MoveContinuouslyCWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveContinuouslyCWithRotary_args args = new MoveContinuouslyCWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveContinuouslyCWithRotary_result result = new MoveContinuouslyCWithRotary_result();
        try {
          try {
            // The rotary variant reads Diameter from its own args struct; a request that omits it
            // decodes to whatever the struct holds by default.
            await iface_.MoveContinuouslyCWithRotaryAsync(args.SessionId, args.MagnitudeFraction, args.Diameter);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyCWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveContinuouslyCWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// StopMovingContinuouslyC catches all three declared types. An UnrecoverableMachineProblems
      /// from this handler returns in the result, while the same error from the Z stop call arrives
      /// as InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task StopMovingContinuouslyC_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        StopMovingContinuouslyC_args args = new StopMovingContinuouslyC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopMovingContinuouslyC_result result = new StopMovingContinuouslyC_result();
        try {
          try {
            // As with the other calls, the stop request gets a reply only after the handler's task
            // has finished.
            await iface_.StopMovingContinuouslyCAsync(args.SessionId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyC", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopMovingContinuouslyC", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveIncrementallyC forwards SessionId and Increment, with no Direction argument, unlike
      /// MoveIncrementallyZ. Any sense of direction must be carried by the Increment value or
      /// handled elsewhere.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyC_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveIncrementallyC_args args = new MoveIncrementallyC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyC_result result = new MoveIncrementallyC_result();
        try {
          try {
            // The two values are passed positionally in the order the handler declares them.
            await iface_.MoveIncrementallyCAsync(args.SessionId, args.Increment);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyC", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyC", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveIncrementallyCWithRotary forwards SessionId, Increment and Diameter in that order and
      /// stores the three declared errors in its result.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyCWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveIncrementallyCWithRotary_args args = new MoveIncrementallyCWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveIncrementallyCWithRotary_result result = new MoveIncrementallyCWithRotary_result();
        try {
          try {
            await iface_.MoveIncrementallyCWithRotaryAsync(args.SessionId, args.Increment, args.Diameter);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyCWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveIncrementallyCWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveToC passes SessionId and Inches to the handler, following the same structure as
      /// MoveToZ.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToC_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveToC_args args = new MoveToC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToC_result result = new MoveToC_result();
        try {
          try {
            await iface_.MoveToCAsync(args.SessionId, args.Inches);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToC", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          // Rethrowing leaves the output protocol without a message end, so the caller has to
          // treat the connection as failed.
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToC", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// MoveToCWithRotary passes Inches followed by Diameter. The reply and error handling are the
      /// same as in MoveToC.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToCWithRotary_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveToCWithRotary_args args = new MoveToCWithRotary_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToCWithRotary_result result = new MoveToCWithRotary_result();
        try {
          try {
            await iface_.MoveToCWithRotaryAsync(args.SessionId, args.Inches, args.Diameter);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCWithRotary", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCWithRotary", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// HomeC takes only SessionId and maps the three declared errors into its result the same way
      /// HomeZ does.
      /// </summary>
      public async System.Threading.Tasks.Task HomeC_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        HomeC_args args = new HomeC_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        HomeC_result result = new HomeC_result();
        try {
          try {
            await iface_.HomeCAsync(args.SessionId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeC", Thrift.Protocol.TMessageType.Reply, seqid)); 
          // Write serialises only what was set on the result, which after a successful home is no
          // error field at all.
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeC", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// AutofocusLaserXY forwards SessionId and MovableComponent to the handler and stores the
      /// three declared errors in its result as the motion calls do.
      /// </summary>
      public async System.Threading.Tasks.Task AutofocusLaserXY_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        AutofocusLaserXY_args args = new AutofocusLaserXY_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        AutofocusLaserXY_result result = new AutofocusLaserXY_result();
        try {
          try {
            // MovableComponent is passed through exactly as decoded; which component it selects is
            // decided by the handler.
            await iface_.AutofocusLaserXYAsync(args.SessionId, args.MovableComponent);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXY", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXY", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// AutofocusLaserXR forwards SessionId, MovableComponent, XInches and Diameter in that order.
      /// It uses the same reply, declared-error and InternalError paths as every other method here.
      /// </summary>
      public async System.Threading.Tasks.Task AutofocusLaserXR_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        AutofocusLaserXR_args args = new AutofocusLaserXR_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        AutofocusLaserXR_result result = new AutofocusLaserXR_result();
        try {
          try {
            // Diameter here is read from AutofocusLaserXR_args and is distinct from the fields of
            // the same name on the rotary motion args structs.
            await iface_.AutofocusLaserXRAsync(args.SessionId, args.MovableComponent, args.XInches, args.Diameter);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nli) {
            result.NotLoggedIn = nli;
          } catch (UnrecoverableMachineProblems ump) {
            result.MachineProblems = ump;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXR", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appEx = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("AutofocusLaserXR", Thrift.Protocol.TMessageType.Exception, seqid));
          appEx.Write(oprot);
        }
        oprot.WriteMessageEnd();
        // This final flush completes the AutofocusLaserXR reply, after which the method's task
        // ends and the caller can read the next request.
        oprot.Transport.Flush();
      }

    }
    
  }
}
