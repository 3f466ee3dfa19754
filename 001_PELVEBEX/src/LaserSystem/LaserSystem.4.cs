/*
 * Client-side stubs for remote calls that move the machine's XY and rotary axes continuously or by
 * increments, stop continuous motion, and go to a position. Every call follows the same path:
 * send_ writes a named Call message and its argument struct to oprot_ and begins a flush; End_
 * finishes the flush and hands off to recv_, which reads the reply from iprot_. Reply errors come
 * back as exceptions. The blocking methods chain Begin_ and End_, and the Async methods run the
 * blocking form on a thread-pool task. All calls share oprot_, iprot_ and seqid_, and no shown
 * method takes a lock, so one call's reply must be read before the next call is sent on the same
 * client.
 */
using System;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem {
      internal partial class LaserSystem {
    public partial class Client : IDisposable, LaserSystem.Iface, LaserSystem.ISync, LaserSystem.IAsync {

      /// <summary>
      /// Reads the reply to a MoveContinuouslyXY call; it returns nothing on success and otherwise
      /// turns the reply into an exception.
      /// </summary>
      public void recv_MoveContinuouslyXY()
      {
        // The message header is read first because its type decides whether the body that follows
        // is an application exception or this method's result struct.
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception-typed reply has a TApplicationException body rather than a result struct,
        // so it needs its own decode path.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message end is consumed before throwing, so iprot_ is left at a message boundary
          // and a later call's reply can still be read.
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct holds only optional error fields; its __isset flags show which one, if
        // any, the server filled in.
        MoveContinuouslyXY_result result = new MoveContinuouslyXY_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The checks run in a fixed order and the first set flag wins. For example, if both
        // notLoggedIn and machineProblems were set, NotLoggedIn is thrown and MachineProblems is
        // dropped.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // Reaching here means no error flag was set, which is the only success outcome because the
        // operation returns no value.
        return;
      }

      /// <summary>
      /// Starts the XR continuous move without waiting. The returned IAsyncResult must later be
      /// passed to End_MoveContinuouslyXR, or the reply is never read off iprot_.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyXR(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches)
      {
        return send_MoveContinuouslyXR(callback, state, sessionId, directionRadians, magnitudeFraction, centerXInches, diameterInches);
      }

      /// <summary>
      /// Blocks until the request bytes are flushed, then reads the reply synchronously. Any
      /// server-side error is thrown from here, not from Begin_.
      /// </summary>
      public void End_MoveContinuouslyXR(IAsyncResult asyncResult)
      {
        // EndFlush comes before recv_ because the request has to be fully written before a reply
        // to it can be expected.
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyXR();
      }

      /// <summary>
      /// Awaiting this holds a thread-pool thread for the whole round trip, since the blocking call
      /// runs inside Task.Run. Exceptions thrown by recv_ come back to the awaiting caller through
      /// the task.
      /// </summary>
      public async Task MoveContinuouslyXRAsync(int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches)
      {
        await Task.Run(() =>
        {
          MoveContinuouslyXR(sessionId, directionRadians, magnitudeFraction, centerXInches, diameterInches);
        });
      }

      /// <summary>
      /// The blocking form passes null for both callback and state, so no completion callback
      /// fires. It calls End_ at once, which makes the call synchronous from send through reply.
      /// </summary>
      public void MoveContinuouslyXR(int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyXR(null, null, sessionId, directionRadians, magnitudeFraction, centerXInches, diameterInches);
        End_MoveContinuouslyXR(asyncResult);
      }

      /// <summary>
      /// Writes the call header, the five arguments and the message end, then begins flushing the
      /// transport. For example, sessionId 7, directionRadians 1.57, magnitudeFraction 0.5,
      /// centerXInches 2.0 and diameterInches 3.0 are copied one for one into the args struct
      /// before it is serialized.
      /// </summary>
      public IAsyncResult send_MoveContinuouslyXR(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches)
      {
        // The method name in the header must match the server's name for the operation, and the
        // message type is Call because a reply is expected. seqid_ is read here and is not changed
        // by this method.
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyXR", TMessageType.Call, seqid_));
        MoveContinuouslyXR_args args = new MoveContinuouslyXR_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.MagnitudeFraction = magnitudeFraction;
        args.CenterXInches = centerXInches;
        args.DiameterInches = diameterInches;
        // The args struct is serialized only after all fields are assigned, so every value is in
        // place when it is written.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Nothing reaches the server until this flush, because earlier writes may only fill the
        // transport's buffer. The callback and state given to Begin_ are passed through to the
        // flush.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the MoveContinuouslyXR reply in the same way as the other recv_ methods: an
      /// application exception is thrown first, then the first set flag out of interruptingError,
      /// notLoggedIn and machineProblems.
      /// </summary>
      public void recv_MoveContinuouslyXR()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // A new result object is made for each reply, so no error flag carries over from an
        // earlier call.
        MoveContinuouslyXR_result result = new MoveContinuouslyXR_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // interruptingError is checked before the session and machine errors, so it takes
        // precedence whenever the server sets more than one field.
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
      /// Starts the rotary variant of the continuous XY move. Unlike the XR form it sends no center
      /// X, only direction, magnitude fraction and diameter.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyXYWithRotary(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction, double diameterInches)
      {
        return send_MoveContinuouslyXYWithRotary(callback, state, sessionId, directionRadians, magnitudeFraction, diameterInches);
      }

      /// <summary>
      /// Must be given the IAsyncResult from the matching Begin_MoveContinuouslyXYWithRotary,
      /// because EndFlush ends the flush that that call started on oprot_.
      /// </summary>
      public void End_MoveContinuouslyXYWithRotary(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyXYWithRotary();
      }

      /// <summary>
      /// Runs the blocking call on the thread pool. Cancelling is not possible once it starts,
      /// because no token is passed.
      /// </summary>
      public async Task MoveContinuouslyXYWithRotaryAsync(int sessionId, double directionRadians, double magnitudeFraction, double diameterInches)
      {
        await Task.Run(() =>
        {
          MoveContinuouslyXYWithRotary(sessionId, directionRadians, magnitudeFraction, diameterInches);
        });
      }

      /// <summary>
      /// Sends the request and then blocks until the reply is read or an exception is thrown.
      /// </summary>
      public void MoveContinuouslyXYWithRotary(int sessionId, double directionRadians, double magnitudeFraction, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyXYWithRotary(null, null, sessionId, directionRadians, magnitudeFraction, diameterInches);
        End_MoveContinuouslyXYWithRotary(asyncResult);
      }

      /// <summary>
      /// Serializes four arguments. The diameterInches value goes out exactly as given, and no
      /// range check is done on the client side.
      /// </summary>
      public IAsyncResult send_MoveContinuouslyXYWithRotary(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyXYWithRotary", TMessageType.Call, seqid_));
        MoveContinuouslyXYWithRotary_args args = new MoveContinuouslyXYWithRotary_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.MagnitudeFraction = magnitudeFraction;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Uses the same three-error decode order as the other move operations, so callers can handle
      /// all of them the same way.
      /// </summary>
      public void recv_MoveContinuouslyXYWithRotary()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveContinuouslyXYWithRotary_result result = new MoveContinuouslyXYWithRotary_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // This throws the exception object that came back in the result struct, so its contents
        // are what the server sent.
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
      /// Starts the calibration form of the rotary continuous move, which carries only session,
      /// direction and magnitude fraction, with no diameter argument.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction)
      {
        return send_MoveContinuouslyXYWithRotaryForCalibration(callback, state, sessionId, directionRadians, magnitudeFraction);
      }

      /// <summary>
      /// Completes the flush and then reads and checks the reply, so callers of Begin_ see server
      /// errors only when they call this.
      /// </summary>
      public void End_MoveContinuouslyXYWithRotaryForCalibration(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyXYWithRotaryForCalibration();
      }

      /// <summary>
      /// Awaitable wrapper; its completion means the server has replied, not just that the request
      /// was sent.
      /// </summary>
      public async Task MoveContinuouslyXYWithRotaryForCalibrationAsync(int sessionId, double directionRadians, double magnitudeFraction)
      {
        await Task.Run(() =>
        {
          MoveContinuouslyXYWithRotaryForCalibration(sessionId, directionRadians, magnitudeFraction);
        });
      }

      /// <summary>
      /// Blocking calibration move; the same three error types as the non-calibration rotary move
      /// can be thrown here.
      /// </summary>
      public void MoveContinuouslyXYWithRotaryForCalibration(int sessionId, double directionRadians, double magnitudeFraction)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyXYWithRotaryForCalibration(null, null, sessionId, directionRadians, magnitudeFraction);
        End_MoveContinuouslyXYWithRotaryForCalibration(asyncResult);
      }

      /// <summary>
      /// Writes the three-field args struct under the method name
      /// MoveContinuouslyXYWithRotaryForCalibration.
      /// </summary>
      public IAsyncResult send_MoveContinuouslyXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyXYWithRotaryForCalibration", TMessageType.Call, seqid_));
        MoveContinuouslyXYWithRotaryForCalibration_args args = new MoveContinuouslyXYWithRotaryForCalibration_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.MagnitudeFraction = magnitudeFraction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the calibration move reply. An Exception-typed message is decoded before any result
      /// fields are looked at.
      /// </summary>
      public void recv_MoveContinuouslyXYWithRotaryForCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveContinuouslyXYWithRotaryForCalibration_result result = new MoveContinuouslyXYWithRotaryForCalibration_result();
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
      /// Starts a request to stop continuous XY motion, identified by session id alone.
      /// </summary>
      public IAsyncResult Begin_StopMovingContinuouslyXY(AsyncCallback callback, object state, int sessionId)
      {
        return send_StopMovingContinuouslyXY(callback, state, sessionId);
      }

      /// <summary>
      /// Ends the flush and then reads the stop reply. Its recv_ checks fewer error kinds than the
      /// move calls do.
      /// </summary>
      public void End_StopMovingContinuouslyXY(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopMovingContinuouslyXY();
      }

      /// <summary>
      /// Task-based stop; like the other Async methods, it blocks a pool thread until the stop
      /// reply arrives.
      /// </summary>
      public async Task StopMovingContinuouslyXYAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          StopMovingContinuouslyXY(sessionId);
        });
      }

      /// <summary>
      /// Blocking stop; it returns only after the server has replied.
      /// </summary>
      public void StopMovingContinuouslyXY(int sessionId)
      {
        IAsyncResult asyncResult = Begin_StopMovingContinuouslyXY(null, null, sessionId);
        End_StopMovingContinuouslyXY(asyncResult);
      }

      /// <summary>
      /// Only the session id goes in the args struct, so this request is smaller than any move
      /// request.
      /// </summary>
      public IAsyncResult send_StopMovingContinuouslyXY(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopMovingContinuouslyXY", TMessageType.Call, seqid_));
        StopMovingContinuouslyXY_args args = new StopMovingContinuouslyXY_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the stop reply. Only interruptingError and notLoggedIn are checked, so a
      /// machineProblems field is never thrown here.
      /// </summary>
      public void recv_StopMovingContinuouslyXY()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StopMovingContinuouslyXY_result result = new StopMovingContinuouslyXY_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // As with the move replies, an interruption is reported ahead of a login failure if both
        // flags are set.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Starts the XR stop request, which has the same shape as the XY stop and a different method
      /// name.
      /// </summary>
      public IAsyncResult Begin_StopMovingContinuouslyXR(AsyncCallback callback, object state, int sessionId)
      {
        return send_StopMovingContinuouslyXR(callback, state, sessionId);
      }

      /// <summary>
      /// Calling this twice for one Begin_ would make a second recv_ try to read a reply that was
      /// never requested.
      /// </summary>
      public void End_StopMovingContinuouslyXR(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopMovingContinuouslyXR();
      }

      public async Task StopMovingContinuouslyXRAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          StopMovingContinuouslyXR(sessionId);
        });
      }

      /// <summary>
      /// Blocking XR stop; it returns once the server confirms or throws one of the two error
      /// types.
      /// </summary>
      public void StopMovingContinuouslyXR(int sessionId)
      {
        IAsyncResult asyncResult = Begin_StopMovingContinuouslyXR(null, null, sessionId);
        End_StopMovingContinuouslyXR(asyncResult);
      }

      /// <summary>
      /// Sends StopMovingContinuouslyXR with the session id as its only argument.
      /// </summary>
      public IAsyncResult send_StopMovingContinuouslyXR(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopMovingContinuouslyXR", TMessageType.Call, seqid_));
        StopMovingContinuouslyXR_args args = new StopMovingContinuouslyXR_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the XR stop reply and checks the same two error flags as the XY stop.
      /// </summary>
      public void recv_StopMovingContinuouslyXR()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StopMovingContinuouslyXR_result result = new StopMovingContinuouslyXR_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Starts an incremental XY move. The step is passed as an XYIncrement value together with a
      /// direction in radians.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyXY(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment)
      {
        return send_MoveIncrementallyXY(callback, state, sessionId, directionRadians, increment);
      }

      /// <summary>
      /// Finishes the incremental move call; errors reported by the server are thrown here.
      /// </summary>
      public void End_MoveIncrementallyXY(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyXY();
      }

      /// <summary>
      /// Wraps the blocking incremental move in Task.Run so it can be awaited.
      /// </summary>
      public async Task MoveIncrementallyXYAsync(int sessionId, double directionRadians, XYIncrement increment)
      {
        await Task.Run(() =>
        {
          MoveIncrementallyXY(sessionId, directionRadians, increment);
        });
      }

      /// <summary>
      /// Blocking incremental move, made up of Begin_ followed immediately by End_.
      /// </summary>
      public void MoveIncrementallyXY(int sessionId, double directionRadians, XYIncrement increment)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyXY(null, null, sessionId, directionRadians, increment);
        End_MoveIncrementallyXY(asyncResult);
      }

      /// <summary>
      /// Packs the session, direction and increment into the args struct and writes them.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyXY(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyXY", TMessageType.Call, seqid_));
        MoveIncrementallyXY_args args = new MoveIncrementallyXY_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        // The increment is stored by assignment and serialized by args.Write when that runs a line
        // later.
        args.Increment = increment;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Checks the incremental move reply for interruption, login and machine errors, in that
      /// order.
      /// </summary>
      public void recv_MoveIncrementallyXY()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveIncrementallyXY_result result = new MoveIncrementallyXY_result();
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
      /// Starts the XR incremental move, which adds center X and diameter to the incremental XY
      /// arguments.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyXR(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches)
      {
        return send_MoveIncrementallyXR(callback, state, sessionId, directionRadians, increment, centerXInches, diameterInches);
      }

      /// <summary>
      /// Ends the flush begun by Begin_MoveIncrementallyXR and reads its reply.
      /// </summary>
      public void End_MoveIncrementallyXR(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyXR();
      }

      /// <summary>
      /// Async form of the XR incremental move; it returns a Task that faults if recv_ throws.
      /// </summary>
      public async Task MoveIncrementallyXRAsync(int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches)
      {
        await Task.Run(() =>
        {
          MoveIncrementallyXR(sessionId, directionRadians, increment, centerXInches, diameterInches);
        });
      }

      /// <summary>
      /// Blocking XR incremental move.
      /// </summary>
      public void MoveIncrementallyXR(int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyXR(null, null, sessionId, directionRadians, increment, centerXInches, diameterInches);
        End_MoveIncrementallyXR(asyncResult);
      }

      /// <summary>
      /// Sends five arguments: session, direction, increment, center X and diameter, each set on
      /// the args struct before it is written.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyXR(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyXR", TMessageType.Call, seqid_));
        MoveIncrementallyXR_args args = new MoveIncrementallyXR_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.Increment = increment;
        args.CenterXInches = centerXInches;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the XR incremental reply using the shared three-error order.
      /// </summary>
      public void recv_MoveIncrementallyXR()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveIncrementallyXR_result result = new MoveIncrementallyXR_result();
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
      /// Starts the rotary incremental move, which takes a diameter but no center X.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyXYWithRotary(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment, double diameterInches)
      {
        return send_MoveIncrementallyXYWithRotary(callback, state, sessionId, directionRadians, increment, diameterInches);
      }

      /// <summary>
      /// Completes the rotary incremental call and surfaces any error.
      /// </summary>
      public void End_MoveIncrementallyXYWithRotary(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyXYWithRotary();
      }

      /// <summary>
      /// Task wrapper for the rotary incremental move.
      /// </summary>
      public async Task MoveIncrementallyXYWithRotaryAsync(int sessionId, double directionRadians, XYIncrement increment, double diameterInches)
      {
        await Task.Run(() =>
        {
          MoveIncrementallyXYWithRotary(sessionId, directionRadians, increment, diameterInches);
        });
      }

      /// <summary>
      /// Blocking rotary incremental move.
      /// </summary>
      public void MoveIncrementallyXYWithRotary(int sessionId, double directionRadians, XYIncrement increment, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyXYWithRotary(null, null, sessionId, directionRadians, increment, diameterInches);
        End_MoveIncrementallyXYWithRotary(asyncResult);
      }

      /// <summary>
      /// Writes session, direction, increment and diameter under the name
      /// MoveIncrementallyXYWithRotary.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyXYWithRotary(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyXYWithRotary", TMessageType.Call, seqid_));
        MoveIncrementallyXYWithRotary_args args = new MoveIncrementallyXYWithRotary_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.Increment = increment;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the rotary incremental reply and throws the first error flag found.
      /// </summary>
      public void recv_MoveIncrementallyXYWithRotary()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveIncrementallyXYWithRotary_result result = new MoveIncrementallyXYWithRotary_result();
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
      /// Starts the calibration incremental rotary move, which sends no diameter.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment)
      {
        return send_MoveIncrementallyXYWithRotaryForCalibration(callback, state, sessionId, directionRadians, increment);
      }

      /// <summary>
      /// Ends the flush and reads the calibration incremental reply.
      /// </summary>
      public void End_MoveIncrementallyXYWithRotaryForCalibration(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyXYWithRotaryForCalibration();
      }

      /// <summary>
      /// Awaitable calibration incremental move.
      /// </summary>
      public async Task MoveIncrementallyXYWithRotaryForCalibrationAsync(int sessionId, double directionRadians, XYIncrement increment)
      {
        await Task.Run(() =>
        {
          MoveIncrementallyXYWithRotaryForCalibration(sessionId, directionRadians, increment);
        });
      }

      /// <summary>
      /// Blocking calibration incremental move.
      /// </summary>
      public void MoveIncrementallyXYWithRotaryForCalibration(int sessionId, double directionRadians, XYIncrement increment)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyXYWithRotaryForCalibration(null, null, sessionId, directionRadians, increment);
        End_MoveIncrementallyXYWithRotaryForCalibration(asyncResult);
      }

      /// <summary>
      /// Serializes three fields: session, direction and increment.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyXYWithRotaryForCalibration", TMessageType.Call, seqid_));
        MoveIncrementallyXYWithRotaryForCalibration_args args = new MoveIncrementallyXYWithRotaryForCalibration_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.Increment = increment;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the reply and checks the same three errors as the other move calls.
      /// </summary>
      public void recv_MoveIncrementallyXYWithRotaryForCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveIncrementallyXYWithRotaryForCalibration_result result = new MoveIncrementallyXYWithRotaryForCalibration_result();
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
      /// Starts an absolute move to a Position2D. The call also names the MovableComponent to move
      /// and a MotionClippingBehavior, which is sent to the server as given.
      /// </summary>
      public IAsyncResult Begin_GoToXY(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior)
      {
        return send_GoToXY(callback, state, sessionId, position, movableComponent, motionClippingBehavior);
      }

      /// <summary>
      /// Finishes the GoToXY call. The position actually reached is not returned, and only errors
      /// come back.
      /// </summary>
      public void End_GoToXY(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_GoToXY();
      }

      /// <summary>
      /// Async form of GoToXY; awaiting it waits for the server's reply.
      /// </summary>
      public async Task GoToXYAsync(int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior)
      {
        await Task.Run(() =>
        {
          GoToXY(sessionId, position, movableComponent, motionClippingBehavior);
        });
      }

      /// <summary>
      /// Blocking GoToXY.
      /// </summary>
      public void GoToXY(int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior)
      {
        IAsyncResult asyncResult = Begin_GoToXY(null, null, sessionId, position, movableComponent, motionClippingBehavior);
        End_GoToXY(asyncResult);
      }

      /// <summary>
      /// Writes the session, target position, component and clipping behavior into the args struct,
      /// then flushes.
      /// </summary>
      public IAsyncResult send_GoToXY(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior)
      {
        oprot_.WriteMessageBegin(new TMessage("GoToXY", TMessageType.Call, seqid_));
        GoToXY_args args = new GoToXY_args();
        args.SessionId = sessionId;
        args.Position = position;
        // The component and clipping values are written by reference, or as enum values, just as
        // the caller passed them, with no conversion on the client side.
        args.MovableComponent = movableComponent;
        args.MotionClippingBehavior = motionClippingBehavior;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the GoToXY reply; a TApplicationException is thrown before any result flag is
      /// checked.
      /// </summary>
      public void recv_GoToXY()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GoToXY_result result = new GoToXY_result();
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
      /// Starts the rotary form of GoToXY, which replaces the clipping behavior with a diameter in
      /// inches.
      /// </summary>
      public IAsyncResult Begin_GoToXYWithRotary(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        return send_GoToXYWithRotary(callback, state, sessionId, position, movableComponent, diameterInches);
      }

      /// <summary>
      /// Completes the rotary go-to and throws any returned error.
      /// </summary>
      public void End_GoToXYWithRotary(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_GoToXYWithRotary();
      }

      /// <summary>
      /// Task wrapper for the rotary go-to.
      /// </summary>
      public async Task GoToXYWithRotaryAsync(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        await Task.Run(() =>
        {
          GoToXYWithRotary(sessionId, position, movableComponent, diameterInches);
        });
      }

      /// <summary>
      /// Blocking rotary go-to.
      /// </summary>
      public void GoToXYWithRotary(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_GoToXYWithRotary(null, null, sessionId, position, movableComponent, diameterInches);
        End_GoToXYWithRotary(asyncResult);
      }

      /// <summary>
      /// Sends session, position, component and diameter under the name GoToXYWithRotary.
      /// </summary>
      public IAsyncResult send_GoToXYWithRotary(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("GoToXYWithRotary", TMessageType.Call, seqid_));
        GoToXYWithRotary_args args = new GoToXYWithRotary_args();
        args.SessionId = sessionId;
        args.Position = position;
        args.MovableComponent = movableComponent;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the rotary go-to reply using the usual order: application exception, then
      /// interruption, login and machine errors.
      /// </summary>
      public void recv_GoToXYWithRotary()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GoToXYWithRotary_result result = new GoToXYWithRotary_result();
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
      /// Starts the calibration form of the rotary go-to, which sends no diameter and no clipping
      /// behavior.
      /// </summary>
      public IAsyncResult Begin_GoToXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent)
      {
        return send_GoToXYWithRotaryForCalibration(callback, state, sessionId, position, movableComponent);
      }

      /// <summary>
      /// Ends the flush and reads the calibration go-to reply.
      /// </summary>
      public void End_GoToXYWithRotaryForCalibration(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_GoToXYWithRotaryForCalibration();
      }

      /// <summary>
      /// Awaitable calibration go-to.
      /// </summary>
      public async Task GoToXYWithRotaryForCalibrationAsync(int sessionId, Position2D position, MovableComponent movableComponent)
      {
        await Task.Run(() =>
        {
          GoToXYWithRotaryForCalibration(sessionId, position, movableComponent);
        });
      }

      /// <summary>
      /// Blocking calibration go-to.
      /// </summary>
      public void GoToXYWithRotaryForCalibration(int sessionId, Position2D position, MovableComponent movableComponent)
      {
        IAsyncResult asyncResult = Begin_GoToXYWithRotaryForCalibration(null, null, sessionId, position, movableComponent);
        End_GoToXYWithRotaryForCalibration(asyncResult);
      }

      /// <summary>
      /// Writes session, position and component under the name GoToXYWithRotaryForCalibration.
      /// </summary>
      public IAsyncResult send_GoToXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent)
      {
        oprot_.WriteMessageBegin(new TMessage("GoToXYWithRotaryForCalibration", TMessageType.Call, seqid_));
        GoToXYWithRotaryForCalibration_args args = new GoToXYWithRotaryForCalibration_args();
        args.SessionId = sessionId;
        args.Position = position;
        args.MovableComponent = movableComponent;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the calibration go-to reply and throws the first set error.
      /// </summary>
      public void recv_GoToXYWithRotaryForCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GoToXYWithRotaryForCalibration_result result = new GoToXYWithRotaryForCalibration_result();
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
      /// Starts an XR go-to with a position, component and diameter. It returns the IAsyncResult
      /// from send_GoToXR, which the caller must later finish with the matching End_ call.
      /// </summary>
      public IAsyncResult Begin_GoToXR(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        return send_GoToXR(callback, state, sessionId, position, movableComponent, diameterInches);
      }
    }

  }
}
