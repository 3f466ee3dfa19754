/*
 * Sends remote calls for motion and laser autofocus probe commands through a Thrift client, and
 * turns each reply into either a normal return or a thrown exception. Every operation follows one
 * path. Begin_ calls send_, which writes a Call message named after the operation to oprot_,
 * holding the session id and any other arguments, and starts a transport flush. End_ finishes that
 * flush and calls recv_, which reads the reply from iprot_. All methods share oprot_, iprot_ and
 * seqid_, and none of them changes seqid_. Because recv_ reads whichever message comes next
 * without checking its name or sequence id, one Begin_/End_ pair must finish before another call
 * starts on the same client.
 */
namespace PELVEBEX.LaserSystem
{
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  
  /// <summary>
  /// LaserSystem
  /// </summary>
  internal partial class LaserSystem {
    public partial class Client : System.IDisposable, LaserSystem.Iface, LaserSystem.ISync, LaserSystem.IAsync {
      
      /// <summary>
      /// Blocking form of the call. Begin_MoveContinuouslyC gets null for both callback and state
      /// because no completion notification is wanted, and End_MoveContinuouslyC is called at once.
      /// The method therefore returns only after the reply has been read, or after one of the
      /// reply's errors has been thrown.
      /// </summary>
      public void MoveContinuouslyC(int sessionId, double magnitudeFraction)
      {
        System.IAsyncResult asyncResult = Begin_MoveContinuouslyC(null, null, sessionId, magnitudeFraction);
        End_MoveContinuouslyC(asyncResult);
      }
      
      /// <summary>
      /// Serializes the request in a fixed order: the header with the operation name, the Call type
      /// and the current seqid_, then the args struct, then the message end. For
      /// MoveContinuouslyC(3, 0.5) the args hold SessionId 3 and MagnitudeFraction 0.5. Nothing is
      /// read from iprot_ here.
      /// </summary>
      public System.IAsyncResult send_MoveContinuouslyC(System.AsyncCallback callback, object state, int sessionId, double magnitudeFraction)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyC", TMessageType.Call, seqid_));
        MoveContinuouslyC_args args = new MoveContinuouslyC_args();
        args.SessionId = sessionId;
        args.MagnitudeFraction = magnitudeFraction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // The returned IAsyncResult tracks the transport flush, not the reply. It must be handed
        // to the matching End_ method so that EndFlush runs and the reply is read.
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the reply to MoveContinuouslyC. A message of type Exception means the server failed
      /// at the protocol level, so a TApplicationException is read and thrown. Otherwise the result
      /// struct is read and checked for the three declared errors.
      /// </summary>
      public void recv_MoveContinuouslyC() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // ReadMessageEnd runs before the throw so that the input protocol is left past this
          // message and positioned for the next reply.
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveContinuouslyC_result result = new MoveContinuouslyC_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The checks run in a fixed order, so a result carrying both notLoggedIn and
        // machineProblems throws only NotLoggedIn. When no flag is set, the call has succeeded and
        // the method returns with no value.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Only forwards to send_, so callback and state reach the transport's BeginFlush unchanged
      /// and are used as that transport's flush handling decides.
      /// </summary>
      public System.IAsyncResult Begin_MoveContinuouslyCWithRotary(System.AsyncCallback callback, object state, int sessionId, double magnitudeFraction, double diameter)
      {
        return send_MoveContinuouslyCWithRotary(callback, state, sessionId, magnitudeFraction, diameter);
      }
      
      /// <summary>
      /// EndFlush comes first, so a transport failure during the flush is raised here before any
      /// reply is read. Only after that does recv_ read the server's answer and throw any declared
      /// error.
      /// </summary>
      public void End_MoveContinuouslyCWithRotary(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyCWithRotary();
      }

      /// <summary>
      /// Task.Run moves the blocking call onto a thread-pool thread. The awaiting caller is not
      /// blocked, but a pool thread is held until the reply arrives. Any exception thrown by recv_
      /// is rethrown at the await.
      /// </summary>
      public async System.Threading.Tasks.Task MoveContinuouslyCWithRotaryAsync(int sessionId, double magnitudeFraction, double diameter)
      {
        await System.Threading.Tasks.Task.Run(() => MoveContinuouslyCWithRotary(sessionId, magnitudeFraction, diameter));
      }

