/*
 * Client-side remote calls for a door mechanism (lowering, stopping, positions, calibration,
 * bounce, cycle mode), plus a debug command, task cancellation, and setting the serial and model
 * numbers, all sent over Thrift protocols. Each operation has the same chain: the blocking method
 * calls Begin_, which calls send_ to write a Call message with its args struct and start a flush
 * on oprot_; End_ then finishes that flush and calls recv_, which reads the reply from iprot_ and
 * turns it into a return value or a thrown exception. The ...Async methods only run the blocking
 * method on a thread-pool thread. Every call in a client shares oprot_, iprot_ and seqid_, so each
 * send_ must be followed by its own recv_ before the next call's reply is read.
 */
using System;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class Client : IDisposable, Iface, ISync, IAsync
    {
      /// <summary>
      /// Reads the reply to a LowerDoorANotchForCalibration call; it has to run after the request
      /// flush has completed, because it reads the next message from iprot_ whatever that message
      /// is.
      /// </summary>
      public void recv_LowerDoorANotchForCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // A server-side failure arrives as a message of type Exception instead of a result struct;
        // it is decoded and its message end consumed before the throw, so the stream is left at
        // the start of the next message.
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        LowerDoorANotchForCalibration_result result = new LowerDoorANotchForCalibration_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The three error flags are tested in a fixed order and the first one set is thrown, so a
        // reply with both interruptingError and machineProblems set surfaces only
        // InterruptingError. If no flag is set, the method just returns, which is what success
        // means for a call with no return value.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Starting the call is only writing and flushing the request; no reply is read here, and the
      /// IAsyncResult returned is the one from the transport's BeginFlush.
      /// </summary>
      public IAsyncResult Begin_LowerDoorAStep(AsyncCallback callback, object state, int sessionId)
      {
        return send_LowerDoorAStep(callback, state, sessionId);
      }

      /// <summary>
      /// Blocks until the flush begun by Begin_LowerDoorAStep is done, then reads the reply; errors
      /// sent by the server are rethrown from here, not from Begin_.
      /// </summary>
      public void End_LowerDoorAStep(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_LowerDoorAStep();
      }

      /// <summary>
      /// Runs the blocking LowerDoorAStep on a thread-pool thread; any exception thrown by
      /// recv_LowerDoorAStep is raised when the returned task is awaited.
      /// </summary>
      public async Task LowerDoorAStepAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          LowerDoorAStep(sessionId);
        });
      }

      /// <summary>
      /// Blocking form: passes no callback and no state, then immediately waits in End_, so the
      /// caller gets control back only after the reply has been read.
      /// </summary>
      public void LowerDoorAStep(int sessionId)
      {
        IAsyncResult asyncResult = Begin_LowerDoorAStep(null, null, sessionId);
        End_LowerDoorAStep(asyncResult);
      }

      /// <summary>
      /// Serialises a LowerDoorAStep call, which is the method name followed by an args struct
      /// carrying only the session id.
      /// </summary>
      public IAsyncResult send_LowerDoorAStep(AsyncCallback callback, object state, int sessionId)
      {
        // The header carries the method name, the Call type and the current seqid_; seqid_ is not
        // changed in this method.
        oprot_.WriteMessageBegin(new TMessage("LowerDoorAStep", TMessageType.Call, seqid_));
        LowerDoorAStep_args args = new LowerDoorAStep_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Returning the flush handle lets End_LowerDoorAStep wait for the bytes to leave before
        // reading the answer.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the LowerDoorAStep reply; only the message type is looked at in the header, and the
      /// name and sequence id it carries are not compared with the request.
      /// </summary>
      public void recv_LowerDoorAStep()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        LowerDoorAStep_result result = new LowerDoorAStep_result();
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
      }

      /// <summary>
      /// Begin half of StopDoor: writes the request via send_StopDoor and hands back the pending
      /// flush.
      /// </summary>
      public IAsyncResult Begin_StopDoor(AsyncCallback callback, object state, int sessionId)
      {
        return send_StopDoor(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush must come first: recv_StopDoor reads from iprot_ and relies on the request having
      /// been sent.
      /// </summary>
      public void End_StopDoor(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopDoor();
      }

      /// <summary>
      /// Wraps the blocking StopDoor in Task.Run; the caller awaits a thread that blocks on network
      /// I/O for the whole round trip.
      /// </summary>
      public async Task StopDoorAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          StopDoor(sessionId);
        });
      }

      /// <summary>
      /// Blocking StopDoor: Begin_ then End_ back to back, with a null callback and null state
      /// since nothing waits on the handle elsewhere.
      /// </summary>
      public void StopDoor(int sessionId)
      {
        IAsyncResult asyncResult = Begin_StopDoor(null, null, sessionId);
        End_StopDoor(asyncResult);
      }

      /// <summary>
      /// StopDoor takes only a session id, so the args struct has a single field set before it is
      /// written.
      /// </summary>
      public IAsyncResult send_StopDoor(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopDoor", TMessageType.Call, seqid_));
        StopDoor_args args = new StopDoor_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same decoding as the other void calls: application exception first, then the result
      /// struct, then the error flags.
      /// </summary>
      public void recv_StopDoor()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StopDoor_result result = new StopDoor_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // InterruptingError is checked before NotLoggedIn and MachineProblems, so it wins when the
        // server sets more than one.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Begin half of SetDoorHomePosition, forwarding the session id and the position unchanged to
      /// send_.
      /// </summary>
      public IAsyncResult Begin_SetDoorHomePosition(AsyncCallback callback, object state, int sessionId, int position)
      {
        return send_SetDoorHomePosition(callback, state, sessionId, position);
      }

      /// <summary>
      /// Finishes the flush and then reads the SetDoorHomePosition reply, which returns nothing on
      /// success.
      /// </summary>
      public void End_SetDoorHomePosition(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetDoorHomePosition();
      }

      /// <summary>
      /// Both arguments are captured by the lambda and passed through to the blocking
      /// SetDoorHomePosition on a pool thread.
      /// </summary>
      public async Task SetDoorHomePositionAsync(int sessionId, int position)
      {
        await Task.Run(() =>
        {
          SetDoorHomePosition(sessionId, position);
        });
      }

      /// <summary>
      /// Blocking SetDoorHomePosition; it returns normally only when the reply carries none of the
      /// three error flags.
      /// </summary>
      public void SetDoorHomePosition(int sessionId, int position)
      {
        IAsyncResult asyncResult = Begin_SetDoorHomePosition(null, null, sessionId, position);
        End_SetDoorHomePosition(asyncResult);
      }

      /// <summary>
      /// Example: sessionId 7 and position 120 produce a Call message named SetDoorHomePosition
      /// whose args struct has SessionId 7 and Position 120; no range check is made on position
      /// here.
      /// </summary>
      public IAsyncResult send_SetDoorHomePosition(AsyncCallback callback, object state, int sessionId, int position)
      {
        oprot_.WriteMessageBegin(new TMessage("SetDoorHomePosition", TMessageType.Call, seqid_));
        SetDoorHomePosition_args args = new SetDoorHomePosition_args();
        args.SessionId = sessionId;
        args.Position = position;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetDoorHomePosition reply and raises either the application exception or the
      /// first error flag set.
      /// </summary>
      public void recv_SetDoorHomePosition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetDoorHomePosition_result result = new SetDoorHomePosition_result();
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
      }

      /// <summary>
      /// Begin half of SlowDoorBounce; like the other parameterless door commands it sends only the
      /// session id.
      /// </summary>
      public IAsyncResult Begin_SlowDoorBounce(AsyncCallback callback, object state, int sessionId)
      {
        return send_SlowDoorBounce(callback, state, sessionId);
      }

      /// <summary>
      /// Reads the SlowDoorBounce reply only after EndFlush, so the reply read belongs to the
      /// request just sent.
      /// </summary>
      public void End_SlowDoorBounce(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SlowDoorBounce();
      }

      /// <summary>
      /// Thread-pool wrapper around the blocking SlowDoorBounce.
      /// </summary>
      public async Task SlowDoorBounceAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          SlowDoorBounce(sessionId);
        });
      }

      /// <summary>
      /// Blocking SlowDoorBounce: send, wait for the flush, read the reply.
      /// </summary>
      public void SlowDoorBounce(int sessionId)
      {
        IAsyncResult asyncResult = Begin_SlowDoorBounce(null, null, sessionId);
        End_SlowDoorBounce(asyncResult);
      }

      /// <summary>
      /// Writes the SlowDoorBounce call: header, args with SessionId, then the message end, before
      /// starting the flush.
      /// </summary>
      public IAsyncResult send_SlowDoorBounce(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("SlowDoorBounce", TMessageType.Call, seqid_));
        SlowDoorBounce_args args = new SlowDoorBounce_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reply handling for SlowDoorBounce; no result value is decoded, only the three error
      /// fields.
      /// </summary>
      public void recv_SlowDoorBounce()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SlowDoorBounce_result result = new SlowDoorBounce_result();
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
      }

      /// <summary>
      /// Begin half of CalibrateDoor, returning the pending flush.
      /// </summary>
      public IAsyncResult Begin_CalibrateDoor(AsyncCallback callback, object state, int sessionId)
      {
        return send_CalibrateDoor(callback, state, sessionId);
      }

      /// <summary>
      /// Ends the CalibrateDoor flush and reads its reply; the thread waits here for the server to
      /// answer.
      /// </summary>
      public void End_CalibrateDoor(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateDoor();
      }

      /// <summary>
      /// Runs the blocking CalibrateDoor on a pool thread so callers can await it.
      /// </summary>
      public async Task CalibrateDoorAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          CalibrateDoor(sessionId);
        });
      }

      /// <summary>
      /// Blocking CalibrateDoor; it throws whatever recv_CalibrateDoor throws.
      /// </summary>
      public void CalibrateDoor(int sessionId)
      {
        IAsyncResult asyncResult = Begin_CalibrateDoor(null, null, sessionId);
        End_CalibrateDoor(asyncResult);
      }

      /// <summary>
      /// Encodes CalibrateDoor with only a session id in its args struct.
      /// </summary>
      public IAsyncResult send_CalibrateDoor(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("CalibrateDoor", TMessageType.Call, seqid_));
        CalibrateDoor_args args = new CalibrateDoor_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the CalibrateDoor reply; with no error flag set the call counts as successful.
      /// </summary>
      public void recv_CalibrateDoor()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CalibrateDoor_result result = new CalibrateDoor_result();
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
      }

      /// <summary>
      /// Begin half of ClearDoorOverTemperatureCount.
      /// </summary>
      public IAsyncResult Begin_ClearDoorOverTemperatureCount(AsyncCallback callback, object state, int sessionId)
      {
        return send_ClearDoorOverTemperatureCount(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush before reading the ClearDoorOverTemperatureCount reply from iprot_.
      /// </summary>
      public void End_ClearDoorOverTemperatureCount(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ClearDoorOverTemperatureCount();
      }

      /// <summary>
      /// Thread-pool wrapper around the blocking ClearDoorOverTemperatureCount.
      /// </summary>
      public async Task ClearDoorOverTemperatureCountAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          ClearDoorOverTemperatureCount(sessionId);
        });
      }

      /// <summary>
      /// Blocking ClearDoorOverTemperatureCount: one full request and reply round trip.
      /// </summary>
      public void ClearDoorOverTemperatureCount(int sessionId)
      {
        IAsyncResult asyncResult = Begin_ClearDoorOverTemperatureCount(null, null, sessionId);
        End_ClearDoorOverTemperatureCount(asyncResult);
      }

      /// <summary>
      /// Writes the ClearDoorOverTemperatureCount call with just the session id.
      /// </summary>
      public IAsyncResult send_ClearDoorOverTemperatureCount(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("ClearDoorOverTemperatureCount", TMessageType.Call, seqid_));
        ClearDoorOverTemperatureCount_args args = new ClearDoorOverTemperatureCount_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the ClearDoorOverTemperatureCount reply in the same order as the other void calls.
      /// </summary>
      public void recv_ClearDoorOverTemperatureCount()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ClearDoorOverTemperatureCount_result result = new ClearDoorOverTemperatureCount_result();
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
      }

      /// <summary>
      /// Begin half of SetDoorOpenPosition, forwarding the session id and openPosition to send_.
      /// </summary>
      public IAsyncResult Begin_SetDoorOpenPosition(AsyncCallback callback, object state, int sessionId, int openPosition)
      {
        return send_SetDoorOpenPosition(callback, state, sessionId, openPosition);
      }

      /// <summary>
      /// Ends the flush and reads the SetDoorOpenPosition reply.
      /// </summary>
      public void End_SetDoorOpenPosition(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetDoorOpenPosition();
      }

      /// <summary>
      /// Captures both arguments and runs the blocking SetDoorOpenPosition on a pool thread.
      /// </summary>
      public async Task SetDoorOpenPositionAsync(int sessionId, int openPosition)
      {
        await Task.Run(() =>
        {
          SetDoorOpenPosition(sessionId, openPosition);
        });
      }

      /// <summary>
      /// Blocking SetDoorOpenPosition; it returns only after the server has answered.
      /// </summary>
      public void SetDoorOpenPosition(int sessionId, int openPosition)
      {
        IAsyncResult asyncResult = Begin_SetDoorOpenPosition(null, null, sessionId, openPosition);
        End_SetDoorOpenPosition(asyncResult);
      }

      /// <summary>
      /// openPosition goes into the args struct as given, for example 300 is sent as OpenPosition
      /// 300 with no local limit.
      /// </summary>
      public IAsyncResult send_SetDoorOpenPosition(AsyncCallback callback, object state, int sessionId, int openPosition)
      {
        oprot_.WriteMessageBegin(new TMessage("SetDoorOpenPosition", TMessageType.Call, seqid_));
        SetDoorOpenPosition_args args = new SetDoorOpenPosition_args();
        args.SessionId = sessionId;
        args.OpenPosition = openPosition;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetDoorOpenPosition reply, throwing the first error flag found.
      /// </summary>
      public void recv_SetDoorOpenPosition()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetDoorOpenPosition_result result = new SetDoorOpenPosition_result();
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
      }

      /// <summary>
      /// Begin half of StartDoorCycleMode.
      /// </summary>
      public IAsyncResult Begin_StartDoorCycleMode(AsyncCallback callback, object state, int sessionId)
      {
        return send_StartDoorCycleMode(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the StartDoorCycleMode request to flush, then reads its reply.
      /// </summary>
      public void End_StartDoorCycleMode(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StartDoorCycleMode();
      }

      /// <summary>
      /// Pool-thread wrapper for StartDoorCycleMode.
      /// </summary>
      public async Task StartDoorCycleModeAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          StartDoorCycleMode(sessionId);
        });
      }

      /// <summary>
      /// Blocking StartDoorCycleMode round trip.
      /// </summary>
      public void StartDoorCycleMode(int sessionId)
      {
        IAsyncResult asyncResult = Begin_StartDoorCycleMode(null, null, sessionId);
        End_StartDoorCycleMode(asyncResult);
      }

      /// <summary>
      /// Writes the StartDoorCycleMode call with only the session id.
      /// </summary>
      public IAsyncResult send_StartDoorCycleMode(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StartDoorCycleMode", TMessageType.Call, seqid_));
        StartDoorCycleMode_args args = new StartDoorCycleMode_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reply handling for StartDoorCycleMode; a reply with no error flags set is success.
      /// </summary>
      public void recv_StartDoorCycleMode()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StartDoorCycleMode_result result = new StartDoorCycleMode_result();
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
      }

      /// <summary>
      /// Begin half of StopDoorCycleMode.
      /// </summary>
      public IAsyncResult Begin_StopDoorCycleMode(AsyncCallback callback, object state, int sessionId)
      {
        return send_StopDoorCycleMode(callback, state, sessionId);
      }

      /// <summary>
      /// Finishes the flush and reads the StopDoorCycleMode reply.
      /// </summary>
      public void End_StopDoorCycleMode(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopDoorCycleMode();
      }

      /// <summary>
      /// Pool-thread wrapper for StopDoorCycleMode.
      /// </summary>
      public async Task StopDoorCycleModeAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          StopDoorCycleMode(sessionId);
        });
      }

      /// <summary>
      /// Blocking StopDoorCycleMode round trip.
      /// </summary>
      public void StopDoorCycleMode(int sessionId)
      {
        IAsyncResult asyncResult = Begin_StopDoorCycleMode(null, null, sessionId);
        End_StopDoorCycleMode(asyncResult);
      }

      /// <summary>
      /// Writes the StopDoorCycleMode call with only the session id.
      /// </summary>
      public IAsyncResult send_StopDoorCycleMode(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopDoorCycleMode", TMessageType.Call, seqid_));
        StopDoorCycleMode_args args = new StopDoorCycleMode_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the StopDoorCycleMode reply and throws the first error flag set.
      /// </summary>
      public void recv_StopDoorCycleMode()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StopDoorCycleMode_result result = new StopDoorCycleMode_result();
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
      }

      /// <summary>
      /// Begin half of ExecuteDebugCommand, which differs from the door calls in that it carries a
      /// string and expects a string back.
      /// </summary>
      public IAsyncResult Begin_ExecuteDebugCommand(AsyncCallback callback, object state, int sessionId, string command)
      {
        return send_ExecuteDebugCommand(callback, state, sessionId, command);
      }

      /// <summary>
      /// Returns the string that recv_ExecuteDebugCommand pulls out of the reply, after the flush
      /// has completed.
      /// </summary>
      public string End_ExecuteDebugCommand(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_ExecuteDebugCommand();
      }

      /// <summary>
      /// Returns the command's string result through the task; the blocking call runs on a pool
      /// thread.
      /// </summary>
      public async Task<string> ExecuteDebugCommandAsync(int sessionId, string command)
      {
        return await Task.Run(() =>
        {
          return ExecuteDebugCommand(sessionId, command);
        });
      }

      /// <summary>
      /// Blocking form: the string result comes straight from End_ExecuteDebugCommand.
      /// </summary>
      public string ExecuteDebugCommand(int sessionId, string command)
      {
        IAsyncResult asyncResult = Begin_ExecuteDebugCommand(null, null, sessionId, command);
        return End_ExecuteDebugCommand(asyncResult);
      }

      /// <summary>
      /// The command string is placed in the args struct as given, next to the session id.
      /// </summary>
      public IAsyncResult send_ExecuteDebugCommand(AsyncCallback callback, object state, int sessionId, string command)
      {
        oprot_.WriteMessageBegin(new TMessage("ExecuteDebugCommand", TMessageType.Call, seqid_));
        ExecuteDebugCommand_args args = new ExecuteDebugCommand_args();
        args.SessionId = sessionId;
        args.Command = command;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the ExecuteDebugCommand reply; unlike the void calls, it has to find a value or
      /// fail.
      /// </summary>
      public string recv_ExecuteDebugCommand()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ExecuteDebugCommand_result result = new ExecuteDebugCommand_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // A set success field returns at once, so error fields are checked only when no success
        // value came back.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        // This reply type is checked for interruptingError and notLoggedIn only; there is no
        // machineProblems test here.
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Reached when the reply carries neither a result nor a known error, so a reply with no
        // fields set becomes a MissingResult application exception instead of a null return.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ExecuteDebugCommand failed: unknown result");
      }

      /// <summary>
      /// Begin half of CancelTask, sending the session id and the id of the task to cancel.
      /// </summary>
      public IAsyncResult Begin_CancelTask(AsyncCallback callback, object state, int sessionId, int taskId)
      {
        return send_CancelTask(callback, state, sessionId, taskId);
      }

      /// <summary>
      /// Finishes the flush and reads the CancelTask reply.
      /// </summary>
      public void End_CancelTask(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CancelTask();
      }

      /// <summary>
      /// Pool-thread wrapper for CancelTask.
      /// </summary>
      public async Task CancelTaskAsync(int sessionId, int taskId)
      {
        await Task.Run(() =>
        {
          CancelTask(sessionId, taskId);
        });
      }

      /// <summary>
      /// Blocking CancelTask round trip.
      /// </summary>
      public void CancelTask(int sessionId, int taskId)
      {
        IAsyncResult asyncResult = Begin_CancelTask(null, null, sessionId, taskId);
        End_CancelTask(asyncResult);
      }

      /// <summary>
      /// Encodes CancelTask with SessionId and TaskId in its args struct.
      /// </summary>
      public IAsyncResult send_CancelTask(AsyncCallback callback, object state, int sessionId, int taskId)
      {
        oprot_.WriteMessageBegin(new TMessage("CancelTask", TMessageType.Call, seqid_));
        CancelTask_args args = new CancelTask_args();
        args.SessionId = sessionId;
        args.TaskId = taskId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the CancelTask reply; only an Exception-type message makes it throw.
      /// </summary>
      public void recv_CancelTask()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CancelTask_result result = new CancelTask_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The result struct is read to consume the message but no field of it is examined, so
        // CancelTask returns normally for any non-exception reply.
        return;
      }

      /// <summary>
      /// Begin half of SetSerialNumber, forwarding the serial number string.
      /// </summary>
      public IAsyncResult Begin_SetSerialNumber(AsyncCallback callback, object state, int sessionId, string serialNumber)
      {
        return send_SetSerialNumber(callback, state, sessionId, serialNumber);
      }

      /// <summary>
      /// Ends the flush and reads the SetSerialNumber reply.
      /// </summary>
      public void End_SetSerialNumber(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetSerialNumber();
      }

      /// <summary>
      /// Pool-thread wrapper for SetSerialNumber.
      /// </summary>
      public async Task SetSerialNumberAsync(int sessionId, string serialNumber)
      {
        await Task.Run(() =>
        {
          SetSerialNumber(sessionId, serialNumber);
        });
      }

      /// <summary>
      /// Blocking SetSerialNumber round trip.
      /// </summary>
      public void SetSerialNumber(int sessionId, string serialNumber)
      {
        IAsyncResult asyncResult = Begin_SetSerialNumber(null, null, sessionId, serialNumber);
        End_SetSerialNumber(asyncResult);
      }

      /// <summary>
      /// Writes a SetSerialNumber call whose args carry the session id and the serial number
      /// string.
      /// </summary>
      public IAsyncResult send_SetSerialNumber(AsyncCallback callback, object state, int sessionId, string serialNumber)
      {
        oprot_.WriteMessageBegin(new TMessage("SetSerialNumber", TMessageType.Call, seqid_));
        SetSerialNumber_args args = new SetSerialNumber_args();
        args.SessionId = sessionId;
        args.SerialNumber = serialNumber;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the SetSerialNumber reply with the usual three error flags.
      /// </summary>
      public void recv_SetSerialNumber()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetSerialNumber_result result = new SetSerialNumber_result();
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
      }

      /// <summary>
      /// Begin half of SetModelNumber; the model number is an int here, unlike the string serial
      /// number.
      /// </summary>
      public IAsyncResult Begin_SetModelNumber(AsyncCallback callback, object state, int sessionId, int modelNumber)
      {
        return send_SetModelNumber(callback, state, sessionId, modelNumber);
      }

      /// <summary>
      /// Ends the flush and reads the SetModelNumber reply.
      /// </summary>
      public void End_SetModelNumber(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetModelNumber();
      }

      /// <summary>
      /// Pool-thread wrapper for SetModelNumber.
      /// </summary>
      public async Task SetModelNumberAsync(int sessionId, int modelNumber)
      {
        await Task.Run(() =>
        {
          SetModelNumber(sessionId, modelNumber);
        });
      }

      /// <summary>
      /// Blocking SetModelNumber round trip.
      /// </summary>
      public void SetModelNumber(int sessionId, int modelNumber)
      {
        IAsyncResult asyncResult = Begin_SetModelNumber(null, null, sessionId, modelNumber);
        End_SetModelNumber(asyncResult);
      }

      /// <summary>
      /// Writes a SetModelNumber call with SessionId and ModelNumber in its args struct.
      /// </summary>
      public IAsyncResult send_SetModelNumber(AsyncCallback callback, object state, int sessionId, int modelNumber)
      {
        oprot_.WriteMessageBegin(new TMessage("SetModelNumber", TMessageType.Call, seqid_));
        SetModelNumber_args args = new SetModelNumber_args();
        args.SessionId = sessionId;
        args.ModelNumber = modelNumber;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the SetModelNumber reply; success means no error flag was set.
      /// </summary>
      public void recv_SetModelNumber()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetModelNumber_result result = new SetModelNumber_result();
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
      }

    }
    public partial class AsyncProcessor : TAsyncProcessor
    {
      /// <summary>
      /// Holds an IAsync implementation, the same interface Client implements, as the processor's
      /// only field declared here.
      /// </summary>
      private IAsync iface_;
    }
  }
}
