/*
 * Client-side calls for a laser machine service over Apache Thrift. Each remote operation is
 * written as a Call message on the output protocol and flushed, and its reply is read from the
 * input protocol and turned into a return value or a thrown exception. A blocking call runs
 * Begin_, which hands off to send_ to write the arguments and start an asynchronous flush, and
 * then End_, which waits for the flush and calls recv_ to read the reply. The *Async variants run
 * that blocking call on a thread-pool task. All calls share the client's oprot_, iprot_ and seqid_
 * fields, so a call's reply must be read before the next call's reply is read.
 */
namespace PELVEBEX.LaserSystem {
  internal partial class LaserSystem {
    public partial class Client : System.IDisposable, Iface, ISync, IAsync {

      /// <summary>
      /// Makes the full round trip. Begin_ writes the request and starts the flush. End_ blocks
      /// until the flush finishes and the reply is read, so any error recv_ throws surfaces to the
      /// caller of this method.
      /// </summary>
      public void SetLaserPortDiodeMode(int sessionId, PELVEBEX.LaserSystem.LaserPort port, PELVEBEX.LaserSystem.LaserDiodeMode laserDiodeMode)
      {
        // Callback and state are null because the result is consumed right below on the same
        // thread, not through a completion callback.
        var asyncResult = Begin_SetLaserPortDiodeMode(null, null, sessionId, port, laserDiodeMode);
        // Blocks in EndFlush and then in recv_ until the reply arrives. A declared server error or
        // a TApplicationException is thrown from here.
        End_SetLaserPortDiodeMode(asyncResult);
      }