      /// <summary>
      /// Uses the same blocking pattern as MoveContinuouslyC, with the extra diameter argument
      /// passed through Begin_ to send_.
      /// </summary>
      public void MoveContinuouslyCWithRotary(int sessionId, double magnitudeFraction, double diameter)
      {
        System.IAsyncResult asyncResult = Begin_MoveContinuouslyCWithRotary(null, null, sessionId, magnitudeFraction, diameter);
        End_MoveContinuouslyCWithRotary(asyncResult);
      }
      
      /// <summary>
      /// Like send_MoveContinuouslyC, but the args struct has a third field, Diameter.
      /// MoveContinuouslyCWithRotary(3, 0.5, 4.0) writes SessionId 3, MagnitudeFraction 0.5 and
      /// Diameter 4.0 under the name MoveContinuouslyCWithRotary.
      /// </summary>
      public System.IAsyncResult send_MoveContinuouslyCWithRotary(System.AsyncCallback callback, object state, int sessionId, double magnitudeFraction, double diameter)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyCWithRotary", TMessageType.Call, seqid_));
        MoveContinuouslyCWithRotary_args args = new MoveContinuouslyCWithRotary_args();
        args.SessionId = sessionId;
        args.MagnitudeFraction = magnitudeFraction;
        args.Diameter = diameter;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Handles the reply like recv_MoveContinuouslyC, except that it reads a
      /// MoveContinuouslyCWithRotary_result. A protocol-level Exception message becomes a
      /// TApplicationException; otherwise interruptingError, notLoggedIn and machineProblems are
      /// checked in that order.
      /// </summary>
      public void recv_MoveContinuouslyCWithRotary() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveContinuouslyCWithRotary_result result = new MoveContinuouslyCWithRotary_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Starts StopMovingContinuouslyC, whose only argument is the session id.
      /// </summary>
      public System.IAsyncResult Begin_StopMovingContinuouslyC(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_StopMovingContinuouslyC(callback, state, sessionId);
      }
      
      /// <summary>
      /// Completes the flush begun by Begin_StopMovingContinuouslyC, then reads the reply.
      /// Returning without an exception means the server's result reported none of the three
      /// declared errors.
      /// </summary>
      public void End_StopMovingContinuouslyC(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopMovingContinuouslyC();
      }

      /// <summary>
      /// Runs the blocking StopMovingContinuouslyC on a thread-pool task. Errors from the reply
      /// surface when the returned task is awaited.
      /// </summary>
      public async System.Threading.Tasks.Task StopMovingContinuouslyCAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => StopMovingContinuouslyC(sessionId));
      }

      /// <summary>
      /// Blocks until the stop request has been flushed and its reply read, because Begin_ is
      /// followed at once by End_ with no callback.
      /// </summary>
      public void StopMovingContinuouslyC(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_StopMovingContinuouslyC(null, null, sessionId);
        End_StopMovingContinuouslyC(asyncResult);
      }
      
