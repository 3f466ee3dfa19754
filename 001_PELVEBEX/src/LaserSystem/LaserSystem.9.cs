/*
 * Client-side stubs for camera, calibration and fiducial operations on the Thrift LaserSystem
 * service. Each operation comes in four forms that all end in one wire exchange. The blocking
 * method calls Begin_X, which calls send_X; send_X writes a Call message named after the
 * operation, with seqid_ and an args struct, to oprot_ and starts an asynchronous flush. End_X
 * waits for that flush and then calls recv_X, which reads the reply from iprot_. XAsync runs the
 * blocking method on the thread pool. A reply is matched to its call only by order on the shared
 * protocols, so each End_X must follow its own Begin_X on the same client.
 */
namespace PELVEBEX.LaserSystem {
  #pragma warning disable 1591
  #pragma warning restore 1591

  using System;
  using System.Collections.Generic;
  using System.Collections.Concurrent;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Threading.Tasks;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;


  internal partial class LaserSystem {
    public partial class Client : IDisposable,
        Iface,
        ISync,
        IAsync
    {
      
      /// <summary>
      /// Reads the reply to a SetCameraExposureMode call from iprot_. It returns nothing when the
      /// server reports no error and throws otherwise, so a normal return is the only success
      /// signal.
      /// </summary>
      public void recv_SetCameraExposureMode()
      {
        // ReadMessageBegin consumes the reply header. Only its Type is examined below; the name
        // and sequence id in the header are not compared with the call that was sent.
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        // An Exception-typed message carries a TApplicationException instead of a result struct,
        // so it must be decoded with TApplicationException.Read. ReadMessageEnd is called before
        // throwing so the input protocol is left at a message boundary for the next reply.
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct holds one optional field per declared service error. Read fills in
        // whichever fields the server sent and records each one in the __isset flags.
        SetCameraExposureMode_result result = new SetCameraExposureMode_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The flags are tested in a fixed order and the first one set wins. If the server set both
        // interruptingError and machineProblems, only InterruptingError is thrown and the other is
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
        // Reaching here means no error flag was set. A void operation has no success field, so the
        // absence of errors is the whole result.
        return;
      }

      /// <summary>
      /// A thin alias for send_SetCameraManualExposure. The IAsyncResult it returns tracks only the
      /// flush of the request bytes, not the arrival of the server's reply.
      /// </summary>
      public IAsyncResult Begin_SetCameraManualExposure(AsyncCallback callback, object state, int sessionId, CameraType cameraType, double manualExposureValue)
      {
        return send_SetCameraManualExposure(callback, state, sessionId, cameraType, manualExposureValue);
      }

      /// <summary>
      /// Completes a call started by Begin_SetCameraManualExposure and must receive that same
      /// IAsyncResult.
      /// </summary>
      public void End_SetCameraManualExposure(IAsyncResult asyncResult)
      {
        // EndFlush blocks until the request has been written and rethrows any transport error from
        // the flush. Only after that is the reply read, so recv never runs ahead of its own
        // request.
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetCameraManualExposure();
      }

      /// <summary>
      /// Task.Run moves the whole blocking exchange onto a thread-pool thread. Any server error
      /// thrown by recv surfaces when the returned task is awaited.
      /// </summary>
      public async Task SetCameraManualExposureAsync(int sessionId, CameraType cameraType, double manualExposureValue)
      {
        await Task.Run(() => SetCameraManualExposure(sessionId, cameraType, manualExposureValue));
      }

      /// <summary>
      /// Passing null for callback and state means no completion notification is requested. The
      /// method gets its outcome by blocking inside End_SetCameraManualExposure.
      /// </summary>
      public void SetCameraManualExposure(int sessionId, CameraType cameraType, double manualExposureValue)
      {
        var asyncResult = Begin_SetCameraManualExposure(null, null, sessionId, cameraType, manualExposureValue);
        End_SetCameraManualExposure(asyncResult);
      }

      public IAsyncResult send_SetCameraManualExposure(AsyncCallback callback, object state, int sessionId, CameraType cameraType, double manualExposureValue)
      {
        // The operation name in the header is what the server dispatches on. seqid_ is sent as it
        // stands, and nothing in this method changes it.
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraManualExposure", Thrift.Protocol.TMessageType.Call, seqid_));
        SetCameraManualExposure_args args = new SetCameraManualExposure_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        args.ManualExposureValue = manualExposureValue;
        // Serialises the three fields set above. cameraType and manualExposureValue are not
        // range-checked on this side, so any validation happens on the server.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // BeginFlush starts pushing the buffered message to the transport. The handle it returns
        // is the one End_SetCameraManualExposure later passes to EndFlush.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Uses the same error mapping as recv_SetCameraExposureMode: an application exception first,
      /// then interruptingError, notLoggedIn and machineProblems, in that order.
      /// </summary>
      public void recv_SetCameraManualExposure()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SetCameraManualExposure_result result = new SetCameraManualExposure_result();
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
      /// Starts a MoveToCalibrationPosition request and returns once the flush is under way. The
      /// reply stays unread on iprot_ until End_MoveToCalibrationPosition is called.
      /// </summary>
      public IAsyncResult Begin_MoveToCalibrationPosition(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        return send_MoveToCalibrationPosition(callback, state, sessionId, calibrationPosition);
      }

      /// <summary>
      /// Finishes the flush and then reads the reply. It returns normally only when the server set
      /// no error field.
      /// </summary>
      public void End_MoveToCalibrationPosition(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveToCalibrationPosition();
      }

      /// <summary>
      /// Async wrapper that runs the blocking call on the thread pool; awaiting it rethrows the
      /// same exceptions recv would throw.
      /// </summary>
      public async Task MoveToCalibrationPositionAsync(int sessionId, CalibrationPosition calibrationPosition)
      {
        await Task.Run(() => MoveToCalibrationPosition(sessionId, calibrationPosition));
      }

      /// <summary>
      /// Blocking form: send, wait for the flush, then read the reply on the calling thread.
      /// </summary>
      public void MoveToCalibrationPosition(int sessionId, CalibrationPosition calibrationPosition)
      {
        var asyncResult = Begin_MoveToCalibrationPosition(null, null, sessionId, calibrationPosition);
        End_MoveToCalibrationPosition(asyncResult);
      }

      /// <summary>
      /// The args struct carries only the session id and the chosen calibrationPosition value. Both
      /// are written exactly as the caller passed them.
      /// </summary>
      public IAsyncResult send_MoveToCalibrationPosition(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCalibrationPosition", Thrift.Protocol.TMessageType.Call, seqid_));
        MoveToCalibrationPosition_args args = new MoveToCalibrationPosition_args();
        args.SessionId = sessionId;
        args.CalibrationPosition = calibrationPosition;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_MoveToCalibrationPosition()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MoveToCalibrationPosition_result result = new MoveToCalibrationPosition_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Errors are checked in the order interruptingError, notLoggedIn, machineProblems; the
        // first flag that is set decides which exception the caller sees.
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
      /// Starts a ConfirmFiducialLocations request for one layer within the session.
      /// </summary>
      public IAsyncResult Begin_ConfirmFiducialLocations(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        return send_ConfirmFiducialLocations(callback, state, sessionId, layerId);
      }

      /// <summary>
      /// Waits for the request to be flushed and then decodes the reply. Any of six declared errors
      /// can end the call.
      /// </summary>
      public void End_ConfirmFiducialLocations(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ConfirmFiducialLocations();
      }

      /// <summary>
      /// Runs ConfirmFiducialLocations on the thread pool. The task completes without a value when
      /// no error field is set.
      /// </summary>
      public async Task ConfirmFiducialLocationsAsync(int sessionId, int layerId)
      {
        await Task.Run(() => ConfirmFiducialLocations(sessionId, layerId));
      }

      /// <summary>
      /// The blocking form chains Begin and End directly, so the calling thread waits for both the
      /// flush and the reply.
      /// </summary>
      public void ConfirmFiducialLocations(int sessionId, int layerId)
      {
        var asyncResult = Begin_ConfirmFiducialLocations(null, null, sessionId, layerId);
        End_ConfirmFiducialLocations(asyncResult);
      }

      /// <summary>
      /// Sends sessionId and layerId as the only arguments.
      /// </summary>
      public IAsyncResult send_ConfirmFiducialLocations(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("ConfirmFiducialLocations", Thrift.Protocol.TMessageType.Call, seqid_));
        ConfirmFiducialLocations_args args = new ConfirmFiducialLocations_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// This reply declares six error fields, the most of any reply decoded here. Only one of them
      /// can reach the caller per call.
      /// </summary>
      public void recv_ConfirmFiducialLocations()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ConfirmFiducialLocations_result result = new ConfirmFiducialLocations_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The order is interruptingError, notLoggedIn, layerDoesNotExist, cameraImageReadFailed,
        // machineProblems, jobWarning. If both layerDoesNotExist and cameraImageReadFailed are
        // set, LayerDoesNotExist is thrown.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // A layer lookup failure is reported only after the session checks above it, so an
        // unauthenticated call surfaces NotLoggedIn even when the layer is also missing.
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        if (result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // jobWarning comes last, so it is thrown only when none of the five errors above it is
        // set. Like them, it ends the call with an exception rather than a return.
        if (result.__isset.jobWarning) {
          throw result.JobWarning;
        }
        return;
      }

      /// <summary>
      /// Starts a request for the number of power density optics calibration stages in the given
      /// session.
      /// </summary>
      public IAsyncResult Begin_GetNumberOfPowerDensityOpticsCalibrationStages(AsyncCallback callback, object state, int sessionId)
      {
        return send_GetNumberOfPowerDensityOpticsCalibrationStages(callback, state, sessionId);
      }

      /// <summary>
      /// Returns the stage count decoded by recv, after the flush for this same request has
      /// completed.
      /// </summary>
      public int End_GetNumberOfPowerDensityOpticsCalibrationStages(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetNumberOfPowerDensityOpticsCalibrationStages();
      }

      /// <summary>
      /// Async form that yields the same int as the blocking call.
      /// </summary>
      public async Task<int> GetNumberOfPowerDensityOpticsCalibrationStagesAsync(int sessionId)
      {
        return await Task.Run(() => GetNumberOfPowerDensityOpticsCalibrationStages(sessionId));
      }

      public int GetNumberOfPowerDensityOpticsCalibrationStages(int sessionId)
      {
        var asyncResult = Begin_GetNumberOfPowerDensityOpticsCalibrationStages(null, null, sessionId);
        return End_GetNumberOfPowerDensityOpticsCalibrationStages(asyncResult);
      }

      /// <summary>
      /// The args struct holds only the session id, so the count depends on server-side session
      /// state alone.
      /// </summary>
      public IAsyncResult send_GetNumberOfPowerDensityOpticsCalibrationStages(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetNumberOfPowerDensityOpticsCalibrationStages", Thrift.Protocol.TMessageType.Call, seqid_));
        GetNumberOfPowerDensityOpticsCalibrationStages_args args = new GetNumberOfPowerDensityOpticsCalibrationStages_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the stage count, or throws. Unlike the void operations, it has a success field
      /// that must be present.
      /// </summary>
      public int recv_GetNumberOfPowerDensityOpticsCalibrationStages()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetNumberOfPowerDensityOpticsCalibrationStages_result result = new GetNumberOfPowerDensityOpticsCalibrationStages_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Success is tested before any error flag, so a reply carrying both a value and an error
        // returns the value. The isset flag, not the value of Success, decides whether a count
        // such as 0 was actually sent.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Reached when neither success nor a declared error is set. The caller then gets a
        // MissingResult TApplicationException instead of a default count.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetNumberOfPowerDensityOpticsCalibrationStages failed: unknown result");
      }

      /// <summary>
      /// Starts marking the calibration pattern for one stage using the laser ports the caller
      /// selected.
      /// </summary>
      public IAsyncResult Begin_MarkPowerDensityOpticsCalibrationPattern(AsyncCallback callback, object state, int sessionId, int stage, THashSet<LaserPort> userSelectedLaserPorts)
      {
        return send_MarkPowerDensityOpticsCalibrationPattern(callback, state, sessionId, stage, userSelectedLaserPorts);
      }

      /// <summary>
      /// Returns the list of strings the server produced for the marked pattern.
      /// </summary>
      public List<string> End_MarkPowerDensityOpticsCalibrationPattern(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_MarkPowerDensityOpticsCalibrationPattern();
      }

      /// <summary>
      /// Runs the marking call on the thread pool and yields the same list.
      /// </summary>
      public async Task<List<string>> MarkPowerDensityOpticsCalibrationPatternAsync(int sessionId, int stage, THashSet<LaserPort> userSelectedLaserPorts)
      {
        return await Task.Run(() => MarkPowerDensityOpticsCalibrationPattern(sessionId, stage, userSelectedLaserPorts));
      }

      /// <summary>
      /// Blocks through both the flush and the reply.
      /// </summary>
      public List<string> MarkPowerDensityOpticsCalibrationPattern(int sessionId, int stage, THashSet<LaserPort> userSelectedLaserPorts)
      {
        var asyncResult = Begin_MarkPowerDensityOpticsCalibrationPattern(null, null, sessionId, stage, userSelectedLaserPorts);
        return End_MarkPowerDensityOpticsCalibrationPattern(asyncResult);
      }

      /// <summary>
      /// Sends the session id, the stage number and the selected port set.
      /// </summary>
      public IAsyncResult send_MarkPowerDensityOpticsCalibrationPattern(AsyncCallback callback, object state, int sessionId, int stage, THashSet<LaserPort> userSelectedLaserPorts)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkPowerDensityOpticsCalibrationPattern", Thrift.Protocol.TMessageType.Call, seqid_));
        MarkPowerDensityOpticsCalibrationPattern_args args = new MarkPowerDensityOpticsCalibrationPattern_args();
        args.SessionId = sessionId;
        args.Stage = stage;
        // The ports travel as a THashSet, so each LaserPort can appear at most once in the
        // request.
        args.UserSelectedLaserPorts = userSelectedLaserPorts;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the server's list of strings when success is set, checking the declared errors
      /// only after that.
      /// </summary>
      public List<string> recv_MarkPowerDensityOpticsCalibrationPattern()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MarkPowerDensityOpticsCalibrationPattern_result result = new MarkPowerDensityOpticsCalibrationPattern_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The list is returned as decoded from the reply, without further processing here.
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
        // With no success value and no declared error set, the call fails with MissingResult
        // rather than returning an empty list.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "MarkPowerDensityOpticsCalibrationPattern failed: unknown result");
      }

      /// <summary>
      /// Starts recording the caller's choice of best marking for a stage, together with the
      /// material thickness in inches.
      /// </summary>
      public IAsyncResult Begin_RecordBestPowerDensityOpticsCalibrationMarking(AsyncCallback callback, object state, int sessionId, int stage, string bestMarking, double materialThicknessInches)
      {
        return send_RecordBestPowerDensityOpticsCalibrationMarking(callback, state, sessionId, stage, bestMarking, materialThicknessInches);
      }

      /// <summary>
      /// Finishes the flush and reads a reply that carries no value on success.
      /// </summary>
      public void End_RecordBestPowerDensityOpticsCalibrationMarking(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RecordBestPowerDensityOpticsCalibrationMarking();
      }

      /// <summary>
      /// Async form of the record call; it completes without a result.
      /// </summary>
      public async Task RecordBestPowerDensityOpticsCalibrationMarkingAsync(int sessionId, int stage, string bestMarking, double materialThicknessInches)
      {
        await Task.Run(() => RecordBestPowerDensityOpticsCalibrationMarking(sessionId, stage, bestMarking, materialThicknessInches));
      }

      /// <summary>
      /// Blocking form: Begin then End on the calling thread.
      /// </summary>
      public void RecordBestPowerDensityOpticsCalibrationMarking(int sessionId, int stage, string bestMarking, double materialThicknessInches)
      {
        var asyncResult = Begin_RecordBestPowerDensityOpticsCalibrationMarking(null, null, sessionId, stage, bestMarking, materialThicknessInches);
        End_RecordBestPowerDensityOpticsCalibrationMarking(asyncResult);
      }

      /// <summary>
      /// The four arguments are written in the order set below, with the session id first.
      /// </summary>
      public IAsyncResult send_RecordBestPowerDensityOpticsCalibrationMarking(AsyncCallback callback, object state, int sessionId, int stage, string bestMarking, double materialThicknessInches)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestPowerDensityOpticsCalibrationMarking", Thrift.Protocol.TMessageType.Call, seqid_));
        RecordBestPowerDensityOpticsCalibrationMarking_args args = new RecordBestPowerDensityOpticsCalibrationMarking_args();
        args.SessionId = sessionId;
        args.Stage = stage;
        // bestMarking is sent as a plain string; any check against the strings earlier returned by
        // MarkPowerDensityOpticsCalibrationPattern is not done on this side.
        args.BestMarking = bestMarking;
        args.MaterialThicknessInches = materialThicknessInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Maps errors in the order interruptingError, notLoggedIn, machineProblems; if none is set,
      /// the call returns normally.
      /// </summary>
      public void recv_RecordBestPowerDensityOpticsCalibrationMarking()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        RecordBestPowerDensityOpticsCalibrationMarking_result result = new RecordBestPowerDensityOpticsCalibrationMarking_result();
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
      /// Starts cancelling power density optics calibration for the session.
      /// </summary>
      public IAsyncResult Begin_CancelPowerDensityOpticsCalibration(AsyncCallback callback, object state, int sessionId)
      {
        return send_CancelPowerDensityOpticsCalibration(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the cancel request to flush, then reads its reply.
      /// </summary>
      public void End_CancelPowerDensityOpticsCalibration(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CancelPowerDensityOpticsCalibration();
      }

      /// <summary>
      /// Async form; it completes once the reply has been read.
      /// </summary>
      public async Task CancelPowerDensityOpticsCalibrationAsync(int sessionId)
      {
        await Task.Run(() => CancelPowerDensityOpticsCalibration(sessionId));
      }

      /// <summary>
      /// Blocking form of the cancel call.
      /// </summary>
      public void CancelPowerDensityOpticsCalibration(int sessionId)
      {
        var asyncResult = Begin_CancelPowerDensityOpticsCalibration(null, null, sessionId);
        End_CancelPowerDensityOpticsCalibration(asyncResult);
      }

      /// <summary>
      /// The args struct carries only the session id.
      /// </summary>
      public IAsyncResult send_CancelPowerDensityOpticsCalibration(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelPowerDensityOpticsCalibration", Thrift.Protocol.TMessageType.Call, seqid_));
        CancelPowerDensityOpticsCalibration_args args = new CancelPowerDensityOpticsCalibration_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Of the void replies decoded here, this is the only one that consults no error flag.
      /// </summary>
      public void recv_CancelPowerDensityOpticsCalibration()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct is read and then discarded. Apart from a TApplicationException reply,
        // the call always completes normally.
        CancelPowerDensityOpticsCalibration_result result = new CancelPowerDensityOpticsCalibration_result();
        result.Read(iprot_);
        // ReadMessageEnd still has to run so the next reply starts at a message boundary.
        iprot_.ReadMessageEnd();
        return;
      }

      /// <summary>
      /// Starts a door camera lens calibration step, sending the caller's currentState string.
      /// </summary>
      public IAsyncResult Begin_CalibrateDoorCameraLens(AsyncCallback callback, object state, int sessionId, string currentState)
      {
        return send_CalibrateDoorCameraLens(callback, state, sessionId, currentState);
      }

      /// <summary>
      /// Returns the DoorCameraCalibrationState decoded from the reply.
      /// </summary>
      public DoorCameraCalibrationState End_CalibrateDoorCameraLens(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_CalibrateDoorCameraLens();
      }

      /// <summary>
      /// Async form that yields the same DoorCameraCalibrationState.
      /// </summary>
      public async Task<DoorCameraCalibrationState> CalibrateDoorCameraLensAsync(int sessionId, string currentState)
      {
        return await Task.Run(() => CalibrateDoorCameraLens(sessionId, currentState));
      }

      /// <summary>
      /// Blocking form: the caller's thread waits for both the flush and the reply.
      /// </summary>
      public DoorCameraCalibrationState CalibrateDoorCameraLens(int sessionId, string currentState)
      {
        var asyncResult = Begin_CalibrateDoorCameraLens(null, null, sessionId, currentState);
        return End_CalibrateDoorCameraLens(asyncResult);
      }

      /// <summary>
      /// Sends the session id and currentState.
      /// </summary>
      public IAsyncResult send_CalibrateDoorCameraLens(AsyncCallback callback, object state, int sessionId, string currentState)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraLens", Thrift.Protocol.TMessageType.Call, seqid_));
        CalibrateDoorCameraLens_args args = new CalibrateDoorCameraLens_args();
        args.SessionId = sessionId;
        // currentState is sent exactly as given; this side does not inspect it.
        args.CurrentState = currentState;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the new DoorCameraCalibrationState, or throws.
      /// </summary>
      public DoorCameraCalibrationState recv_CalibrateDoorCameraLens()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CalibrateDoorCameraLens_result result = new CalibrateDoorCameraLens_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Success is checked first, so a returned state takes priority over any error flag that is
        // also set.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // cameraImageReadFailed is tested after the session checks and before machineProblems.
        if (result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // If neither a state nor a declared error is present, the call throws MissingResult.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "CalibrateDoorCameraLens failed: unknown result");
      }

      /// <summary>
      /// Starts marking the door camera perspective calibration pattern at the given calibration
      /// position.
      /// </summary>
      public IAsyncResult Begin_MarkDoorCameraPerspectiveCalibrationPattern(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        return send_MarkDoorCameraPerspectiveCalibrationPattern(callback, state, sessionId, calibrationPosition);
      }

      /// <summary>
      /// Finishes the flush, then reads a reply that has no value on success.
      /// </summary>
      public void End_MarkDoorCameraPerspectiveCalibrationPattern(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MarkDoorCameraPerspectiveCalibrationPattern();
      }

      /// <summary>
      /// Async form; it completes without a result.
      /// </summary>
      public async Task MarkDoorCameraPerspectiveCalibrationPatternAsync(int sessionId, CalibrationPosition calibrationPosition)
      {
        await Task.Run(() => MarkDoorCameraPerspectiveCalibrationPattern(sessionId, calibrationPosition));
      }

      /// <summary>
      /// Blocking form of the marking call.
      /// </summary>
      public void MarkDoorCameraPerspectiveCalibrationPattern(int sessionId, CalibrationPosition calibrationPosition)
      {
        var asyncResult = Begin_MarkDoorCameraPerspectiveCalibrationPattern(null, null, sessionId, calibrationPosition);
        End_MarkDoorCameraPerspectiveCalibrationPattern(asyncResult);
      }

      /// <summary>
      /// Sends the session id and calibrationPosition.
      /// </summary>
      public IAsyncResult send_MarkDoorCameraPerspectiveCalibrationPattern(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDoorCameraPerspectiveCalibrationPattern", Thrift.Protocol.TMessageType.Call, seqid_));
        MarkDoorCameraPerspectiveCalibrationPattern_args args = new MarkDoorCameraPerspectiveCalibrationPattern_args();
        args.SessionId = sessionId;
        args.CalibrationPosition = calibrationPosition;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Error order: interruptingError, notLoggedIn, machineProblems.
      /// </summary>
      public void recv_MarkDoorCameraPerspectiveCalibrationPattern()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MarkDoorCameraPerspectiveCalibrationPattern_result result = new MarkDoorCameraPerspectiveCalibrationPattern_result();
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
      /// Starts door camera perspective calibration using only the session id.
      /// </summary>
      public IAsyncResult Begin_CalibrateDoorCameraPerspective(AsyncCallback callback, object state, int sessionId)
      {
        return send_CalibrateDoorCameraPerspective(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the flush, then lets recv throw any reported error.
      /// </summary>
      public void End_CalibrateDoorCameraPerspective(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateDoorCameraPerspective();
      }

      /// <summary>
      /// Async form; it completes once the reply has been read.
      /// </summary>
      public async Task CalibrateDoorCameraPerspectiveAsync(int sessionId)
      {
        await Task.Run(() => CalibrateDoorCameraPerspective(sessionId));
      }

      /// <summary>
      /// Blocking form of the perspective calibration call.
      /// </summary>
      public void CalibrateDoorCameraPerspective(int sessionId)
      {
        var asyncResult = Begin_CalibrateDoorCameraPerspective(null, null, sessionId);
        End_CalibrateDoorCameraPerspective(asyncResult);
      }

      /// <summary>
      /// The args struct carries only the session id.
      /// </summary>
      public IAsyncResult send_CalibrateDoorCameraPerspective(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraPerspective", Thrift.Protocol.TMessageType.Call, seqid_));
        CalibrateDoorCameraPerspective_args args = new CalibrateDoorCameraPerspective_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads the reply; returning normally means every error flag was clear.
      /// </summary>
      public void recv_CalibrateDoorCameraPerspective()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CalibrateDoorCameraPerspective_result result = new CalibrateDoorCameraPerspective_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // A failed camera image read is reported only when neither of the two earlier errors is
        // set, and it takes priority over machineProblems.
        if (result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if (result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        return;
      }

      /// <summary>
      /// Starts a request for a text description of a calibration image, identified by camera type
      /// and image URL.
      /// </summary>
      public IAsyncResult Begin_GetCameraCalibrationImageDescription(AsyncCallback callback, object state, int sessionId, CameraType cameraType, string imageUrl)
      {
        return send_GetCameraCalibrationImageDescription(callback, state, sessionId, cameraType, imageUrl);
      }

      /// <summary>
      /// Returns the description string decoded by recv.
      /// </summary>
      public string End_GetCameraCalibrationImageDescription(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetCameraCalibrationImageDescription();
      }

      /// <summary>
      /// Async form that yields the same string.
      /// </summary>
      public async Task<string> GetCameraCalibrationImageDescriptionAsync(int sessionId, CameraType cameraType, string imageUrl)
      {
        return await Task.Run(() => GetCameraCalibrationImageDescription(sessionId, cameraType, imageUrl));
      }

      /// <summary>
      /// Blocking form; the caller's thread waits for the description.
      /// </summary>
      public string GetCameraCalibrationImageDescription(int sessionId, CameraType cameraType, string imageUrl)
      {
        var asyncResult = Begin_GetCameraCalibrationImageDescription(null, null, sessionId, cameraType, imageUrl);
        return End_GetCameraCalibrationImageDescription(asyncResult);
      }

      /// <summary>
      /// Sends the session id, the camera type and the image URL.
      /// </summary>
      public IAsyncResult send_GetCameraCalibrationImageDescription(AsyncCallback callback, object state, int sessionId, CameraType cameraType, string imageUrl)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraCalibrationImageDescription", Thrift.Protocol.TMessageType.Call, seqid_));
        GetCameraCalibrationImageDescription_args args = new GetCameraCalibrationImageDescription_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        // imageUrl is passed through unchanged; this side does not parse or validate it.
        args.ImageUrl = imageUrl;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the description string, or throws.
      /// </summary>
      public string recv_GetCameraCalibrationImageDescription()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception) {
          Thrift.TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetCameraCalibrationImageDescription_result result = new GetCameraCalibrationImageDescription_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Besides success, this reply declares only interruptingError, so notLoggedIn and the
        // machine errors never surface from this call.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        // Thrown when neither a description nor interruptingError is present.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetCameraCalibrationImageDescription failed: unknown result");
      }

      /// <summary>
      /// Starts marking a dimensional calibration pattern of the given width and height in inches
      /// on the given material.
      /// </summary>
      public IAsyncResult Begin_MarkDimensionalCalibrationPattern(AsyncCallback callback, object state, int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration)
      {
        return send_MarkDimensionalCalibrationPattern(callback, state, sessionId, widthInches, heightInches, materialId, applyDimensionalCalibration);
      }

      /// <summary>
      /// Finishes the flush, then reads the reply for this request.
      /// </summary>
      public void End_MarkDimensionalCalibrationPattern(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MarkDimensionalCalibrationPattern();
      }

      /// <summary>
      /// Async form; it completes without a result.
      /// </summary>
      public async Task MarkDimensionalCalibrationPatternAsync(int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration)
      {
        await Task.Run(() => MarkDimensionalCalibrationPattern(sessionId, widthInches, heightInches, materialId, applyDimensionalCalibration));
      }

      /// <summary>
      /// Blocking form. applyDimensionalCalibration is forwarded with the other arguments and has
      /// no effect on the client side.
      /// </summary>
      public void MarkDimensionalCalibrationPattern(int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration)
      {
        var asyncResult = Begin_MarkDimensionalCalibrationPattern(null, null, sessionId, widthInches, heightInches, materialId, applyDimensionalCalibration);
        End_MarkDimensionalCalibrationPattern(asyncResult);
      }
    }

  }
}