      /// <summary>
      /// Writes the request only and does not wait for a reply. The returned handle belongs to the
      /// flush and must be passed to the matching End_ so that the reply is also consumed.
      /// </summary>
      public System.IAsyncResult send_SetLaserPortDiodeMode(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.LaserSystem.LaserPort port, PELVEBEX.LaserSystem.LaserDiodeMode laserDiodeMode)
      {
        // The message name must match the server's method name, or the server cannot dispatch the
        // call. seqid_ is written as it stands and is not changed here.
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserPortDiodeMode", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetLaserPortDiodeMode_args();
        args.SessionId = sessionId;
        args.Port = port;
        args.LaserDiodeMode = laserDiodeMode;
        // Serializes the three argument fields into oprot_. The bytes are only buffered at this
        // point and reach the transport during the flush below.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Starts pushing the buffered request to the transport. The callback fires when the flush
        // completes, not when the reply arrives, so the reply still has to be read through End_ or
        // recv_.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads exactly one reply message from iprot_. It must run after the flush of its own
      /// request. Called early or twice, it would block or consume another call's reply.
      /// </summary>
      public void recv_SetLaserPortDiodeMode()
      {
        // The message header says whether the payload is a normal result struct or a
        // protocol-level exception.
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        // An Exception message means the server failed outside the declared errors, for example on
        // an unknown method name, so the payload is a TApplicationException rather than the result
        // struct.
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          // Ending the message before throwing leaves the input stream at the start of the next
          // message, so the client can still be used after the exception.
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct carries one field per declared error, plus an __isset flag for each to
        // show which ones the server filled in.
        var result = new LaserSystem.SetLaserPortDiodeMode_result();
        result.Read(iprot_);
        // The message is finished before any declared error is thrown, for the same
        // stream-alignment reason as in the exception branch.
        iprot_.ReadMessageEnd();
        // Declared errors are checked in a fixed order, and only the first one set is thrown. For
        // example, if interruptingError and machineProblems are both set, InterruptingError is
        // thrown and MachineProblems is dropped.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // With no error flag set the call succeeded. The operation returns no value, so nothing
        // more is read.
        return;
      }

      /// <summary>
      /// Only delegates to send_. A caller that supplies a callback must still call
      /// End_RestoreLaserDiodeModes afterwards, because the callback only signals that the request
      /// was flushed.
      /// </summary>
      public System.IAsyncResult Begin_RestoreLaserDiodeModes(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_RestoreLaserDiodeModes(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush comes first so that a transport write failure is raised before any attempt to
      /// read a reply. recv_ then blocks on iprot_ until the server answers.
      /// </summary>
      public void End_RestoreLaserDiodeModes(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RestoreLaserDiodeModes();
      }

      /// <summary>
      /// Task.Run moves the whole blocking round trip onto a pool thread, and errors thrown by
      /// recv_ are observed when the task is awaited. There is no cancellation parameter, so a
      /// started call runs until the reply or a failure.
      /// </summary>
      public async System.Threading.Tasks.Task RestoreLaserDiodeModesAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { RestoreLaserDiodeModes(sessionId);});
      }

      /// <summary>
      /// Same blocking pattern as the other operations. Only the session id travels with this
      /// request.
      /// </summary>
      public void RestoreLaserDiodeModes(int sessionId)
      {
        var asyncResult = Begin_RestoreLaserDiodeModes(null, null, sessionId);
        End_RestoreLaserDiodeModes(asyncResult);
      }

      /// <summary>
      /// The argument struct has a single field, so the request carries only sessionId.
      /// </summary>
      public System.IAsyncResult send_RestoreLaserDiodeModes(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RestoreLaserDiodeModes", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.RestoreLaserDiodeModes_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the RestoreLaserDiodeModes reply and checks the same three declared errors as
      /// SetLaserPortDiodeMode.
      /// </summary>
      public void recv_RestoreLaserDiodeModes()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.RestoreLaserDiodeModes_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Order of checks: interruptingError, then notLoggedIn, then machineProblems. The first
        // flag set decides which exception the caller sees.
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
      /// Starts the SetLedLighting request. The flush callback, if any, still needs a matching
      /// End_SetLedLighting to read the reply.
      /// </summary>
      public System.IAsyncResult Begin_SetLedLighting(System.AsyncCallback callback, object state, int sessionId, double brightnessFraction)
      {
        return send_SetLedLighting(callback, state, sessionId, brightnessFraction);
      }

      /// <summary>
      /// Waits for the flush, then reads the reply. A failure in either step is thrown to the
      /// caller.
      /// </summary>
      public void End_SetLedLighting(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetLedLighting();
      }

      /// <summary>
      /// Runs the blocking SetLedLighting on a pool thread. The sessionId and brightnessFraction
      /// values are captured in the lambda as they were at the time of the call.
      /// </summary>
      public async System.Threading.Tasks.Task SetLedLightingAsync(int sessionId, double brightnessFraction)
      {
        await System.Threading.Tasks.Task.Run(() => { SetLedLighting(sessionId, brightnessFraction);});
      }

      /// <summary>
      /// Blocking round trip for the LED lighting setting. No value is returned, and success means
      /// only that no error came back.
      /// </summary>
      public void SetLedLighting(int sessionId, double brightnessFraction)
      {
        var asyncResult = Begin_SetLedLighting(null, null, sessionId, brightnessFraction);
        End_SetLedLighting(asyncResult);
      }

      /// <summary>
      /// brightnessFraction is sent as a double exactly as passed. The client applies no range
      /// check or rounding.
      /// </summary>
      public System.IAsyncResult send_SetLedLighting(System.AsyncCallback callback, object state, int sessionId, double brightnessFraction)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLedLighting", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetLedLighting_args();
        args.SessionId = sessionId;
        args.BrightnessFraction = brightnessFraction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetLedLighting reply, with the three-error check in the same order as the other
      /// setter operations.
      /// </summary>
      public void recv_SetLedLighting()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetLedLighting_result();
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
      /// Begin_ for SetLaserId forwards the port and id enum values to send_ unchanged.
      /// </summary>
      public System.IAsyncResult Begin_SetLaserId(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.LaserSystem.LaserPort port, PELVEBEX.LaserSystem.LaserId id)
      {
        return send_SetLaserId(callback, state, sessionId, port, id);
      }

      /// <summary>
      /// The handle passed in must be the one returned by Begin_SetLaserId, because EndFlush
      /// completes that specific flush before the reply is read.
      /// </summary>
      public void End_SetLaserId(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetLaserId();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking SetLaserId. Exceptions reach the caller through
      /// the awaited task.
      /// </summary>
      public async System.Threading.Tasks.Task SetLaserIdAsync(int sessionId, PELVEBEX.LaserSystem.LaserPort port, PELVEBEX.LaserSystem.LaserId id)
      {
        await System.Threading.Tasks.Task.Run(() => { SetLaserId(sessionId, port, id);});
      }

      /// <summary>
      /// Blocking round trip that sends a port and a laser id together in one request.
      /// </summary>
      public void SetLaserId(int sessionId, PELVEBEX.LaserSystem.LaserPort port, PELVEBEX.LaserSystem.LaserId id)
      {
        var asyncResult = Begin_SetLaserId(null, null, sessionId, port, id);
        End_SetLaserId(asyncResult);
      }

      /// <summary>
      /// Writes sessionId, port and id into the SetLaserId argument struct. The enum values are
      /// serialized as they are, and the client does not check whether they are defined members.
      /// </summary>
      public System.IAsyncResult send_SetLaserId(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.LaserSystem.LaserPort port, PELVEBEX.LaserSystem.LaserId id)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserId", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetLaserId_args();
        args.SessionId = sessionId;
        args.Port = port;
        args.Id = id;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetLaserId reply. Apart from the argument and result struct types, the error
      /// handling matches the other setters.
      /// </summary>
      public void recv_SetLaserId()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetLaserId_result();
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
      /// Begin_ for SetVacuumHoldDownFraction forwards the fraction to send_ unchanged.
      /// </summary>
      public System.IAsyncResult Begin_SetVacuumHoldDownFraction(System.AsyncCallback callback, object state, int sessionId, double holdDownFraction)
      {
        return send_SetVacuumHoldDownFraction(callback, state, sessionId, holdDownFraction);
      }

      /// <summary>
      /// Completes the flush, then blocks in recv_ until the server replies to
      /// SetVacuumHoldDownFraction.
      /// </summary>
      public void End_SetVacuumHoldDownFraction(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetVacuumHoldDownFraction();
      }

      /// <summary>
      /// Pool-thread wrapper, so callers on a UI or request thread do not block during the round
      /// trip.
      /// </summary>
      public async System.Threading.Tasks.Task SetVacuumHoldDownFractionAsync(int sessionId, double holdDownFraction)
      {
        await System.Threading.Tasks.Task.Run(() => { SetVacuumHoldDownFraction(sessionId, holdDownFraction);});
      }

      /// <summary>
      /// Blocking round trip for the vacuum hold-down setting.
      /// </summary>
      public void SetVacuumHoldDownFraction(int sessionId, double holdDownFraction)
      {
        var asyncResult = Begin_SetVacuumHoldDownFraction(null, null, sessionId, holdDownFraction);
        End_SetVacuumHoldDownFraction(asyncResult);
      }

      /// <summary>
      /// holdDownFraction is written as a double as given. The client neither clamps nor validates
      /// the value.
      /// </summary>
      public System.IAsyncResult send_SetVacuumHoldDownFraction(System.AsyncCallback callback, object state, int sessionId, double holdDownFraction)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetVacuumHoldDownFraction", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetVacuumHoldDownFraction_args();
        args.SessionId = sessionId;
        args.HoldDownFraction = holdDownFraction;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetVacuumHoldDownFraction reply and throws the first declared error set, in the
      /// fixed three-error order.
      /// </summary>
      public void recv_SetVacuumHoldDownFraction()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetVacuumHoldDownFraction_result();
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
      /// Begin_ for SetZeroXFieldPosition. Only the session id is sent.
      /// </summary>
      public System.IAsyncResult Begin_SetZeroXFieldPosition(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_SetZeroXFieldPosition(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush then recv_. The reply has no payload on success.
      /// </summary>
      public void End_SetZeroXFieldPosition(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetZeroXFieldPosition();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking SetZeroXFieldPosition.
      /// </summary>
      public async System.Threading.Tasks.Task SetZeroXFieldPositionAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { SetZeroXFieldPosition(sessionId);});
      }

      /// <summary>
      /// Blocking round trip. The request takes no position value, only the session id.
      /// </summary>
      public void SetZeroXFieldPosition(int sessionId)
      {
        var asyncResult = Begin_SetZeroXFieldPosition(null, null, sessionId);
        End_SetZeroXFieldPosition(asyncResult);
      }

      /// <summary>
      /// The argument struct has a single sessionId field.
      /// </summary>
      public System.IAsyncResult send_SetZeroXFieldPosition(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetZeroXFieldPosition", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetZeroXFieldPosition_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetZeroXFieldPosition reply, with the same three-error check as the other
      /// setters.
      /// </summary>
      public void recv_SetZeroXFieldPosition()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetZeroXFieldPosition_result();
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
      /// Begin_ for SetZeroYFieldPosition, with the same shape as the X variant.
      /// </summary>
      public System.IAsyncResult Begin_SetZeroYFieldPosition(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_SetZeroYFieldPosition(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush and reads the SetZeroYFieldPosition reply.
      /// </summary>
      public void End_SetZeroYFieldPosition(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetZeroYFieldPosition();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking SetZeroYFieldPosition.
      /// </summary>
      public async System.Threading.Tasks.Task SetZeroYFieldPositionAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { SetZeroYFieldPosition(sessionId);});
      }

      /// <summary>
      /// Blocking round trip carrying only the session id.
      /// </summary>
      public void SetZeroYFieldPosition(int sessionId)
      {
        var asyncResult = Begin_SetZeroYFieldPosition(null, null, sessionId);
        End_SetZeroYFieldPosition(asyncResult);
      }

      /// <summary>
      /// Writes the SetZeroYFieldPosition call with just sessionId.
      /// </summary>
      public System.IAsyncResult send_SetZeroYFieldPosition(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetZeroYFieldPosition", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetZeroYFieldPosition_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the SetZeroYFieldPosition reply and throws the first declared error found.
      /// </summary>
      public void recv_SetZeroYFieldPosition()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetZeroYFieldPosition_result();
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
      /// Begin_ for ResetZeroYFieldPosition. This is a separate remote method from
      /// SetZeroYFieldPosition, with its own message name and structs.
      /// </summary>
      public System.IAsyncResult Begin_ResetZeroYFieldPosition(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetZeroYFieldPosition(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush and reads the ResetZeroYFieldPosition reply.
      /// </summary>
      public void End_ResetZeroYFieldPosition(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetZeroYFieldPosition();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking ResetZeroYFieldPosition.
      /// </summary>
      public async System.Threading.Tasks.Task ResetZeroYFieldPositionAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { ResetZeroYFieldPosition(sessionId);});
      }

      /// <summary>
      /// Blocking round trip carrying only the session id.
      /// </summary>
      public void ResetZeroYFieldPosition(int sessionId)
      {
        var asyncResult = Begin_ResetZeroYFieldPosition(null, null, sessionId);
        End_ResetZeroYFieldPosition(asyncResult);
      }

      /// <summary>
      /// The message name here is ResetZeroYFieldPosition. The server tells it apart from the Set
      /// variant by this string alone.
      /// </summary>
      public System.IAsyncResult send_ResetZeroYFieldPosition(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetZeroYFieldPosition", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.ResetZeroYFieldPosition_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the ResetZeroYFieldPosition reply, with the three-error check in the usual order.
      /// </summary>
      public void recv_ResetZeroYFieldPosition()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.ResetZeroYFieldPosition_result();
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
      /// Begin_ for WriteAutomationOutputPin. It forwards portId and value to send_.
      /// </summary>
      public System.IAsyncResult Begin_WriteAutomationOutputPin(System.AsyncCallback callback, object state, int sessionId, int portId, bool value)
      {
        return send_WriteAutomationOutputPin(callback, state, sessionId, portId, value);
      }

      /// <summary>
      /// Completes the flush and reads the reply. Returning normally means the server reported no
      /// declared error for the write.
      /// </summary>
      public void End_WriteAutomationOutputPin(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_WriteAutomationOutputPin();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking WriteAutomationOutputPin.
      /// </summary>
      public async System.Threading.Tasks.Task WriteAutomationOutputPinAsync(int sessionId, int portId, bool value)
      {
        await System.Threading.Tasks.Task.Run(() => { WriteAutomationOutputPin(sessionId, portId, value);});
      }

      /// <summary>
      /// Blocking round trip that sets one output pin to the given boolean.
      /// </summary>
      public void WriteAutomationOutputPin(int sessionId, int portId, bool value)
      {
        var asyncResult = Begin_WriteAutomationOutputPin(null, null, sessionId, portId, value);
        End_WriteAutomationOutputPin(asyncResult);
      }

      /// <summary>
      /// portId is sent as a plain int. The client does not check whether that pin exists.
      /// </summary>
      public System.IAsyncResult send_WriteAutomationOutputPin(System.AsyncCallback callback, object state, int sessionId, int portId, bool value)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("WriteAutomationOutputPin", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.WriteAutomationOutputPin_args();
        args.SessionId = sessionId;
        args.PortId = portId;
        args.Value = value;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the WriteAutomationOutputPin reply and throws the first of interruptingError,
      /// notLoggedIn and machineProblems that is set.
      /// </summary>
      public void recv_WriteAutomationOutputPin()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.WriteAutomationOutputPin_result();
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
      /// Begin_ for RunJobs. It passes the enabledWarnings set reference straight through to send_.
      /// </summary>
      public System.IAsyncResult Begin_RunJobs(System.AsyncCallback callback, object state, int sessionId, int startLayerId, bool suppressDeleteAfterPrint, Thrift.Collections.THashSet<PELVEBEX.LaserSystem.JobWarningId> enabledWarnings)
      {
        return send_RunJobs(callback, state, sessionId, startLayerId, suppressDeleteAfterPrint, enabledWarnings);
      }

      /// <summary>
      /// Completes the RunJobs flush and reads the reply. This operation can raise the widest range
      /// of declared errors in this client.
      /// </summary>
      public void End_RunJobs(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RunJobs();
      }

      /// <summary>
      /// The set is captured by reference and only serialized when the pool thread reaches
      /// args.Write. Changes the caller makes to it in the meantime can end up in the request.
      /// </summary>
      public async System.Threading.Tasks.Task RunJobsAsync(int sessionId, int startLayerId, bool suppressDeleteAfterPrint, Thrift.Collections.THashSet<PELVEBEX.LaserSystem.JobWarningId> enabledWarnings)
      {
        await System.Threading.Tasks.Task.Run(() => { RunJobs(sessionId, startLayerId, suppressDeleteAfterPrint, enabledWarnings);});
      }

      /// <summary>
      /// Blocking round trip that starts jobs from startLayerId. A job warning comes back as an
      /// exception, not a return value.
      /// </summary>
      public void RunJobs(int sessionId, int startLayerId, bool suppressDeleteAfterPrint, Thrift.Collections.THashSet<PELVEBEX.LaserSystem.JobWarningId> enabledWarnings)
      {
        var asyncResult = Begin_RunJobs(null, null, sessionId, startLayerId, suppressDeleteAfterPrint, enabledWarnings);
        End_RunJobs(asyncResult);
      }

      /// <summary>
      /// Stores the set reference itself in the argument struct rather than a copy. Its contents
      /// are read during args.Write below.
      /// </summary>
      public System.IAsyncResult send_RunJobs(System.AsyncCallback callback, object state, int sessionId, int startLayerId, bool suppressDeleteAfterPrint, Thrift.Collections.THashSet<PELVEBEX.LaserSystem.JobWarningId> enabledWarnings)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RunJobs", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.RunJobs_args();
        args.SessionId = sessionId;
        args.StartLayerId = startLayerId;
        args.SuppressDeleteAfterPrint = suppressDeleteAfterPrint;
        args.EnabledWarnings = enabledWarnings;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the RunJobs reply. Unlike the setters, it checks seven declared errors.
      /// </summary>
      public void recv_RunJobs()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.RunJobs_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Check order: interruptingError, notLoggedIn, layerDoesNotExist, fixGasAssistSettings,
        // cameraImageReadFailed, machineProblems, jobWarning. For example, if layerDoesNotExist
        // and jobWarning are both set, LayerDoesNotExist is thrown.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Checked before the gas-assist, camera and machine errors, so a missing start layer hides
        // those when both are reported.
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        if (result.__isset.fixGasAssistSettings) {
          throw result.FixGasAssistSettings;
        }
        if (result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // jobWarning is checked last, so a warning surfaces only when no other declared error is
        // set.
        if (result.__isset.jobWarning) {
          throw result.JobWarning;
        }
        return;
      }

      /// <summary>
      /// Begin_ for PauseJob, carrying only the session id.
      /// </summary>
      public System.IAsyncResult Begin_PauseJob(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_PauseJob(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the PauseJob flush and reads the reply.
      /// </summary>
      public void End_PauseJob(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_PauseJob();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking PauseJob.
      /// </summary>
      public async System.Threading.Tasks.Task PauseJobAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { PauseJob(sessionId);});
      }

      /// <summary>
      /// Blocking round trip for pausing. It returns once the server has replied.
      /// </summary>
      public void PauseJob(int sessionId)
      {
        var asyncResult = Begin_PauseJob(null, null, sessionId);
        End_PauseJob(asyncResult);
      }

      /// <summary>
      /// Writes the PauseJob call with just sessionId.
      /// </summary>
      public System.IAsyncResult send_PauseJob(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("PauseJob", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.PauseJob_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the PauseJob reply. Only two declared errors are checked here.
      /// </summary>
      public void recv_PauseJob()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.PauseJob_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Only interruptingError and notLoggedIn are examined. No machineProblems check exists for
        // this operation.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Begin_ for ResumeJob, carrying only the session id.
      /// </summary>
      public System.IAsyncResult Begin_ResumeJob(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ResumeJob(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the ResumeJob flush and reads the reply.
      /// </summary>
      public void End_ResumeJob(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResumeJob();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking ResumeJob.
      /// </summary>
      public async System.Threading.Tasks.Task ResumeJobAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { ResumeJob(sessionId);});
      }

      /// <summary>
      /// Blocking round trip for resuming.
      /// </summary>
      public void ResumeJob(int sessionId)
      {
        var asyncResult = Begin_ResumeJob(null, null, sessionId);
        End_ResumeJob(asyncResult);
      }

      /// <summary>
      /// Writes the ResumeJob call with just sessionId.
      /// </summary>
      public System.IAsyncResult send_ResumeJob(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("ResumeJob", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.ResumeJob_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the ResumeJob reply, checking the same two errors as PauseJob.
      /// </summary>
      public void recv_ResumeJob()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.ResumeJob_result();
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
      /// Begin_ for StopJob, carrying only the session id.
      /// </summary>
      public System.IAsyncResult Begin_StopJob(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_StopJob(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the StopJob flush and reads the reply.
      /// </summary>
      public void End_StopJob(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopJob();
      }

      /// <summary>
      /// Pool-thread wrapper around the blocking StopJob.
      /// </summary>
      public async System.Threading.Tasks.Task StopJobAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => { StopJob(sessionId);});
      }

      /// <summary>
      /// Blocking round trip for stopping.
      /// </summary>
      public void StopJob(int sessionId)
      {
        var asyncResult = Begin_StopJob(null, null, sessionId);
        End_StopJob(asyncResult);
      }

      /// <summary>
      /// Writes the StopJob call with just sessionId.
      /// </summary>
      public System.IAsyncResult send_StopJob(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("StopJob", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.StopJob_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the StopJob reply. As with pause and resume, only interruptingError and notLoggedIn
      /// are checked.
      /// </summary>
      public void recv_StopJob()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.StopJob_result();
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
      /// Begin_ for GetReferenceMachine, the first operation in this client that returns a value.
      /// </summary>
      public System.IAsyncResult Begin_GetReferenceMachine(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_GetReferenceMachine(callback, state, sessionId);
      }

      /// <summary>
      /// Returns what recv_ reads. A missing result or a declared error is thrown instead of
      /// returned.
      /// </summary>
      public PELVEBEX.SelectedMachine End_GetReferenceMachine(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetReferenceMachine();
      }

      /// <summary>
      /// Returns the SelectedMachine from the pool-thread call through the task.
      /// </summary>
      public async System.Threading.Tasks.Task<PELVEBEX.SelectedMachine> GetReferenceMachineAsync(int sessionId)
      {
        return await System.Threading.Tasks.Task.Run(() => { return GetReferenceMachine(sessionId);});
      }

      /// <summary>
      /// Blocking round trip that returns the reference machine for the session.
      /// </summary>
      public PELVEBEX.SelectedMachine GetReferenceMachine(int sessionId)
      {
        var asyncResult = Begin_GetReferenceMachine(null, null, sessionId);
        return End_GetReferenceMachine(asyncResult);
      }

      /// <summary>
      /// Writes the GetReferenceMachine call with just sessionId.
      /// </summary>
      public System.IAsyncResult send_GetReferenceMachine(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetReferenceMachine", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.GetReferenceMachine_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the reply and returns the success value if the server set one.
      /// </summary>
      public PELVEBEX.SelectedMachine recv_GetReferenceMachine()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.GetReferenceMachine_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // success is checked before any error. If both success and interruptingError are set, the
        // value is returned and the error is ignored.
        if (result.__isset.success) {
          return result.Success;
        }
        // interruptingError is the only declared error checked for this operation.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        // Reached when neither success nor interruptingError is set. MissingResult is thrown, so
        // callers never receive a default or null value from this path.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetReferenceMachine failed: unknown result");
      }

      /// <summary>
      /// Begin_ for GetFiberWaveformsAndFrequencies. It forwards watts to send_.
      /// </summary>
      public System.IAsyncResult Begin_GetFiberWaveformsAndFrequencies(System.AsyncCallback callback, object state, int sessionId, int watts)
      {
        return send_GetFiberWaveformsAndFrequencies(callback, state, sessionId, watts);
      }

      /// <summary>
      /// Completes the flush and returns the WaveformsAndFrequencies value produced by
      /// recv_GetFiberWaveformsAndFrequencies.
      /// </summary>
      public PELVEBEX.LaserSystem.WaveformsAndFrequencies End_GetFiberWaveformsAndFrequencies(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetFiberWaveformsAndFrequencies();
      }

      /// <summary>
      /// Returns the WaveformsAndFrequencies value from the pool-thread call through the task.
      /// </summary>
      public async System.Threading.Tasks.Task<PELVEBEX.LaserSystem.WaveformsAndFrequencies> GetFiberWaveformsAndFrequenciesAsync(int sessionId, int watts)
      {
        return await System.Threading.Tasks.Task.Run(() => { return GetFiberWaveformsAndFrequencies(sessionId, watts);});
      }

      /// <summary>
      /// Blocking round trip that asks for the waveform and frequency data for a given power in
      /// watts.
      /// </summary>
      public PELVEBEX.LaserSystem.WaveformsAndFrequencies GetFiberWaveformsAndFrequencies(int sessionId, int watts)
      {
        var asyncResult = Begin_GetFiberWaveformsAndFrequencies(null, null, sessionId, watts);
        return End_GetFiberWaveformsAndFrequencies(asyncResult);
      }

      /// <summary>
      /// watts is sent as an int, exactly as passed. The client does no range checking.
      /// </summary>
      public System.IAsyncResult send_GetFiberWaveformsAndFrequencies(System.AsyncCallback callback, object state, int sessionId, int watts)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetFiberWaveformsAndFrequencies", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.GetFiberWaveformsAndFrequencies_args();
        args.SessionId = sessionId;
        args.Watts = watts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
    }
  }
}