      /// <summary>
      /// The args struct carries only SessionId. The message is named StopMovingContinuouslyC and
      /// uses the current seqid_, like every other call here.
      /// </summary>
      public System.IAsyncResult send_StopMovingContinuouslyC(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopMovingContinuouslyC", TMessageType.Call, seqid_));
        StopMovingContinuouslyC_args args = new StopMovingContinuouslyC_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// The result type differs from the other operations, but the error order is the same: a
      /// TApplicationException for protocol-level failures, then interruptingError, notLoggedIn and
      /// machineProblems.
      /// </summary>
      public void recv_StopMovingContinuouslyC() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StopMovingContinuouslyC_result result = new StopMovingContinuouslyC_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Takes a VerticalIncrement in place of a magnitude fraction. Like the other blocking
      /// methods, it pairs Begin_ with an immediate End_.
      /// </summary>
      public void MoveIncrementallyC(int sessionId, VerticalIncrement increment)
      {
        System.IAsyncResult asyncResult = Begin_MoveIncrementallyC(null, null, sessionId, increment);
        End_MoveIncrementallyC(asyncResult);
      }
      
      public System.IAsyncResult Begin_MoveIncrementallyC(System.AsyncCallback callback, object state, int sessionId, VerticalIncrement increment)
      {
        return send_MoveIncrementallyC(callback, state, sessionId, increment);
      }
      
      /// <summary>
      /// Waits for the flush of the MoveIncrementallyC request, then reads and checks its reply
      /// through recv_MoveIncrementallyC.
      /// </summary>
      public void End_MoveIncrementallyC(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyC();
      }

      /// <summary>
      /// Awaitable wrapper around the blocking MoveIncrementallyC. Exceptions thrown by the reply
      /// handling come back through the task.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyCAsync(int sessionId, VerticalIncrement increment)
      {
        await System.Threading.Tasks.Task.Run(() => MoveIncrementallyC(sessionId, increment));
      }

      /// <summary>
      /// send_ puts the VerticalIncrement into the Increment field of the args. How it is encoded
      /// on the wire is left to the args struct's Write method.
      /// </summary>
      public System.IAsyncResult send_MoveIncrementallyC(System.AsyncCallback callback, object state, int sessionId, VerticalIncrement increment)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyC", TMessageType.Call, seqid_));
        MoveIncrementallyC_args args = new MoveIncrementallyC_args();
        args.SessionId = sessionId;
        args.Increment = increment;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the MoveIncrementallyC reply. As elsewhere, ReadMessageEnd is called before any
      /// throw so the protocol stays aligned on message boundaries.
      /// </summary>
      public void recv_MoveIncrementallyC() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveIncrementallyC_result result = new MoveIncrementallyC_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // interruptingError is checked first, so it wins over notLoggedIn and machineProblems if
        // the server set more than one.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Begin_ for the incremental move that also carries a diameter. It forwards all five
      /// arguments to send_MoveIncrementallyCWithRotary.
      /// </summary>
      public System.IAsyncResult Begin_MoveIncrementallyCWithRotary(System.AsyncCallback callback, object state, int sessionId, VerticalIncrement increment, double diameter)
      {
        return send_MoveIncrementallyCWithRotary(callback, state, sessionId, increment, diameter);
      }
      
      /// <summary>
      /// The flush must complete before recv_ reads, because the request has to leave the output
      /// transport before a reply can be expected.
      /// </summary>
      public void End_MoveIncrementallyCWithRotary(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyCWithRotary();
      }

      /// <summary>
      /// Wraps the blocking MoveIncrementallyCWithRotary in Task.Run, tying up a pool thread for
      /// the whole round trip.
      /// </summary>
      public async System.Threading.Tasks.Task MoveIncrementallyCWithRotaryAsync(int sessionId, VerticalIncrement increment, double diameter)
      {
        await System.Threading.Tasks.Task.Run(() => MoveIncrementallyCWithRotary(sessionId, increment, diameter));
      }

      /// <summary>
      /// Blocking form. It returns only after recv_MoveIncrementallyCWithRotary has read a result
      /// with no declared error set.
      /// </summary>
      public void MoveIncrementallyCWithRotary(int sessionId, VerticalIncrement increment, double diameter)
      {
        System.IAsyncResult asyncResult = Begin_MoveIncrementallyCWithRotary(null, null, sessionId, increment, diameter);
        End_MoveIncrementallyCWithRotary(asyncResult);
      }
      
      /// <summary>
      /// Writes SessionId, Increment and Diameter into the args under the message name
      /// MoveIncrementallyCWithRotary, then starts the flush.
      /// </summary>
      public System.IAsyncResult send_MoveIncrementallyCWithRotary(System.AsyncCallback callback, object state, int sessionId, VerticalIncrement increment, double diameter)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyCWithRotary", TMessageType.Call, seqid_));
        MoveIncrementallyCWithRotary_args args = new MoveIncrementallyCWithRotary_args();
        args.SessionId = sessionId;
        args.Increment = increment;
        args.Diameter = diameter;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reply handling for the incremental move with diameter. The same three result flags are
      /// tested, in the same order, after the result struct has been read.
      /// </summary>
      public void recv_MoveIncrementallyCWithRotary() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveIncrementallyCWithRotary_result result = new MoveIncrementallyCWithRotary_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Starts MoveToC. Its only arguments besides the session are inches.
      /// </summary>
      public System.IAsyncResult Begin_MoveToC(System.AsyncCallback callback, object state, int sessionId, double inches)
      {
        return send_MoveToC(callback, state, sessionId, inches);
      }
      
      /// <summary>
      /// Finishes the MoveToC flush, then reads the reply. Only then can the caller tell whether
      /// the server reported an error.
      /// </summary>
      public void End_MoveToC(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveToC();
      }

      /// <summary>
      /// Async wrapper that runs MoveToC on the thread pool.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToCAsync(int sessionId, double inches)
      {
        await System.Threading.Tasks.Task.Run(() => MoveToC(sessionId, inches));
      }

      /// <summary>
      /// Blocking form of MoveToC, built from Begin_MoveToC and End_MoveToC with no callback or
      /// state.
      /// </summary>
      public void MoveToC(int sessionId, double inches)
      {
        System.IAsyncResult asyncResult = Begin_MoveToC(null, null, sessionId, inches);
        End_MoveToC(asyncResult);
      }
      
      /// <summary>
      /// MoveToC(7, 2.5) writes a MoveToC call whose args hold SessionId 7 and Inches 2.5. The
      /// IAsyncResult returned covers only that flush.
      /// </summary>
      public System.IAsyncResult send_MoveToC(System.AsyncCallback callback, object state, int sessionId, double inches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveToC", TMessageType.Call, seqid_));
        MoveToC_args args = new MoveToC_args();
        args.SessionId = sessionId;
        args.Inches = inches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the MoveToC reply. A protocol-level Exception message is converted to a thrown
      /// TApplicationException before any result struct is read.
      /// </summary>
      public void recv_MoveToC() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveToC_result result = new MoveToC_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Starts MoveToCWithRotary, which adds diameter to the inches target.
      /// </summary>
      public System.IAsyncResult Begin_MoveToCWithRotary(System.AsyncCallback callback, object state, int sessionId, double inches, double diameter)
      {
        return send_MoveToCWithRotary(callback, state, sessionId, inches, diameter);
      }
      
      /// <summary>
      /// Completes the MoveToCWithRotary flush, then reads and checks its reply.
      /// </summary>
      public void End_MoveToCWithRotary(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveToCWithRotary();
      }

      /// <summary>
      /// Runs the blocking MoveToCWithRotary on a pool thread so the caller can await it.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToCWithRotaryAsync(int sessionId, double inches, double diameter)
      {
        await System.Threading.Tasks.Task.Run(() => MoveToCWithRotary(sessionId, inches, diameter));
      }

      /// <summary>
      /// Blocking form of MoveToCWithRotary, pairing Begin_ with an immediate End_.
      /// </summary>
      public void MoveToCWithRotary(int sessionId, double inches, double diameter)
      {
        System.IAsyncResult asyncResult = Begin_MoveToCWithRotary(null, null, sessionId, inches, diameter);
        End_MoveToCWithRotary(asyncResult);
      }
      
      /// <summary>
      /// MoveToCWithRotary(7, 2.5, 4.0) writes SessionId 7, Inches 2.5 and Diameter 4.0 into the
      /// args before the message end.
      /// </summary>
      public System.IAsyncResult send_MoveToCWithRotary(System.AsyncCallback callback, object state, int sessionId, double inches, double diameter)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveToCWithRotary", TMessageType.Call, seqid_));
        MoveToCWithRotary_args args = new MoveToCWithRotary_args();
        args.SessionId = sessionId;
        args.Inches = inches;
        args.Diameter = diameter;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reply handling for MoveToCWithRotary. With no result flag set, the method simply returns,
      /// which is the success case.
      /// </summary>
      public void recv_MoveToCWithRotary() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveToCWithRotary_result result = new MoveToCWithRotary_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Starts HomeC, which carries only the session id.
      /// </summary>
      public System.IAsyncResult Begin_HomeC(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_HomeC(callback, state, sessionId);
      }
      
      /// <summary>
      /// Completes the HomeC flush, then reads the reply through recv_HomeC.
      /// </summary>
      public void End_HomeC(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_HomeC();
      }

      /// <summary>
      /// Awaitable HomeC. A pool thread stays busy until the server's reply has been read.
      /// </summary>
      public async System.Threading.Tasks.Task HomeCAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => HomeC(sessionId));
      }

