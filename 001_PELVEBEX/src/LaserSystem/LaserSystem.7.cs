using System;
using System.Collections.Generic;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class Client : System.IDisposable, LaserSystem.Iface, LaserSystem.ISync, LaserSystem.IAsync
    {
      #region Async Tasks

      /// <summary>
      /// The task form runs the blocking call on a thread-pool thread. It neither cancels nor times
      /// out and still holds the shared protocols, so it does not allow several calls to run at
      /// once on one client.
      /// </summary>
      public async System.Threading.Tasks.Task RecordLaserAutofocusProbeExtendedInductanceAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => this.RecordLaserAutofocusProbeExtendedInductance(sessionId));
      }
      /// <summary>
      /// The blocking form is the Begin_ and End_ pair run back to back with no callback or state.
      /// Any exception thrown by the reply surfaces here unchanged.
      /// </summary>
      public void RecordLaserAutofocusProbeExtendedInductance(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_RecordLaserAutofocusProbeExtendedInductance(null, null, sessionId);
        End_RecordLaserAutofocusProbeExtendedInductance(asyncResult);
      }

      public System.IAsyncResult send_RecordLaserAutofocusProbeExtendedInductance(System.AsyncCallback callback, object state, int sessionId)
      {
        // The request header, the arguments and the message end all go into the shared output
        // protocol before anything is flushed, so two calls that overlap on this client would mix
        // their bytes on the wire. Only one call may be in flight at a time.
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordLaserAutofocusProbeExtendedInductance", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.RecordLaserAutofocusProbeExtendedInductance_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // The callback and state go to the transport flush, so the callback fires once the request
        // has been sent, not once the reply arrives. The reply is read only by the matching End_
        // method.
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_RecordLaserAutofocusProbeExtendedInductance()
      {
        // A reply is read in a fixed order: the message header, then either an application
        // exception or the result struct, then the message end. Skipping any step would leave the
        // input protocol in the wrong place for the next call.
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          // The message end is consumed before the exception is thrown, so the stream stays
          // aligned for later calls even after a server-side failure.
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.RecordLaserAutofocusProbeExtendedInductance_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The declared errors are checked in a fixed order: interrupting error, then not logged
        // in, then machine problems. If the server set more than one, only the first in this order
        // reaches the caller.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // If no error field is set, a void call counts as a success. An empty result struct is
        // therefore indistinguishable from a clean completion.
        return;
      }

      public System.IAsyncResult Begin_RecordLaserAutofocusProbeRetractedInductance(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_RecordLaserAutofocusProbeRetractedInductance(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush must finish before the reply is read. Reading first would wait for a response to
      /// a request that may not have been fully sent.
      /// </summary>
      public void End_RecordLaserAutofocusProbeRetractedInductance(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RecordLaserAutofocusProbeRetractedInductance();
      }

      public async System.Threading.Tasks.Task RecordLaserAutofocusProbeRetractedInductanceAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => this.RecordLaserAutofocusProbeRetractedInductance(sessionId));
      }
      public void RecordLaserAutofocusProbeRetractedInductance(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_RecordLaserAutofocusProbeRetractedInductance(null, null, sessionId);
        End_RecordLaserAutofocusProbeRetractedInductance(asyncResult);
      }

      public System.IAsyncResult send_RecordLaserAutofocusProbeRetractedInductance(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordLaserAutofocusProbeRetractedInductance", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.RecordLaserAutofocusProbeRetractedInductance_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_RecordLaserAutofocusProbeRetractedInductance()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.RecordLaserAutofocusProbeRetractedInductance_result();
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

      public System.IAsyncResult Begin_IsLaserAutofocusProbeInductanceCalibrated(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_IsLaserAutofocusProbeInductanceCalibrated(callback, state, sessionId);
      }

      public bool End_IsLaserAutofocusProbeInductanceCalibrated(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_IsLaserAutofocusProbeInductanceCalibrated();
      }

      public async System.Threading.Tasks.Task<bool> IsLaserAutofocusProbeInductanceCalibratedAsync(int sessionId)
      {
        return await System.Threading.Tasks.Task.Run(() => this.IsLaserAutofocusProbeInductanceCalibrated(sessionId));
      }
      public bool IsLaserAutofocusProbeInductanceCalibrated(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_IsLaserAutofocusProbeInductanceCalibrated(null, null, sessionId);
        return End_IsLaserAutofocusProbeInductanceCalibrated(asyncResult);
      }

      public System.IAsyncResult send_IsLaserAutofocusProbeInductanceCalibrated(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("IsLaserAutofocusProbeInductanceCalibrated", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.IsLaserAutofocusProbeInductanceCalibrated_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      /// <summary>
      /// This call has no machine-problems case. Its reply can only carry the value, an
      /// interrupting error or not logged in.
      /// </summary>
      public bool recv_IsLaserAutofocusProbeInductanceCalibrated()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.IsLaserAutofocusProbeInductanceCalibrated_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The value is checked before the error fields. A reply that sets success is returned even
        // if an error field were also set.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // None of success or the declared errors was set, so the reply is reported as a
        // MissingResult application exception rather than returning a default false.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "IsLaserAutofocusProbeInductanceCalibrated failed: unknown result");
      }

      public System.IAsyncResult Begin_CalibrateYAxis(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_CalibrateYAxis(callback, state, sessionId);
      }

      public void End_CalibrateYAxis(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateYAxis();
      }

      public async System.Threading.Tasks.Task CalibrateYAxisAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => this.CalibrateYAxis(sessionId));
      }
      public void CalibrateYAxis(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_CalibrateYAxis(null, null, sessionId);
        End_CalibrateYAxis(asyncResult);
      }

      public System.IAsyncResult send_CalibrateYAxis(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateYAxis", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.CalibrateYAxis_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_CalibrateYAxis()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.CalibrateYAxis_result();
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
      /// The offset is sent as a double in inches, exactly as given. No range or unit conversion
      /// happens on this side.
      /// </summary>
      public System.IAsyncResult Begin_SetY1Y2HomingOffset(System.AsyncCallback callback, object state, int sessionId, double offsetInches)
      {
        return send_SetY1Y2HomingOffset(callback, state, sessionId, offsetInches);
      }

      public void End_SetY1Y2HomingOffset(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetY1Y2HomingOffset();
      }

      public async System.Threading.Tasks.Task SetY1Y2HomingOffsetAsync(int sessionId, double offsetInches)
      {
        await System.Threading.Tasks.Task.Run(() => this.SetY1Y2HomingOffset(sessionId, offsetInches));
      }
      public void SetY1Y2HomingOffset(int sessionId, double offsetInches)
      {
        System.IAsyncResult asyncResult = Begin_SetY1Y2HomingOffset(null, null, sessionId, offsetInches);
        End_SetY1Y2HomingOffset(asyncResult);
      }

      public System.IAsyncResult send_SetY1Y2HomingOffset(System.AsyncCallback callback, object state, int sessionId, double offsetInches)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetY1Y2HomingOffset", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetY1Y2HomingOffset_args();
        args.SessionId = sessionId;
        // The value is passed through untouched. Any validation of the offset happens only on the
        // receiving side.
        args.OffsetInches = offsetInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_SetY1Y2HomingOffset()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetY1Y2HomingOffset_result();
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

      public System.IAsyncResult Begin_GetRotaryHomingOffsetSteps(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_GetRotaryHomingOffsetSteps(callback, state, sessionId);
      }

      public int End_GetRotaryHomingOffsetSteps(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetRotaryHomingOffsetSteps();
      }

      public async System.Threading.Tasks.Task<int> GetRotaryHomingOffsetStepsAsync(int sessionId)
      {
        return await System.Threading.Tasks.Task.Run(() => this.GetRotaryHomingOffsetSteps(sessionId));
      }
      public int GetRotaryHomingOffsetSteps(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_GetRotaryHomingOffsetSteps(null, null, sessionId);
        return End_GetRotaryHomingOffsetSteps(asyncResult);
      }

      public System.IAsyncResult send_GetRotaryHomingOffsetSteps(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRotaryHomingOffsetSteps", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.GetRotaryHomingOffsetSteps_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      /// <summary>
      /// A reply without a value raises MissingResult instead of returning zero. A returned 0 is
      /// therefore a real offset of zero steps.
      /// </summary>
      public int recv_GetRotaryHomingOffsetSteps()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.GetRotaryHomingOffsetSteps_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetRotaryHomingOffsetSteps failed: unknown result");
      }

      /// <summary>
      /// The rotary offset is a whole number of steps held in a 32-bit int, unlike the Y1/Y2
      /// offset, which is a double in inches.
      /// </summary>
      public System.IAsyncResult Begin_SetRotaryHomingOffsetSteps(System.AsyncCallback callback, object state, int sessionId, int offsetSteps)
      {
        return send_SetRotaryHomingOffsetSteps(callback, state, sessionId, offsetSteps);
      }

      public void End_SetRotaryHomingOffsetSteps(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetRotaryHomingOffsetSteps();
      }

      public async System.Threading.Tasks.Task SetRotaryHomingOffsetStepsAsync(int sessionId, int offsetSteps)
      {
        await System.Threading.Tasks.Task.Run(() => this.SetRotaryHomingOffsetSteps(sessionId, offsetSteps));
      }
      public void SetRotaryHomingOffsetSteps(int sessionId, int offsetSteps)
      {
        System.IAsyncResult asyncResult = Begin_SetRotaryHomingOffsetSteps(null, null, sessionId, offsetSteps);
        End_SetRotaryHomingOffsetSteps(asyncResult);
      }

      public System.IAsyncResult send_SetRotaryHomingOffsetSteps(System.AsyncCallback callback, object state, int sessionId, int offsetSteps)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetRotaryHomingOffsetSteps", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetRotaryHomingOffsetSteps_args();
        args.SessionId = sessionId;
        args.OffsetSteps = offsetSteps;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_SetRotaryHomingOffsetSteps()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetRotaryHomingOffsetSteps_result();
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
      /// Only the session id is sent. Which optics count as currently installed is decided by the
      /// receiving side.
      /// </summary>
      public System.IAsyncResult Begin_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(callback, state, sessionId);
      }

      public void End_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics();
      }

      public async System.Threading.Tasks.Task ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOpticsAsync(int sessionId)
      {
        await System.Threading.Tasks.Task.Run(() => this.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(sessionId));
      }
      public void ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(null, null, sessionId);
        End_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(asyncResult);
      }

      public System.IAsyncResult send_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result();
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
      /// This call takes the carriage offset in inches as a double, sent unchanged for the
      /// currently installed power-density optics.
      /// </summary>
      public System.IAsyncResult Begin_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(System.AsyncCallback callback, object state, int sessionId, double carriageOffsetInches)
      {
        return send_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(callback, state, sessionId, carriageOffsetInches);
      }

      public void End_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics();
      }

      public async System.Threading.Tasks.Task SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOpticsAsync(int sessionId, double carriageOffsetInches)
      {
        await System.Threading.Tasks.Task.Run(() => this.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(sessionId, carriageOffsetInches));
      }
      public void SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(int sessionId, double carriageOffsetInches)
      {
        System.IAsyncResult asyncResult = Begin_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(null, null, sessionId, carriageOffsetInches);
        End_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(asyncResult);
      }

      public System.IAsyncResult send_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(System.AsyncCallback callback, object state, int sessionId, double carriageOffsetInches)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_args();
        args.SessionId = sessionId;
        args.CarriageOffsetInches = carriageOffsetInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      public void recv_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_result();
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
      /// The axis enum value is written as given. A value outside the enum's members is not
      /// rejected here.
      /// </summary>
      public System.IAsyncResult Begin_GetMotorCurrent(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.LaserSystem.Axis axis)
      {
        return send_GetMotorCurrent(callback, state, sessionId, axis);
      }

      public double End_GetMotorCurrent(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetMotorCurrent();
      }

      public async System.Threading.Tasks.Task<double> GetMotorCurrentAsync(int sessionId, Axis axis)
      {
        return await System.Threading.Tasks.Task.Run(() => this.GetMotorCurrent(sessionId, axis));
      }
      public double GetMotorCurrent(int sessionId, PELVEBEX.LaserSystem.Axis axis)
      {
        System.IAsyncResult asyncResult = Begin_GetMotorCurrent(null, null, sessionId, axis);
        return End_GetMotorCurrent(asyncResult);
      }

      public System.IAsyncResult send_GetMotorCurrent(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.LaserSystem.Axis axis)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetMotorCurrent", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.GetMotorCurrent_args();
        args.SessionId = sessionId;
        args.Axis = axis;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      /// <summary>
      /// The current comes back as a double. Only a set success field yields a value, so 0.0 is a
      /// real reading and not a placeholder.
      /// </summary>
      public double recv_GetMotorCurrent()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.GetMotorCurrent_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetMotorCurrent failed: unknown result");
      }

      public System.IAsyncResult Begin_GetDefaultAlignmentConfiguration(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_GetDefaultAlignmentConfiguration(callback, state, sessionId);
      }

      public PELVEBEX.LaserSystem.AlignmentConfiguration End_GetDefaultAlignmentConfiguration(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetDefaultAlignmentConfiguration();
      }

      public async System.Threading.Tasks.Task<AlignmentConfiguration> GetDefaultAlignmentConfigurationAsync(int sessionId)
      {
        return await System.Threading.Tasks.Task.Run(() => this.GetDefaultAlignmentConfiguration(sessionId));
      }
      public PELVEBEX.LaserSystem.AlignmentConfiguration GetDefaultAlignmentConfiguration(int sessionId)
      {
        System.IAsyncResult asyncResult = Begin_GetDefaultAlignmentConfiguration(null, null, sessionId);
        return End_GetDefaultAlignmentConfiguration(asyncResult);
      }

      public System.IAsyncResult send_GetDefaultAlignmentConfiguration(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultAlignmentConfiguration", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.GetDefaultAlignmentConfiguration_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      /// <summary>
      /// Like the other default-configuration queries, this has no machine-problems case. Only
      /// interrupting error and not logged in are raised, otherwise MissingResult.
      /// </summary>
      public PELVEBEX.LaserSystem.AlignmentConfiguration recv_GetDefaultAlignmentConfiguration()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.GetDefaultAlignmentConfiguration_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetDefaultAlignmentConfiguration failed: unknown result");
      }

      public System.IAsyncResult Begin_GetDefaultAlignmentPositions(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.Fixture fixture)
      {
        return send_GetDefaultAlignmentPositions(callback, state, sessionId, fixture);
      }

      public List<Position2D> End_GetDefaultAlignmentPositions(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetDefaultAlignmentPositions();
      }

      public async System.Threading.Tasks.Task<List<Position2D>> GetDefaultAlignmentPositionsAsync(int sessionId, Fixture fixture)
      {
        return await System.Threading.Tasks.Task.Run(() => this.GetDefaultAlignmentPositions(sessionId, fixture));
      }
      public List<Position2D> GetDefaultAlignmentPositions(int sessionId, PELVEBEX.Fixture fixture)
      {
        System.IAsyncResult asyncResult = Begin_GetDefaultAlignmentPositions(null, null, sessionId, fixture);
        return End_GetDefaultAlignmentPositions(asyncResult);
      }

      public System.IAsyncResult send_GetDefaultAlignmentPositions(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.Fixture fixture)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultAlignmentPositions", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LaserSystem.GetDefaultAlignmentPositions_args();
        args.SessionId = sessionId;
        args.Fixture = fixture;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
      /// <summary>
      /// The list is returned as read from the reply struct. An empty list is a valid answer and is
      /// different from the MissingResult thrown when success is unset.
      /// </summary>
      public List<Position2D> recv_GetDefaultAlignmentPositions()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LaserSystem.GetDefaultAlignmentPositions_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetDefaultAlignmentPositions failed: unknown result");
      }

      /// <summary>
      /// Port, duration in seconds and power fraction are forwarded to the send step unchanged.
      /// Nothing here bounds the duration or the fraction.
      /// </summary>
      public System.IAsyncResult Begin_FireLaserForAlignment(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.LaserSystem.LaserPort Port, double DurationSeconds, double PowerFraction)
      {
        return send_FireLaserForAlignment(callback, state, sessionId, Port, DurationSeconds, PowerFraction);
      }

      /// <summary>
      /// The int returned here comes from the reply. The flush must complete before it is read, as
      /// with every other End_ method.
      /// </summary>
      public int End_FireLaserForAlignment(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_FireLaserForAlignment();
      }

      public async System.Threading.Tasks.Task<int> FireLaserForAlignmentAsync(int sessionId, LaserPort Port, double DurationSeconds, double PowerFraction)
      {
        return await System.Threading.Tasks.Task.Run(() => this.FireLaserForAlignment(sessionId, Port, DurationSeconds, PowerFraction));
      }
      /// <summary>
      /// The blocking form waits for the full reply, so the caller stays blocked for as long as the
      /// server takes to answer the firing request.
      /// </summary>
      public int FireLaserForAlignment(int sessionId, PELVEBEX.LaserSystem.LaserPort Port, double DurationSeconds, double PowerFraction)
      {
        System.IAsyncResult asyncResult = Begin_FireLaserForAlignment(null, null, sessionId, Port, DurationSeconds, PowerFraction);
        return End_FireLaserForAlignment(asyncResult);
      }
      #endregion
    }
  }
}
