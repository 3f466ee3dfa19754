/*
 * Client-side remote calls for a motion-control service over Thrift: each operation serializes its
 * arguments into a named call message on the output protocol, flushes it through the transport,
 * then reads and decodes the reply from the input protocol. Every operation has a send/recv pair
 * plus Begin/End, blocking and Task-returning wrappers, and all of them route through those two
 * methods. The blocking form calls Begin then End, so the request is fully flushed before the
 * reply is read. State shared by all calls is the protocol pair oprot_/iprot_ and the sequence id
 * seqid_, so calls on one client must not overlap.
 */
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using System;
using System.Threading.Tasks;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem {
    public partial class Client : IDisposable, Iface, ISync, IAsync {

      /// <summary>
      /// Completes a GoToXR call started by Begin_GoToXR: EndFlush blocks until the request bytes
      /// are written and rethrows any transport failure from the flush, then recv_GoToXR blocks
      /// until the reply is read. Passing an IAsyncResult from a different Begin call would read a
      /// reply for the wrong request.
      /// </summary>
      public void End_GoToXR(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_GoToXR();
      }

      /// <summary>
      /// Runs the blocking GoToXR on a thread-pool thread, which stays occupied for the whole send
      /// and receive. Any exception thrown by recv_GoToXR surfaces when the returned task is
      /// awaited.
      /// </summary>
      public async Task GoToXRAsync(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches) {
        await Task.Run(() => GoToXR(sessionId, position, movableComponent, diameterInches));
      }

      /// <summary>
      /// Blocking path: no callback or state is needed because End_GoToXR is called at once and
      /// waits for both the flush and the reply.
      /// </summary>
      public void GoToXR(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_GoToXR(null, null, sessionId, position, movableComponent, diameterInches);
        End_GoToXR(asyncResult);
      }

      public IAsyncResult send_GoToXR(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches)
      {
        // The method name string in the header is what the server dispatches on, so it must match
        // the service definition exactly; seqid_ is read here but not advanced by anything in this
        // file.
        oprot_.WriteMessageBegin(new TMessage("GoToXR", TMessageType.Call, seqid_));
        var args = new GoToXR_args();
        args.SessionId = sessionId;
        args.Position = position;
        args.MovableComponent = movableComponent;
        args.DiameterInches = diameterInches;
        // Write only encodes the fields into oprot_; nothing is guaranteed to reach the peer until
        // the flush below.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Starts sending the buffered message; the transport invokes callback, if given, when the
        // flush finishes, and the returned IAsyncResult must be handed to the matching End method.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_GoToXR()
      {
        // Reads whatever message comes next on iprot_; nothing here compares the reply's name or
        // sequence id with the request, so replies are matched to calls purely by order, and two
        // overlapping calls on one client could consume each other's replies.
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception-type message carries a TApplicationException instead of a result struct;
        // ReadMessageEnd runs before the throw so the input stream is left at a message boundary
        // for the next call.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GoToXR_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Declared errors are tested in a fixed order and the first one set is thrown; for example
        // a reply with both notLoggedIn and machineProblems set raises only NotLoggedIn.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }

        // A reply with none of the error fields set means the operation succeeded; there is no
        // value to return.
        return;
      }

      /// <summary>
      /// Forwards straight to send_GoToRInPlace, so Begin returns as soon as the flush starts; the
      /// caller must later call End_GoToRInPlace to wait for and decode the reply.
      /// </summary>
      public IAsyncResult Begin_GoToRInPlace(AsyncCallback callback, object state, int sessionId, double radians, MovableComponent movableComponent, double diameterInches)
      {
        return send_GoToRInPlace(callback, state, sessionId, radians, movableComponent, diameterInches);
      }

      /// <summary>
      /// Same two-step completion as the other End methods: finish the outgoing flush first, then
      /// block on the reply, which may throw one of the declared errors.
      /// </summary>
      public void End_GoToRInPlace(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_GoToRInPlace();
      }

      /// <summary>
      /// Offloads the blocking call to the thread pool; cancellation is not supported, so once
      /// started the task runs until the reply arrives or the transport fails.
      /// </summary>
      public async Task GoToRInPlaceAsync(int sessionId, double radians, MovableComponent movableComponent, double diameterInches) {
        await Task.Run(() => GoToRInPlace(sessionId, radians, movableComponent, diameterInches));
      }

      /// <summary>
      /// Blocking form: equivalent to Begin_GoToRInPlace followed immediately by End_GoToRInPlace
      /// with no callback.
      /// </summary>
      public void GoToRInPlace(int sessionId, double radians, MovableComponent movableComponent, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_GoToRInPlace(null, null, sessionId, radians, movableComponent, diameterInches);
        End_GoToRInPlace(asyncResult);
      }

      /// <summary>
      /// The angle in radians and the diameter in inches are copied into the args struct unchanged;
      /// no range or unit checks are made on this side.
      /// </summary>
      public IAsyncResult send_GoToRInPlace(AsyncCallback callback, object state, int sessionId, double radians, MovableComponent movableComponent, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("GoToRInPlace", TMessageType.Call, seqid_));
        var args = new GoToRInPlace_args();
        args.SessionId = sessionId;
        args.Radians = radians;
        args.MovableComponent = movableComponent;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_GoToRInPlace()
      {
        // Reply handling mirrors recv_GoToXR: a TApplicationException message is thrown as is,
        // otherwise the result struct is decoded and its error fields are checked.
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GoToRInPlace_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // interruptingError is checked before notLoggedIn and machineProblems, so it takes
        // precedence when more than one is present.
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
      /// Homing call that carries only the session id; note the parameter and args property are
      /// spelled SessionID here while most other operations use SessionId, so property names must
      /// follow each args struct.
      /// </summary>
      public IAsyncResult Begin_HomeXY(AsyncCallback callback, object state, int sessionID)
      {
        return send_HomeXY(callback, state, sessionID);
      }

      /// <summary>
      /// Blocks until the HomeXY request is flushed and the reply is read; if homing fails on the
      /// server the declared error is rethrown here.
      /// </summary>
      public void End_HomeXY(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_HomeXY();
      }

      public async Task HomeXYAsync(int sessionID) {
        await Task.Run(() => HomeXY(sessionID));
      }

      /// <summary>
      /// Synchronous homing: the calling thread waits for the whole round trip.
      /// </summary>
      public void HomeXY(int sessionID)
      {
        IAsyncResult asyncResult = Begin_HomeXY(null, null, sessionID);
        End_HomeXY(asyncResult);
      }

      public IAsyncResult send_HomeXY(AsyncCallback callback, object state, int sessionID)
      {
        // The args struct holds a single field, so the message body is just the session id.
        oprot_.WriteMessageBegin(new TMessage("HomeXY", TMessageType.Call, seqid_));
        var args = new HomeXY_args();
        args.SessionID = sessionID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_HomeXY()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct has no success value; only its error fields are inspected after
        // decoding.
        var result = new HomeXY_result();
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
      /// Forwards to send_HomeR; the returned IAsyncResult is the flush handle, not a handle on the
      /// reply.
      /// </summary>
      public IAsyncResult Begin_HomeR(AsyncCallback callback, object state, int sessionID)
      {
        return send_HomeR(callback, state, sessionID);
      }

      public void End_HomeR(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_HomeR();
      }

      /// <summary>
      /// Thread-pool wrapper around HomeR; errors from the reply are observed through the awaited
      /// task.
      /// </summary>
      public async Task HomeRAsync(int sessionID) {
        await Task.Run(() => HomeR(sessionID));
      }

      public void HomeR(int sessionID)
      {
        IAsyncResult asyncResult = Begin_HomeR(null, null, sessionID);
        End_HomeR(asyncResult);
      }

      /// <summary>
      /// Same request layout as send_HomeXY but under the method name "HomeR", so the server routes
      /// it to a different handler.
      /// </summary>
      public IAsyncResult send_HomeR(AsyncCallback callback, object state, int sessionID)
      {
        oprot_.WriteMessageBegin(new TMessage("HomeR", TMessageType.Call, seqid_));
        var args = new HomeR_args();
        args.SessionID = sessionID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_HomeR()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // Decodes the HomeR result and checks the same three declared errors in the same order as
        // the other operations.
        var result = new HomeR_result();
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
      /// Starts the continuous Z request; direction is an enum value written as part of the args
      /// struct.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyZ(AsyncCallback callback, object state, int sessionId, ZDirection direction)
      {
        return send_MoveContinuouslyZ(callback, state, sessionId, direction);
      }

      public void End_MoveContinuouslyZ(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyZ();
      }

      /// <summary>
      /// Runs MoveContinuouslyZ on the thread pool; the task completes when the server replies to
      /// the request, which is separate from StopMovingContinuouslyZ below.
      /// </summary>
      public async Task MoveContinuouslyZAsync(int sessionId, ZDirection direction) {
        await Task.Run(() => MoveContinuouslyZ(sessionId, direction));
      }

      public void MoveContinuouslyZ(int sessionId, ZDirection direction)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyZ(null, null, sessionId, direction);
        End_MoveContinuouslyZ(asyncResult);
      }

      /// <summary>
      /// Encodes the session id and direction; the message type is Call, so the server is expected
      /// to send a reply that recv_MoveContinuouslyZ reads.
      /// </summary>
      public IAsyncResult send_MoveContinuouslyZ(AsyncCallback callback, object state, int sessionId, ZDirection direction)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyZ", TMessageType.Call, seqid_));
        var args = new MoveContinuouslyZ_args();
        args.SessionId = sessionId;
        args.Direction = direction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveContinuouslyZ()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The reply is read in full, up to ReadMessageEnd, before any error is thrown, so a failed
        // call still leaves the stream aligned.
        var result = new MoveContinuouslyZ_result();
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
      /// Variant that also carries diameterInches; the call otherwise follows the same Begin/send
      /// path as MoveContinuouslyZ.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyZWithRotary(AsyncCallback callback, object state, int sessionId, ZDirection direction, double diameterInches)
      {
        return send_MoveContinuouslyZWithRotary(callback, state, sessionId, direction, diameterInches);
      }

      public void End_MoveContinuouslyZWithRotary(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyZWithRotary();
      }

      public async Task MoveContinuouslyZWithRotaryAsync(int sessionId, ZDirection direction, double diameterInches) {
        await Task.Run(() => MoveContinuouslyZWithRotary(sessionId, direction, diameterInches));
      }

      /// <summary>
      /// Blocking call: Begin starts the flush and End waits for it and then for the reply.
      /// </summary>
      public void MoveContinuouslyZWithRotary(int sessionId, ZDirection direction, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyZWithRotary(null, null, sessionId, direction, diameterInches);
        End_MoveContinuouslyZWithRotary(asyncResult);
      }

      /// <summary>
      /// Three fields go into the args struct: session id, direction and diameter, in that
      /// assignment order; the wire order is decided by the struct's Write.
      /// </summary>
      public IAsyncResult send_MoveContinuouslyZWithRotary(AsyncCallback callback, object state, int sessionId, ZDirection direction, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyZWithRotary", TMessageType.Call, seqid_));
        var args = new MoveContinuouslyZWithRotary_args();
        args.SessionId = sessionId;
        args.Direction = direction;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveContinuouslyZWithRotary()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // Uses its own result type; each operation decodes into the result struct named after it,
        // so mixing them up would misread the reply.
        var result = new MoveContinuouslyZWithRotary_result();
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
      /// Calibration variant of the continuous Z call; only the method name and args type differ
      /// from MoveContinuouslyZ.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyZForCalibration(AsyncCallback callback, object state, int sessionId, ZDirection direction)
      {
        return send_MoveContinuouslyZForCalibration(callback, state, sessionId, direction);
      }

      public void End_MoveContinuouslyZForCalibration(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyZForCalibration();
      }

      /// <summary>
      /// Task wrapper; like the others it simply runs the synchronous method and adds no timeout.
      /// </summary>
      public async Task MoveContinuouslyZForCalibrationAsync(int sessionId, ZDirection direction) {
        await Task.Run(() => MoveContinuouslyZForCalibration(sessionId, direction));
      }

      public void MoveContinuouslyZForCalibration(int sessionId, ZDirection direction)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyZForCalibration(null, null, sessionId, direction);
        End_MoveContinuouslyZForCalibration(asyncResult);
      }

      public IAsyncResult send_MoveContinuouslyZForCalibration(AsyncCallback callback, object state, int sessionId, ZDirection direction)
      {
        // The method name "MoveContinuouslyZForCalibration" selects the server handler; the
        // argument fields are the same as the non-calibration call.
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyZForCalibration", TMessageType.Call, seqid_));
        var args = new MoveContinuouslyZForCalibration_args();
        args.SessionId = sessionId;
        args.Direction = direction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveContinuouslyZForCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // Decoding and error precedence are the same as in recv_MoveContinuouslyZ.
        var result = new MoveContinuouslyZForCalibration_result();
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
      /// Stop request for continuous Z motion; it needs only the session id.
      /// </summary>
      public IAsyncResult Begin_StopMovingContinuouslyZ(AsyncCallback callback, object state, int sessionId)
      {
        return send_StopMovingContinuouslyZ(callback, state, sessionId);
      }

      public void End_StopMovingContinuouslyZ(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopMovingContinuouslyZ();
      }

      /// <summary>
      /// Because calls on one client are sequential, this stop can only be sent after any earlier
      /// call on the same client has had its reply read.
      /// </summary>
      public async Task StopMovingContinuouslyZAsync(int sessionId) {
        await Task.Run(() => StopMovingContinuouslyZ(sessionId));
      }

      public void StopMovingContinuouslyZ(int sessionId)
      {
        IAsyncResult asyncResult = Begin_StopMovingContinuouslyZ(null, null, sessionId);
        End_StopMovingContinuouslyZ(asyncResult);
      }

      /// <summary>
      /// Sends the single session id field under the name "StopMovingContinuouslyZ".
      /// </summary>
      public IAsyncResult send_StopMovingContinuouslyZ(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopMovingContinuouslyZ", TMessageType.Call, seqid_));
        var args = new StopMovingContinuouslyZ_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Unlike the other recv methods in this file, this one rethrows only interruptingError and
      /// notLoggedIn; any other result field is not inspected before returning.
      /// </summary>
      public void recv_StopMovingContinuouslyZ()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new StopMovingContinuouslyZ_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // interruptingError still wins over notLoggedIn when both are set.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }

        return;
      }

      /// <summary>
      /// Incremental Z move; direction and increment are both enum values passed straight into the
      /// args struct.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyZ(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment)
      {
        return send_MoveIncrementallyZ(callback, state, sessionId, direction, increment);
      }

      public void End_MoveIncrementallyZ(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyZ();
      }

      /// <summary>
      /// Thread-pool wrapper; the awaited task finishes when the server's reply for this increment
      /// has been read.
      /// </summary>
      public async Task MoveIncrementallyZAsync(int sessionId, ZDirection direction, ZIncrement increment) {
        await Task.Run(() => MoveIncrementallyZ(sessionId, direction, increment));
      }

      public void MoveIncrementallyZ(int sessionId, ZDirection direction, ZIncrement increment)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyZ(null, null, sessionId, direction, increment);
        End_MoveIncrementallyZ(asyncResult);
      }

      /// <summary>
      /// Encodes session id, direction and increment; the step size is whatever the ZIncrement
      /// value denotes on the server side.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyZ(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyZ", TMessageType.Call, seqid_));
        var args = new MoveIncrementallyZ_args();
        args.SessionId = sessionId;
        args.Direction = direction;
        args.Increment = increment;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveIncrementallyZ()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result has no payload, so a normal return here is the only success signal.
        var result = new MoveIncrementallyZ_result();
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
      /// Incremental Z move that also carries diameterInches; otherwise identical in flow to
      /// MoveIncrementallyZ.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyZWithRotary(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment, double diameterInches)
      {
        return send_MoveIncrementallyZWithRotary(callback, state, sessionId, direction, increment, diameterInches);
      }

      public void End_MoveIncrementallyZWithRotary(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyZWithRotary();
      }

      public async Task MoveIncrementallyZWithRotaryAsync(int sessionId, ZDirection direction, ZIncrement increment, double diameterInches) {
        await Task.Run(() => MoveIncrementallyZWithRotary(sessionId, direction, increment, diameterInches));
      }

      /// <summary>
      /// Blocking form, waiting for both the flush and the decoded reply.
      /// </summary>
      public void MoveIncrementallyZWithRotary(int sessionId, ZDirection direction, ZIncrement increment, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyZWithRotary(null, null, sessionId, direction, increment, diameterInches);
        End_MoveIncrementallyZWithRotary(asyncResult);
      }

      /// <summary>
      /// Four argument fields are set before Write; forgetting one would leave that field at its
      /// default in the struct.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyZWithRotary(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyZWithRotary", TMessageType.Call, seqid_));
        var args = new MoveIncrementallyZWithRotary_args();
        args.SessionId = sessionId;
        args.Direction = direction;
        args.Increment = increment;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the MoveIncrementallyZWithRotary result and throws the first declared error that is
      /// set.
      /// </summary>
      public void recv_MoveIncrementallyZWithRotary()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new MoveIncrementallyZWithRotary_result();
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
      /// Calibration variant of the incremental Z move, with the same direction and increment
      /// arguments.
      /// </summary>
      public IAsyncResult Begin_MoveIncrementallyZForCalibration(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment)
      {
        return send_MoveIncrementallyZForCalibration(callback, state, sessionId, direction, increment);
      }

      public void End_MoveIncrementallyZForCalibration(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveIncrementallyZForCalibration();
      }

      /// <summary>
      /// Offloads the blocking calibration step to the thread pool.
      /// </summary>
      public async Task MoveIncrementallyZForCalibrationAsync(int sessionId, ZDirection direction, ZIncrement increment) {
        await Task.Run(() => MoveIncrementallyZForCalibration(sessionId, direction, increment));
      }

      public void MoveIncrementallyZForCalibration(int sessionId, ZDirection direction, ZIncrement increment)
      {
        IAsyncResult asyncResult = Begin_MoveIncrementallyZForCalibration(null, null, sessionId, direction, increment);
        End_MoveIncrementallyZForCalibration(asyncResult);
      }

      /// <summary>
      /// Only the method name and args type separate this from send_MoveIncrementallyZ.
      /// </summary>
      public IAsyncResult send_MoveIncrementallyZForCalibration(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveIncrementallyZForCalibration", TMessageType.Call, seqid_));
        var args = new MoveIncrementallyZForCalibration_args();
        args.SessionId = sessionId;
        args.Direction = direction;
        args.Increment = increment;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveIncrementallyZForCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // Error checks run in the usual order: interruptingError, then notLoggedIn, then
        // machineProblems.
        var result = new MoveIncrementallyZForCalibration_result();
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
      /// Moves Z to a value given in inches; Begin returns once the flush has been started.
      /// </summary>
      public IAsyncResult Begin_MoveToZ(AsyncCallback callback, object state, int sessionId, double inches)
      {
        return send_MoveToZ(callback, state, sessionId, inches);
      }

      public void End_MoveToZ(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveToZ();
      }

      /// <summary>
      /// Task wrapper over the blocking MoveToZ.
      /// </summary>
      public async Task MoveToZAsync(int sessionId, double inches) {
        await Task.Run(() => MoveToZ(sessionId, inches));
      }

      public void MoveToZ(int sessionId, double inches)
      {
        IAsyncResult asyncResult = Begin_MoveToZ(null, null, sessionId, inches);
        End_MoveToZ(asyncResult);
      }

      /// <summary>
      /// The inches value is written unchanged; any limit checking is left to the server.
      /// </summary>
      public IAsyncResult send_MoveToZ(AsyncCallback callback, object state, int sessionId, double inches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveToZ", TMessageType.Call, seqid_));
        var args = new MoveToZ_args();
        args.SessionId = sessionId;
        args.Inches = inches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveToZ()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // No value comes back; success is signalled only by the absence of error fields.
        var result = new MoveToZ_result();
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
      /// Same as MoveToZ but with an extra diameter argument in inches.
      /// </summary>
      public IAsyncResult Begin_MoveToZWithRotary(AsyncCallback callback, object state, int sessionId, double inches, double diameterInches)
      {
        return send_MoveToZWithRotary(callback, state, sessionId, inches, diameterInches);
      }

      public void End_MoveToZWithRotary(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveToZWithRotary();
      }

      public async Task MoveToZWithRotaryAsync(int sessionId, double inches, double diameterInches) {
        await Task.Run(() => MoveToZWithRotary(sessionId, inches, diameterInches));
      }

      /// <summary>
      /// Blocks the caller through the full request and reply.
      /// </summary>
      public void MoveToZWithRotary(int sessionId, double inches, double diameterInches)
      {
        IAsyncResult asyncResult = Begin_MoveToZWithRotary(null, null, sessionId, inches, diameterInches);
        End_MoveToZWithRotary(asyncResult);
      }

      /// <summary>
      /// Both double arguments are copied into the args struct unchanged before Write.
      /// </summary>
      public IAsyncResult send_MoveToZWithRotary(AsyncCallback callback, object state, int sessionId, double inches, double diameterInches)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveToZWithRotary", TMessageType.Call, seqid_));
        var args = new MoveToZWithRotary_args();
        args.SessionId = sessionId;
        args.Inches = inches;
        args.DiameterInches = diameterInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveToZWithRotary()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // Decodes the MoveToZWithRotary result and rethrows any of its three declared errors.
        var result = new MoveToZWithRotary_result();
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
      /// Z homing call; like HomeXY and HomeR it takes only the session id, but with the SessionId
      /// spelling.
      /// </summary>
      public IAsyncResult Begin_HomeZ(AsyncCallback callback, object state, int sessionId)
      {
        return send_HomeZ(callback, state, sessionId);
      }

      public void End_HomeZ(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_HomeZ();
      }

      /// <summary>
      /// Thread-pool wrapper; exceptions from recv_HomeZ reach the caller through the awaited task.
      /// </summary>
      public async Task HomeZAsync(int sessionId) {
        await Task.Run(() => HomeZ(sessionId));
      }

      public void HomeZ(int sessionId)
      {
        IAsyncResult asyncResult = Begin_HomeZ(null, null, sessionId);
        End_HomeZ(asyncResult);
      }

      /// <summary>
      /// Writes a call message named "HomeZ" whose body is just the session id.
      /// </summary>
      public IAsyncResult send_HomeZ(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("HomeZ", TMessageType.Call, seqid_));
        var args = new HomeZ_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_HomeZ()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // Same decoding and precedence as the other homing replies.
        var result = new HomeZ_result();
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
      /// Starts a continuous move driven by magnitudeFraction, which is sent as given; no range
      /// check is made in this client.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyC(AsyncCallback callback, object state, int sessionId, double magnitudeFraction)
      {
        return send_MoveContinuouslyC(callback, state, sessionId, magnitudeFraction);
      }

      /// <summary>
      /// Completes the call by finishing the flush and then reading the reply through
      /// recv_MoveContinuouslyC.
      /// </summary>
      public void End_MoveContinuouslyC(IAsyncResult asyncResult) {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyC();
      }

      /// <summary>
      /// Runs MoveContinuouslyC on the thread pool, tying up one pool thread for the round trip.
      /// </summary>
      public async Task MoveContinuouslyCAsync(int sessionId, double magnitudeFraction) {
        await Task.Run(() => MoveContinuouslyC(sessionId, magnitudeFraction));
      }
    }
  }
}