      /// <summary>
      /// Blocks until the HomeC reply has been read and checked.
      /// </summary>
      public void HomeC(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_HomeC(null, null, sessionId);
        End_HomeC(asyncResult);
      }
      
      /// <summary>
      /// The args struct holds only SessionId, written under the name HomeC.
      /// </summary>
      public System.IAsyncResult send_HomeC(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("HomeC", TMessageType.Call, seqid_));
        HomeC_args args = new HomeC_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the HomeC reply and throws TApplicationException, InterruptingError, NotLoggedIn or
      /// MachineProblems, in that order of precedence.
      /// </summary>
      public void recv_HomeC() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        HomeC_result result = new HomeC_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Blocking AutofocusLaserXY call. It passes a MovableComponent along with the session id.
      /// </summary>
      public void AutofocusLaserXY(int sessionId, MovableComponent movableComponent)
      {
        System.IAsyncResult asyncResult = Begin_AutofocusLaserXY(null, null, sessionId, movableComponent);
        End_AutofocusLaserXY(asyncResult);
      }
      
      /// <summary>
      /// Begin_ for AutofocusLaserXY. It forwards the MovableComponent unchanged to send_.
      /// </summary>
      public System.IAsyncResult Begin_AutofocusLaserXY(System.AsyncCallback callback, object state, int sessionId, MovableComponent movableComponent)
      {
        return send_AutofocusLaserXY(callback, state, sessionId, movableComponent);
      }
      
