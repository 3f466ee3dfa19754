/*
 * Client-side stubs that turn each laser-system remote operation into a request message on the
 * output protocol and decode the matching reply from the input protocol. Every operation follows
 * one path. The synchronous method calls Begin_, which calls send_ to write the message header, an
 * args struct and the message end, and then starts an asynchronous flush. End_ waits for that
 * flush and calls recv_, which first handles a protocol-level exception message, then reads the
 * result struct and rethrows whichever declared service error is set. The Async variants only run
 * the synchronous method on a thread-pool task. All operations share oprot_, iprot_ and seqid_,
 * and recv_ never compares the reply's sequence id, so replies are taken in stream order and calls
 * on one client should not overlap.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class Client : IDisposable, LaserSystem.Iface, LaserSystem.ISync, LaserSystem.IAsync
    {
      /// <summary>
      /// Writes a WriteLaserTickleParams request and starts flushing it. The returned IAsyncResult
      /// is what the End_ method must hand to EndFlush before the reply is read. Callback and state
      /// go straight to BeginFlush, so the callback fires when the bytes are flushed, not when the
      /// server answers.
      /// </summary>
      public IAsyncResult send_WriteLaserTickleParams(AsyncCallback callback, object state, int sessionId, LaserPort laserPort, LaserTickle tickleParams)
      {
        // The header carries the operation name and the current seqid_. The server picks its
        // handler by this name, so it must match the service definition exactly.
        oprot_.WriteMessageBegin(new TMessage("WriteLaserTickleParams", TMessageType.Call, seqid_));
        WriteLaserTickleParams_args args = new WriteLaserTickleParams_args();
        args.SessionId = sessionId;
        args.LaserPort = laserPort;
        args.TickleParams = tickleParams;
        // The args struct serializes all three fields between the message begin and end markers.
        // Writing them anywhere else would leave the frame unreadable to the server.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Nothing reaches the server until this flush; up to here the bytes sit in the transport's
        // buffer.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the reply to WriteLaserTickleParams. The operation returns no value, so a normal
      /// return means success and every failure surfaces as an exception.
      /// </summary>
      public void recv_WriteLaserTickleParams()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // A message of type Exception carries a TApplicationException instead of a result struct,
        // for example when the server rejects the operation name or fails outside the declared
        // errors.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message end is consumed before throwing, which leaves the input protocol
          // positioned at the start of the next message.
          iprot_.ReadMessageEnd();
          throw x;
        }
        WriteLaserTickleParams_result result = new WriteLaserTickleParams_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Only the first set field is thrown, checked in the order interruptingError, notLoggedIn,
        // machineProblems. If a reply had both notLoggedIn and machineProblems set, the caller
        // would see only NotLoggedIn.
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
      /// Entry point in the Begin/End pattern. It only forwards to send_ClearLaserErrorLog, so the
      /// request is fully written and the flush started before this returns.
      /// </summary>
      public IAsyncResult Begin_ClearLaserErrorLog(AsyncCallback callback, object state, int sessionId, LaserPort laserPort)
      {
        return send_ClearLaserErrorLog(callback, state, sessionId, laserPort);
      }

      /// <summary>
      /// Must receive the IAsyncResult from Begin_ClearLaserErrorLog. EndFlush waits for the flush
      /// and rethrows any transport error before any reply is read.
      /// </summary>
      public void End_ClearLaserErrorLog(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        // Blocks on iprot_ until the server's reply arrives, then throws any declared error found
        // in it.
        recv_ClearLaserErrorLog();
      }

      /// <summary>
      /// Runs the blocking ClearLaserErrorLog on a thread-pool thread, which stays occupied for the
      /// whole round trip. Exceptions from recv_ propagate through the awaited task.
      /// </summary>
      public async Task ClearLaserErrorLogAsync(int sessionId, LaserPort laserPort)
      {
        await Task.Run(() => ClearLaserErrorLog(sessionId, laserPort));
      }

      /// <summary>
      /// Synchronous form. Null callback and state mean nothing is notified, and End_ is called at
      /// once, so the call blocks until the reply has been read.
      /// </summary>
      public void ClearLaserErrorLog(int sessionId, LaserPort laserPort)
      {
        IAsyncResult asyncResult = Begin_ClearLaserErrorLog(null, null, sessionId, laserPort);
        End_ClearLaserErrorLog(asyncResult);
      }

      /// <summary>
      /// Builds the ClearLaserErrorLog frame from the session id and laser port. Neither argument
      /// is validated here, so bad values are reported only through the server's reply.
      /// </summary>
      public IAsyncResult send_ClearLaserErrorLog(AsyncCallback callback, object state, int sessionId, LaserPort laserPort)
      {
        oprot_.WriteMessageBegin(new TMessage("ClearLaserErrorLog", TMessageType.Call, seqid_));
        ClearLaserErrorLog_args args = new ClearLaserErrorLog_args();
        args.SessionId = sessionId;
        args.LaserPort = laserPort;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Void-operation reply handling: an exception message first, then the three declared errors
      /// in fixed order.
      /// </summary>
      public void recv_ClearLaserErrorLog()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ClearLaserErrorLog_result result = new ClearLaserErrorLog_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Reaching the end with no error field set is the success case for this operation.
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }

      /// <summary>
      /// Forwards both fractions unchanged. The client does no range check, so 0.75 and 0.25 are
      /// sent as written, and so would be an out-of-range 1.5.
      /// </summary>
      public IAsyncResult Begin_SetAirAssist(AsyncCallback callback, object state, int sessionId, double airFraction, double gasFraction)
      {
        return send_SetAirAssist(callback, state, sessionId, airFraction, gasFraction);
      }

      /// <summary>
      /// Reads the SetAirAssist reply only after EndFlush confirms the request left the buffer.
      /// </summary>
      public void End_SetAirAssist(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetAirAssist();
      }

      /// <summary>
      /// Task wrapper around the blocking SetAirAssist. Awaiting it rethrows the server's declared
      /// errors.
      /// </summary>
      public async Task SetAirAssistAsync(int sessionId, double airFraction, double gasFraction)
      {
        await Task.Run(() => SetAirAssist(sessionId, airFraction, gasFraction));
      }

      /// <summary>
      /// Begin_ and End_ run back to back here, so SetAirAssist returns only after the server has
      /// answered.
      /// </summary>
      public void SetAirAssist(int sessionId, double airFraction, double gasFraction)
      {
        IAsyncResult asyncResult = Begin_SetAirAssist(null, null, sessionId, airFraction, gasFraction);
        End_SetAirAssist(asyncResult);
      }

      public IAsyncResult send_SetAirAssist(AsyncCallback callback, object state, int sessionId, double airFraction, double gasFraction)
      {
        oprot_.WriteMessageBegin(new TMessage("SetAirAssist", TMessageType.Call, seqid_));
        SetAirAssist_args args = new SetAirAssist_args();
        args.SessionId = sessionId;
        args.AirFraction = airFraction;
        // AirFraction and GasFraction travel as separate fields, and this code does not relate one
        // to the other.
        args.GasFraction = gasFraction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same reply handling as the other void operations. A plain return means the server applied
      /// the setting without reporting an error.
      /// </summary>
      public void recv_SetAirAssist()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetAirAssist_result result = new SetAirAssist_result();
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
      /// Compressor-on request carrying only the session id. It shares the send/flush/recv sequence
      /// used by every operation here.
      /// </summary>
      public IAsyncResult Begin_TurnCompressorOn(AsyncCallback callback, object state, int sessionId)
      {
        return send_TurnCompressorOn(callback, state, sessionId);
      }

      public void End_TurnCompressorOn(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_TurnCompressorOn();
      }

      /// <summary>
      /// Occupies a pool thread for the duration of TurnCompressorOn. Cancellation is not supported
      /// because no token is passed.
      /// </summary>
      public async Task TurnCompressorOnAsync(int sessionId)
      {
        await Task.Run(() => TurnCompressorOn(sessionId));
      }

      public void TurnCompressorOn(int sessionId)
      {
        IAsyncResult asyncResult = Begin_TurnCompressorOn(null, null, sessionId);
        End_TurnCompressorOn(asyncResult);
      }

      /// <summary>
      /// Writes the header, a one-field args struct and the message end, in that order; the flush
      /// then pushes the whole frame.
      /// </summary>
      public IAsyncResult send_TurnCompressorOn(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("TurnCompressorOn", TMessageType.Call, seqid_));
        TurnCompressorOn_args args = new TurnCompressorOn_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the TurnCompressorOn reply. Success carries no payload, so only thrown exceptions
      /// report failure.
      /// </summary>
      public void recv_TurnCompressorOn()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        TurnCompressorOn_result result = new TurnCompressorOn_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Server-reported errors are thrown as the exception objects held in the result struct, so
        // the caller catches the service's own exception types.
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
      /// Compressor-off counterpart of Begin_TurnCompressorOn, with an identical argument list and
      /// reply handling.
      /// </summary>
      public IAsyncResult Begin_TurnCompressorOff(AsyncCallback callback, object state, int sessionId)
      {
        return send_TurnCompressorOff(callback, state, sessionId);
      }

      /// <summary>
      /// The flush must finish before the reply is read; calling recv_ first could block waiting
      /// for a request that was never sent.
      /// </summary>
      public void End_TurnCompressorOff(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_TurnCompressorOff();
      }

      public async Task TurnCompressorOffAsync(int sessionId)
      {
        await Task.Run(() => TurnCompressorOff(sessionId));
      }

      public void TurnCompressorOff(int sessionId)
      {
        IAsyncResult asyncResult = Begin_TurnCompressorOff(null, null, sessionId);
        End_TurnCompressorOff(asyncResult);
      }

      /// <summary>
      /// Only the operation name and args type differ from send_TurnCompressorOn; the session id is
      /// the sole field.
      /// </summary>
      public IAsyncResult send_TurnCompressorOff(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("TurnCompressorOff", TMessageType.Call, seqid_));
        TurnCompressorOff_args args = new TurnCompressorOff_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_TurnCompressorOff()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        TurnCompressorOff_result result = new TurnCompressorOff_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The same ordered error checks as the other void replies, so the first matching error
        // wins.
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
      /// One operation both enables and disables a servo: enabled true turns it on and false turns
      /// it off for the given axis.
      /// </summary>
      public IAsyncResult Begin_EnableServo(AsyncCallback callback, object state, int sessionId, Axis axis, bool enabled)
      {
        return send_EnableServo(callback, state, sessionId, axis, enabled);
      }

      public void End_EnableServo(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_EnableServo();
      }

      public async Task EnableServoAsync(int sessionId, Axis axis, bool enabled)
      {
        await Task.Run(() => EnableServo(sessionId, axis, enabled));
      }

      /// <summary>
      /// Blocks until the server confirms or rejects the change to the axis's servo state.
      /// </summary>
      public void EnableServo(int sessionId, Axis axis, bool enabled)
      {
        IAsyncResult asyncResult = Begin_EnableServo(null, null, sessionId, axis, enabled);
        End_EnableServo(asyncResult);
      }

      /// <summary>
      /// Sends the session id, the axis value and the enabled flag as three fields of
      /// EnableServo_args.
      /// </summary>
      public IAsyncResult send_EnableServo(AsyncCallback callback, object state, int sessionId, Axis axis, bool enabled)
      {
        oprot_.WriteMessageBegin(new TMessage("EnableServo", TMessageType.Call, seqid_));
        EnableServo_args args = new EnableServo_args();
        args.SessionId = sessionId;
        args.Axis = axis;
        args.Enabled = enabled;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A normal return confirms the server accepted the EnableServo request; any declared error
      /// is rethrown.
      /// </summary>
      public void recv_EnableServo()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        EnableServo_result result = new EnableServo_result();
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
      /// Request for the TurnUacOn operation with the session id as its only argument.
      /// </summary>
      public IAsyncResult Begin_TurnUacOn(AsyncCallback callback, object state, int sessionId)
      {
        return send_TurnUacOn(callback, state, sessionId);
      }

      public void End_TurnUacOn(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_TurnUacOn();
      }

      /// <summary>
      /// Thread-pool wrapper around the blocking TurnUacOn; the awaiting caller's thread is not
      /// held.
      /// </summary>
      public async Task TurnUacOnAsync(int sessionId)
      {
        await Task.Run(() => TurnUacOn(sessionId));
      }

      public void TurnUacOn(int sessionId)
      {
        IAsyncResult asyncResult = Begin_TurnUacOn(null, null, sessionId);
        End_TurnUacOn(asyncResult);
      }

      /// <summary>
      /// Frames and flushes TurnUacOn exactly as the other single-argument operations do.
      /// </summary>
      public IAsyncResult send_TurnUacOn(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("TurnUacOn", TMessageType.Call, seqid_));
        TurnUacOn_args args = new TurnUacOn_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the TurnUacOn reply, throwing a TApplicationException for protocol-level failures
      /// before reading any result fields.
      /// </summary>
      public void recv_TurnUacOn()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        TurnUacOn_result result = new TurnUacOn_result();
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
      /// Request for the TurnUacOff operation, which pairs with TurnUacOn but is a separate remote
      /// call.
      /// </summary>
      public IAsyncResult Begin_TurnUacOff(AsyncCallback callback, object state, int sessionId)
      {
        return send_TurnUacOff(callback, state, sessionId);
      }

      public void End_TurnUacOff(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_TurnUacOff();
      }

      public async Task TurnUacOffAsync(int sessionId)
      {
        await Task.Run(() => TurnUacOff(sessionId));
      }

      /// <summary>
      /// Returns only after the reply to TurnUacOff is read, or throws if the server reports an
      /// error.
      /// </summary>
      public void TurnUacOff(int sessionId)
      {
        IAsyncResult asyncResult = Begin_TurnUacOff(null, null, sessionId);
        End_TurnUacOff(asyncResult);
      }

      /// <summary>
      /// The message name written here selects the server-side handler, so it must stay distinct
      /// from TurnUacOn.
      /// </summary>
      public IAsyncResult send_TurnUacOff(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("TurnUacOff", TMessageType.Call, seqid_));
        TurnUacOff_args args = new TurnUacOff_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_TurnUacOff()
      {
        // Exception-type replies are drained to their message end before being thrown, keeping the
        // stream aligned for later calls.
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        TurnUacOff_result result = new TurnUacOff_result();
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
      /// Air-cleaner-cart on request; the flush is started here, but its completion is observed
      /// only in End_.
      /// </summary>
      public IAsyncResult Begin_TurnAirCleanerCartOn(AsyncCallback callback, object state, int sessionId)
      {
        return send_TurnAirCleanerCartOn(callback, state, sessionId);
      }

      public void End_TurnAirCleanerCartOn(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_TurnAirCleanerCartOn();
      }

      public async Task TurnAirCleanerCartOnAsync(int sessionId)
      {
        await Task.Run(() => TurnAirCleanerCartOn(sessionId));
      }

      /// <summary>
      /// Synchronous wrapper; nothing returns until the server's reply has been fully read.
      /// </summary>
      public void TurnAirCleanerCartOn(int sessionId)
      {
        IAsyncResult asyncResult = Begin_TurnAirCleanerCartOn(null, null, sessionId);
        End_TurnAirCleanerCartOn(asyncResult);
      }

      /// <summary>
      /// A fresh args struct is created for each call, so no argument values carry over between
      /// requests.
      /// </summary>
      public IAsyncResult send_TurnAirCleanerCartOn(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("TurnAirCleanerCartOn", TMessageType.Call, seqid_));
        TurnAirCleanerCartOn_args args = new TurnAirCleanerCartOn_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_TurnAirCleanerCartOn()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct is read in full before any error field is checked, so ReadMessageEnd
        // always runs on a normal reply.
        TurnAirCleanerCartOn_result result = new TurnAirCleanerCartOn_result();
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
      /// Air-cleaner-cart off request, mirroring the on operation with its own message name.
      /// </summary>
      public IAsyncResult Begin_TurnAirCleanerCartOff(AsyncCallback callback, object state, int sessionId)
      {
        return send_TurnAirCleanerCartOff(callback, state, sessionId);
      }

      public void End_TurnAirCleanerCartOff(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_TurnAirCleanerCartOff();
      }

      public async Task TurnAirCleanerCartOffAsync(int sessionId)
      {
        await Task.Run(() => TurnAirCleanerCartOff(sessionId));
      }

      /// <summary>
      /// Blocks the calling thread for the network round trip; use the Async variant to avoid this.
      /// </summary>
      public void TurnAirCleanerCartOff(int sessionId)
      {
        IAsyncResult asyncResult = Begin_TurnAirCleanerCartOff(null, null, sessionId);
        End_TurnAirCleanerCartOff(asyncResult);
      }

      /// <summary>
      /// Writes a single-field frame for TurnAirCleanerCartOff and starts its flush.
      /// </summary>
      public IAsyncResult send_TurnAirCleanerCartOff(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("TurnAirCleanerCartOff", TMessageType.Call, seqid_));
        TurnAirCleanerCartOff_args args = new TurnAirCleanerCartOff_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The order of error checks matches the other void replies, so error precedence stays the
      /// same across operations.
      /// </summary>
      public void recv_TurnAirCleanerCartOff()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        TurnAirCleanerCartOff_result result = new TurnAirCleanerCartOff_result();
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
      /// Request to reset transmission failure counts, keyed by the session id only.
      /// </summary>
      public IAsyncResult Begin_ResetTransmissionFailureCounts(AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetTransmissionFailureCounts(callback, state, sessionId);
      }

      public void End_ResetTransmissionFailureCounts(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetTransmissionFailureCounts();
      }

      public async Task ResetTransmissionFailureCountsAsync(int sessionId)
      {
        await Task.Run(() => ResetTransmissionFailureCounts(sessionId));
      }

      /// <summary>
      /// Returns only once the server acknowledges the reset or reports an error.
      /// </summary>
      public void ResetTransmissionFailureCounts(int sessionId)
      {
        IAsyncResult asyncResult = Begin_ResetTransmissionFailureCounts(null, null, sessionId);
        End_ResetTransmissionFailureCounts(asyncResult);
      }

      /// <summary>
      /// No counter values are sent; the request names the operation and the session and nothing
      /// else.
      /// </summary>
      public IAsyncResult send_ResetTransmissionFailureCounts(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("ResetTransmissionFailureCounts", TMessageType.Call, seqid_));
        ResetTransmissionFailureCounts_args args = new ResetTransmissionFailureCounts_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A normal return is the only success signal, because the reply carries no data.
      /// </summary>
      public void recv_ResetTransmissionFailureCounts()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ResetTransmissionFailureCounts_result result = new ResetTransmissionFailureCounts_result();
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
      /// Sends the two time bounds as plain strings. The client does not parse or check them, so a
      /// malformed value is rejected, if at all, only by the server.
      /// </summary>
      public IAsyncResult Begin_QueryJobRecords(AsyncCallback callback, object state, int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601)
      {
        return send_QueryJobRecords(callback, state, sessionId, firstStartTimeIso8601, lastStartTimeIso8601);
      }

      /// <summary>
      /// Unlike the void operations, End_ returns the list decoded by recv_QueryJobRecords.
      /// </summary>
      public List<JobRecord> End_QueryJobRecords(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_QueryJobRecords();
      }

      /// <summary>
      /// The awaited task yields the same list the synchronous QueryJobRecords returns.
      /// </summary>
      public async Task<List<JobRecord>> QueryJobRecordsAsync(int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601)
      {
        return await Task.Run(() => QueryJobRecords(sessionId, firstStartTimeIso8601, lastStartTimeIso8601));
      }

      /// <summary>
      /// Synchronous form that returns the job records once the reply is read.
      /// </summary>
      public List<JobRecord> QueryJobRecords(int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601)
      {
        IAsyncResult asyncResult = Begin_QueryJobRecords(null, null, sessionId, firstStartTimeIso8601, lastStartTimeIso8601);
        return End_QueryJobRecords(asyncResult);
      }

      public IAsyncResult send_QueryJobRecords(AsyncCallback callback, object state, int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601)
      {
        oprot_.WriteMessageBegin(new TMessage("QueryJobRecords", TMessageType.Call, seqid_));
        QueryJobRecords_args args = new QueryJobRecords_args();
        args.SessionId = sessionId;
        // The first and last start-time bounds are separate fields, written alongside the session
        // id in the same args struct.
        args.FirstStartTimeIso8601 = firstStartTimeIso8601;
        args.LastStartTimeIso8601 = lastStartTimeIso8601;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the QueryJobRecords reply. A set success field is returned before any error field
      /// is examined.
      /// </summary>
      public List<JobRecord> recv_QueryJobRecords()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        QueryJobRecords_result result = new QueryJobRecords_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // A successful reply returns result.Success; because the success check comes first, a
        // reply whose error fields were also set would still return the list.
        if (result.__isset.success) {
          return result.Success;
        }
        // This reply checks only interruptingError and notLoggedIn; machineProblems is not among
        // the errors examined here.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // With neither a result nor a known error set, the call fails with a MissingResult
        // TApplicationException instead of returning null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "QueryJobRecords failed: unknown result");
      }

      /// <summary>
      /// Request to reset the distance-traveled value for the session.
      /// </summary>
      public IAsyncResult Begin_ResetDistanceTraveled(AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetDistanceTraveled(callback, state, sessionId);
      }

      public void End_ResetDistanceTraveled(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetDistanceTraveled();
      }

      public async Task ResetDistanceTraveledAsync(int sessionId)
      {
        await Task.Run(() => ResetDistanceTraveled(sessionId));
      }

      /// <summary>
      /// Blocks until the server answers the reset request.
      /// </summary>
      public void ResetDistanceTraveled(int sessionId)
      {
        IAsyncResult asyncResult = Begin_ResetDistanceTraveled(null, null, sessionId);
        End_ResetDistanceTraveled(asyncResult);
      }

      /// <summary>
      /// Only the session id is sent; the server decides what to reset.
      /// </summary>
      public IAsyncResult send_ResetDistanceTraveled(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("ResetDistanceTraveled", TMessageType.Call, seqid_));
        ResetDistanceTraveled_args args = new ResetDistanceTraveled_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Uses the three-error check order common to the void replies in this client.
      /// </summary>
      public void recv_ResetDistanceTraveled()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ResetDistanceTraveled_result result = new ResetDistanceTraveled_result();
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
      /// Forwards the activation code unchanged to send_ActivateAirCleanerCartFilter.
      /// </summary>
      public IAsyncResult Begin_ActivateAirCleanerCartFilter(AsyncCallback callback, object state, int sessionId, string activationCode)
      {
        return send_ActivateAirCleanerCartFilter(callback, state, sessionId, activationCode);
      }

      public void End_ActivateAirCleanerCartFilter(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ActivateAirCleanerCartFilter();
      }

      public async Task ActivateAirCleanerCartFilterAsync(int sessionId, string activationCode)
      {
        await Task.Run(() => ActivateAirCleanerCartFilter(sessionId, activationCode));
      }

      /// <summary>
      /// Returns normally only if the server accepted the code; otherwise a declared error or a
      /// TApplicationException is thrown.
      /// </summary>
      public void ActivateAirCleanerCartFilter(int sessionId, string activationCode)
      {
        IAsyncResult asyncResult = Begin_ActivateAirCleanerCartFilter(null, null, sessionId, activationCode);
        End_ActivateAirCleanerCartFilter(asyncResult);
      }

      /// <summary>
      /// The activation code is placed in the args struct as given, with no client-side format
      /// check.
      /// </summary>
      public IAsyncResult send_ActivateAirCleanerCartFilter(AsyncCallback callback, object state, int sessionId, string activationCode)
      {
        oprot_.WriteMessageBegin(new TMessage("ActivateAirCleanerCartFilter", TMessageType.Call, seqid_));
        ActivateAirCleanerCartFilter_args args = new ActivateAirCleanerCartFilter_args();
        args.SessionId = sessionId;
        args.ActivationCode = activationCode;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Failure to accept the code arrives as one of the declared errors, checked in the fixed
      /// order.
      /// </summary>
      public void recv_ActivateAirCleanerCartFilter()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ActivateAirCleanerCartFilter_result result = new ActivateAirCleanerCartFilter_result();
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
      /// Direction and magnitude are forwarded without normalization; a direction of 2π is not
      /// folded back to 0, and a magnitude of 1.2 is not clamped to 1.
      /// </summary>
      public IAsyncResult Begin_MoveContinuouslyXY(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction)
      {
        return send_MoveContinuouslyXY(callback, state, sessionId, directionRadians, magnitudeFraction);
      }

      /// <summary>
      /// Waits for the MoveContinuouslyXY flush, then reads the reply through
      /// recv_MoveContinuouslyXY.
      /// </summary>
      public void End_MoveContinuouslyXY(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveContinuouslyXY();
      }

      /// <summary>
      /// Thread-pool wrapper around the blocking MoveContinuouslyXY call.
      /// </summary>
      public async Task MoveContinuouslyXYAsync(int sessionId, double directionRadians, double magnitudeFraction)
      {
        await Task.Run(() => MoveContinuouslyXY(sessionId, directionRadians, magnitudeFraction));
      }

      /// <summary>
      /// Returns only after the server has replied to the move request.
      /// </summary>
      public void MoveContinuouslyXY(int sessionId, double directionRadians, double magnitudeFraction)
      {
        IAsyncResult asyncResult = Begin_MoveContinuouslyXY(null, null, sessionId, directionRadians, magnitudeFraction);
        End_MoveContinuouslyXY(asyncResult);
      }

      /// <summary>
      /// Writes the session id, direction in radians and magnitude fraction as three fields, then
      /// starts the flush.
      /// </summary>
      public IAsyncResult send_MoveContinuouslyXY(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveContinuouslyXY", TMessageType.Call, seqid_));
        MoveContinuouslyXY_args args = new MoveContinuouslyXY_args();
        args.SessionId = sessionId;
        args.DirectionRadians = directionRadians;
        args.MagnitudeFraction = magnitudeFraction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
    }
  }
}