      /// <summary>
      /// Completes the AutofocusLaserXY flush, then reads the reply.
      /// </summary>
      public void End_AutofocusLaserXY(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_AutofocusLaserXY();
      }

      /// <summary>
      /// Runs AutofocusLaserXY on the thread pool for callers that await.
      /// </summary>
      public async System.Threading.Tasks.Task AutofocusLaserXYAsync(int sessionId, MovableComponent movableComponent)
      {
        await System.Threading.Tasks.Task.Run(() => AutofocusLaserXY(sessionId, movableComponent));
      }

      /// <summary>
      /// Stores the MovableComponent in the args' MovableComponent field beside SessionId. The args
      /// struct's Write decides how that value is serialized.
      /// </summary>
      public System.IAsyncResult send_AutofocusLaserXY(System.AsyncCallback callback, object state, int sessionId, MovableComponent movableComponent)
      {
        oprot_.WriteMessageBegin(new TMessage("AutofocusLaserXY", TMessageType.Call, seqid_));
        AutofocusLaserXY_args args = new AutofocusLaserXY_args();
        args.SessionId = sessionId;
        args.MovableComponent = movableComponent;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the AutofocusLaserXY reply. Its error handling matches every other recv_ method.
      /// </summary>
      public void recv_AutofocusLaserXY() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        AutofocusLaserXY_result result = new AutofocusLaserXY_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Blocking AutofocusLaserXR call with four arguments: session, MovableComponent, xInches and
      /// diameter.
      /// </summary>
      public void AutofocusLaserXR(int sessionId, MovableComponent movableComponent, double xInches, double diameter)
      {
        System.IAsyncResult asyncResult = Begin_AutofocusLaserXR(null, null, sessionId, movableComponent, xInches, diameter);
        End_AutofocusLaserXR(asyncResult);
      }
      
      /// <summary>
      /// Begin_ for AutofocusLaserXR. All four arguments go straight to send_.
      /// </summary>
      public System.IAsyncResult Begin_AutofocusLaserXR(System.AsyncCallback callback, object state, int sessionId, MovableComponent movableComponent, double xInches, double diameter)
      {
        return send_AutofocusLaserXR(callback, state, sessionId, movableComponent, xInches, diameter);
      }
      
      /// <summary>
      /// Completes the AutofocusLaserXR flush, then reads the reply.
      /// </summary>
      public void End_AutofocusLaserXR(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_AutofocusLaserXR();
      }

      /// <summary>
      /// Awaitable AutofocusLaserXR, using Task.Run around the blocking call.
      /// </summary>
      public async System.Threading.Tasks.Task AutofocusLaserXRAsync(int sessionId, MovableComponent movableComponent, double xInches, double diameter)
      {
        await System.Threading.Tasks.Task.Run(() => AutofocusLaserXR(sessionId, movableComponent, xInches, diameter));
      }

      /// <summary>
      /// Writes four args fields in this order of assignment: SessionId, MovableComponent, XInches
      /// and Diameter. For example, (5, component, 1.25, 3.0) sets XInches 1.25 and Diameter 3.0.
      /// </summary>
      public System.IAsyncResult send_AutofocusLaserXR(System.AsyncCallback callback, object state, int sessionId, MovableComponent movableComponent, double xInches, double diameter)
      {
        oprot_.WriteMessageBegin(new TMessage("AutofocusLaserXR", TMessageType.Call, seqid_));
        AutofocusLaserXR_args args = new AutofocusLaserXR_args();
        args.SessionId = sessionId;
        args.MovableComponent = movableComponent;
        args.XInches = xInches;
        args.Diameter = diameter;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the AutofocusLaserXR reply. The result flags are checked only after ReadMessageEnd,
      /// so the stream is already past this message.
      /// </summary>
      public void recv_AutofocusLaserXR() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        AutofocusLaserXR_result result = new AutofocusLaserXR_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Blocking ExtendLaserAutofocusProbe call, with only the session id as argument.
      /// </summary>
      public void ExtendLaserAutofocusProbe(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_ExtendLaserAutofocusProbe(null, null, sessionId);
        End_ExtendLaserAutofocusProbe(asyncResult);
      }
      
      public System.IAsyncResult Begin_ExtendLaserAutofocusProbe(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ExtendLaserAutofocusProbe(callback, state, sessionId);
      }
      
      /// <summary>
      /// Completes the flush of the extend request, then reads the reply.
      /// </summary>
      public void End_ExtendLaserAutofocusProbe(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ExtendLaserAutofocusProbe();
      }

      /// <summary>
      /// Runs ExtendLaserAutofocusProbe on the thread pool.
      /// </summary>
      public async System.Threading.Tasks.Task ExtendLaserAutofocusProbeAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => ExtendLaserAutofocusProbe(sessionId));
      }

      /// <summary>
      /// The args hold only SessionId, written under the name ExtendLaserAutofocusProbe.
      /// </summary>
      public System.IAsyncResult send_ExtendLaserAutofocusProbe(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("ExtendLaserAutofocusProbe", TMessageType.Call, seqid_));
        ExtendLaserAutofocusProbe_args args = new ExtendLaserAutofocusProbe_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the ExtendLaserAutofocusProbe reply, applying the same three-flag order as the other
      /// calls.
      /// </summary>
      public void recv_ExtendLaserAutofocusProbe() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ExtendLaserAutofocusProbe_result result = new ExtendLaserAutofocusProbe_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Blocking RetractLaserAutofocusProbe call, with only the session id as argument.
      /// </summary>
      public void RetractLaserAutofocusProbe(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_RetractLaserAutofocusProbe(null, null, sessionId);
        End_RetractLaserAutofocusProbe(asyncResult);
      }
      
      public System.IAsyncResult Begin_RetractLaserAutofocusProbe(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_RetractLaserAutofocusProbe(callback, state, sessionId);
      }
      
      /// <summary>
      /// Completes the flush of the retract request, then reads the reply.
      /// </summary>
      public void End_RetractLaserAutofocusProbe(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RetractLaserAutofocusProbe();
      }

      /// <summary>
      /// Runs RetractLaserAutofocusProbe on the thread pool.
      /// </summary>
      public async System.Threading.Tasks.Task RetractLaserAutofocusProbeAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => RetractLaserAutofocusProbe(sessionId));
      }

      /// <summary>
      /// The args hold only SessionId, written under the name RetractLaserAutofocusProbe.
      /// </summary>
      public System.IAsyncResult send_RetractLaserAutofocusProbe(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("RetractLaserAutofocusProbe", TMessageType.Call, seqid_));
        RetractLaserAutofocusProbe_args args = new RetractLaserAutofocusProbe_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the RetractLaserAutofocusProbe reply. A success returns nothing, and any set error
      /// flag becomes a thrown exception.
      /// </summary>
      public void recv_RetractLaserAutofocusProbe() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        RetractLaserAutofocusProbe_result result = new RetractLaserAutofocusProbe_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Blocking call that sends an int inductance for the extended probe state.
      /// </summary>
      public void SetLaserAutofocusProbeExtendedInductance(int sessionId, int inductance)
      {
        System.IAsyncResult asyncResult = Begin_SetLaserAutofocusProbeExtendedInductance(null, null, sessionId, inductance);
        End_SetLaserAutofocusProbeExtendedInductance(asyncResult);
      }
      
      /// <summary>
      /// Begin_ for SetLaserAutofocusProbeExtendedInductance. It forwards the session id and
      /// inductance to send_.
      /// </summary>
      public System.IAsyncResult Begin_SetLaserAutofocusProbeExtendedInductance(System.AsyncCallback callback, object state, int sessionId, int inductance)
      {
        return send_SetLaserAutofocusProbeExtendedInductance(callback, state, sessionId, inductance);
      }
      
      /// <summary>
      /// Completes the flush, then reads the reply for the extended inductance setting.
      /// </summary>
      public void End_SetLaserAutofocusProbeExtendedInductance(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetLaserAutofocusProbeExtendedInductance();
      }

      /// <summary>
      /// Awaitable form of the extended inductance setter.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserAutofocusProbeExtendedInductanceAsync(int sessionId, int inductance)
      {
        await System.Threading.Tasks.Task.Run(() => SetLaserAutofocusProbeExtendedInductance(sessionId, inductance));
      }

      /// <summary>
      /// SetLaserAutofocusProbeExtendedInductance(2, 150) writes SessionId 2 and Inductance 150. No
      /// range check is made on the client side.
      /// </summary>
      public System.IAsyncResult send_SetLaserAutofocusProbeExtendedInductance(System.AsyncCallback callback, object state, int sessionId, int inductance)
      {
        oprot_.WriteMessageBegin(new TMessage("SetLaserAutofocusProbeExtendedInductance", TMessageType.Call, seqid_));
        SetLaserAutofocusProbeExtendedInductance_args args = new SetLaserAutofocusProbeExtendedInductance_args();
        args.SessionId = sessionId;
        args.Inductance = inductance;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the reply for the extended inductance setter, in the same order as the other recv_
      /// methods.
      /// </summary>
      public void recv_SetLaserAutofocusProbeExtendedInductance() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetLaserAutofocusProbeExtendedInductance_result result = new SetLaserAutofocusProbeExtendedInductance_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Blocking call that sends an int inductance for the retracted probe state.
      /// </summary>
      public void SetLaserAutofocusProbeRetractedInductance(int sessionId, int inductance)
      {
        System.IAsyncResult asyncResult = Begin_SetLaserAutofocusProbeRetractedInductance(null, null, sessionId, inductance);
        End_SetLaserAutofocusProbeRetractedInductance(asyncResult);
      }
      
      /// <summary>
      /// Begin_ for the retracted inductance setter. It forwards both ints to send_.
      /// </summary>
      public System.IAsyncResult Begin_SetLaserAutofocusProbeRetractedInductance(System.AsyncCallback callback, object state, int sessionId, int inductance)
      {
        return send_SetLaserAutofocusProbeRetractedInductance(callback, state, sessionId, inductance);
      }
      
      /// <summary>
      /// Completes the flush, then reads the reply for the retracted inductance setting.
      /// </summary>
      public void End_SetLaserAutofocusProbeRetractedInductance(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetLaserAutofocusProbeRetractedInductance();
      }

      /// <summary>
      /// Awaitable form of the retracted inductance setter.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserAutofocusProbeRetractedInductanceAsync(int sessionId, int inductance)
      {
        await System.Threading.Tasks.Task.Run(() => SetLaserAutofocusProbeRetractedInductance(sessionId, inductance));
      }

      /// <summary>
      /// Writes SessionId and Inductance under the name SetLaserAutofocusProbeRetractedInductance.
      /// Only the name and args type tell it apart from the extended setter.
      /// </summary>
      public System.IAsyncResult send_SetLaserAutofocusProbeRetractedInductance(System.AsyncCallback callback, object state, int sessionId, int inductance)
      {
        oprot_.WriteMessageBegin(new TMessage("SetLaserAutofocusProbeRetractedInductance", TMessageType.Call, seqid_));
        SetLaserAutofocusProbeRetractedInductance_args args = new SetLaserAutofocusProbeRetractedInductance_args();
        args.SessionId = sessionId;
        args.Inductance = inductance;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      
      /// <summary>
      /// Reads the reply for the retracted inductance setter and throws whichever declared error is
      /// set first.
      /// </summary>
      public void recv_SetLaserAutofocusProbeRetractedInductance() {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetLaserAutofocusProbeRetractedInductance_result result = new SetLaserAutofocusProbeRetractedInductance_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }
      
      /// <summary>
      /// Begin_ for RecordLaserAutofocusProbeExtendedInductance. Only the session id is sent;
      /// nothing else is passed in to record.
      /// </summary>
      public System.IAsyncResult Begin_RecordLaserAutofocusProbeExtendedInductance(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_RecordLaserAutofocusProbeExtendedInductance(callback, state, sessionId);
      }
      
      /// <summary>
      /// Completes the flush of the record request, then calls
      /// recv_RecordLaserAutofocusProbeExtendedInductance to read its reply.
      /// </summary>
      public void End_RecordLaserAutofocusProbeExtendedInductance(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RecordLaserAutofocusProbeExtendedInductance();
      }
    }
  }
}
