/*
 * Client-side calls for a laser system's camera, calibration, status and diagnostic operations,
 * sent as Thrift messages over shared output and input protocols (oprot_ and iprot_). For each
 * operation, a send_ method writes a Call message with the arguments and starts an asynchronous
 * flush. A Begin_/End_ pair wraps that flush and the matching recv_ method, which reads the reply
 * and either returns the value or throws the reported error. The plain blocking method is just
 * Begin_ followed by End_, and the Task-returning method runs that blocking call on the thread
 * pool. Every call goes through the same two protocol objects, so one call's request and reply
 * have to finish before the next call starts on this client.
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
      #region ".NET Async Methods"

      /// <summary>
      /// Writes the alignment-fire request and starts flushing it. The returned IAsyncResult is
      /// what EndFlush expects before recv_FireLaserForAlignment reads the reply.
      /// </summary>
      public IAsyncResult send_FireLaserForAlignment(AsyncCallback callback, object state, int sessionId, LaserPort Port, double DurationSeconds, double PowerFraction)
      {
        // The method name in the header is how the server picks the handler, so it has to match
        // the service name exactly. The current seqid_ is sent as is and is not changed here.
        oprot_.WriteMessageBegin(new TMessage("FireLaserForAlignment", TMessageType.Call, seqid_));
        var args = new FireLaserForAlignment_args();
        args.SessionId = sessionId;
        args.Port = Port;
        args.DurationSeconds = DurationSeconds;
        args.PowerFraction = PowerFraction;
        // The args struct serializes its own fields between the message begin and end markers.
        // Writing them after WriteMessageEnd would produce a malformed frame.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // The bytes may still be buffered until the flush finishes. A caller that reads the reply
        // without first calling EndFlush on this result may wait on a request the server never
        // received.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the integer result on success and otherwise throws. Server-level failures come
      /// back as TApplicationException, and the service's declared errors are the exceptions
      /// carried inside the result struct.
      /// </summary>
      public int recv_FireLaserForAlignment()
      {
        // Only the message type is inspected. The reply is taken to belong to the last request
        // sent, because the sequence id and name are not compared.
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message is closed before throwing so the input protocol sits at the start of the
          // next message rather than in the middle of this one.
          iprot_.ReadMessageEnd();
          throw x;
        }
        // The result struct records which of its fields arrived on the wire in its __isset flags.
        // Those flags, not the field values, decide the outcome below.
        FireLaserForAlignment_result result = new FireLaserForAlignment_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Success is checked first. If a reply somehow set both success and an error flag, the
        // value is returned and the error ignored.
        if (result.__isset.success) {
          return result.Success;
        }
        // Declared errors are thrown in a fixed order: interruptingError, then notLoggedIn, then
        // machineProblems. A reply with only notLoggedIn set therefore throws NotLoggedIn.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // Reached when the reply set no field at all. A value-returning call cannot treat that as
        // success, so it becomes a MissingResult error naming the operation.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "FireLaserForAlignment failed: unknown result");
      }

      /// <summary>
      /// Sends the status request at once. The callback and state go straight to the transport's
      /// BeginFlush, so the callback fires when the request has been flushed, not when a reply
      /// arrives.
      /// </summary>
      public IAsyncResult Begin_GetPeriodicStatus(AsyncCallback callback, object state, int sessionId)
      {
        return send_GetPeriodicStatus(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the flush to finish and then blocks reading the reply, so this must receive the
      /// IAsyncResult from the matching Begin_GetPeriodicStatus.
      /// </summary>
      public byte[] End_GetPeriodicStatus(IAsyncResult asyncResult)
      {
        // Completing the flush first guarantees the whole request has left before the code waits
        // on the input side.
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetPeriodicStatus();
      }

      /// <summary>
      /// The work is not truly asynchronous I/O. A pool thread runs the blocking GetPeriodicStatus
      /// and the task completes with its bytes or faults with its exception.
      /// </summary>
      public async Task<byte[]> GetPeriodicStatusAsync(int sessionId)
      {
        return await Task.Run(() =>
        {
          return GetPeriodicStatus(sessionId);
        });
      }

      /// <summary>
      /// Blocking form: Begin_ with no callback or state, then End_. It returns the raw status
      /// bytes, or throws whatever recv_GetPeriodicStatus throws.
      /// </summary>
      public byte[] GetPeriodicStatus(int sessionId)
      {
        // The null callback and state just mean that nothing is notified when the flush finishes.
        // The End_ call on the next line does the waiting.
        var asyncResult = Begin_GetPeriodicStatus(null, null, sessionId);
        return End_GetPeriodicStatus(asyncResult);
      }

      /// <summary>
      /// Only the session id travels in the request. All status content comes back in the reply.
      /// </summary>
      public IAsyncResult send_GetPeriodicStatus(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetPeriodicStatus", TMessageType.Call, seqid_));
        var args = new GetPeriodicStatus_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The reply has the same shape as the other value-returning calls: the success field holds
      /// the status as a byte array.
      /// </summary>
      public byte[] recv_GetPeriodicStatus()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetPeriodicStatus_result result = new GetPeriodicStatus_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The byte array is returned as read, with no length check, so an empty array is passed
        // straight to the caller.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        // A reply with no success and no declared error is turned into a MissingResult exception
        // rather than a null array.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetPeriodicStatus failed: unknown result");
      }

      /// <summary>
      /// Begins a diagnostic exchange: the command bytes are written into the request and the flush
      /// is started.
      /// </summary>
      public IAsyncResult Begin_DiagnosticCommandResponse(AsyncCallback callback, object state, int sessionId, byte[] diagnosticCommand)
      {
        return send_DiagnosticCommandResponse(callback, state, sessionId, diagnosticCommand);
      }

      /// <summary>
      /// Finishes the flush and reads the DiagnosticResponse reply. It throws the same way
      /// recv_DiagnosticCommandResponse does.
      /// </summary>
      public DiagnosticResponse End_DiagnosticCommandResponse(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_DiagnosticCommandResponse();
      }

      /// <summary>
      /// Runs the blocking diagnostic call on a pool thread. The diagnosticCommand array is used by
      /// that thread after this method returns its task, so changing the array before the task
      /// finishes can change what gets sent.
      /// </summary>
      public async Task<DiagnosticResponse> DiagnosticCommandResponseAsync(int sessionId, byte[] diagnosticCommand)
      {
        return await Task.Run(() =>
        {
          return DiagnosticCommandResponse(sessionId, diagnosticCommand);
        });
      }

      /// <summary>
      /// Blocking form of the diagnostic call, built from Begin_ and End_ with no callback or
      /// state.
      /// </summary>
      public DiagnosticResponse DiagnosticCommandResponse(int sessionId, byte[] diagnosticCommand)
      {
        var asyncResult = Begin_DiagnosticCommandResponse(null, null, sessionId, diagnosticCommand);
        return End_DiagnosticCommandResponse(asyncResult);
      }

      /// <summary>
      /// The command bytes go out as a single args field. Their meaning is left to the server.
      /// </summary>
      public IAsyncResult send_DiagnosticCommandResponse(AsyncCallback callback, object state, int sessionId, byte[] diagnosticCommand)
      {
        oprot_.WriteMessageBegin(new TMessage("DiagnosticCommandResponse", TMessageType.Call, seqid_));
        var args = new DiagnosticCommandResponse_args();
        args.SessionId = sessionId;
        // The array reference is stored in args and serialized by args.Write on the next step.
        args.DiagnosticCommand = diagnosticCommand;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the DiagnosticResponse struct when success is set. Otherwise it throws the first
      /// set error in the order interruptingError, notLoggedIn, machineProblems.
      /// </summary>
      public DiagnosticResponse recv_DiagnosticCommandResponse()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        DiagnosticCommandResponse_result result = new DiagnosticCommandResponse_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "DiagnosticCommandResponse failed: unknown result");
      }

      /// <summary>
      /// Requests one image from the given camera. The reply is a PositionAndHref, read back in
      /// End_GetCameraImage.
      /// </summary>
      public IAsyncResult Begin_GetCameraImage(AsyncCallback callback, object state, int sessionId, CameraType cameraType)
      {
        return send_GetCameraImage(callback, state, sessionId, cameraType);
      }

      /// <summary>
      /// EndFlush and then the blocking read of the image reply, which holds a position and
      /// reference rather than the image bytes.
      /// </summary>
      public PositionAndHref End_GetCameraImage(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetCameraImage();
      }

      /// <summary>
      /// Runs GetCameraImage on a pool thread, so exceptions from the reply surface when the task
      /// is awaited.
      /// </summary>
      public async Task<PositionAndHref> GetCameraImageAsync(int sessionId, CameraType cameraType)
      {
        return await Task.Run(() =>
        {
          return GetCameraImage(sessionId, cameraType);
        });
      }

      /// <summary>
      /// Blocking single-image request: send, wait for the flush, then read the reply.
      /// </summary>
      public PositionAndHref GetCameraImage(int sessionId, CameraType cameraType)
      {
        var asyncResult = Begin_GetCameraImage(null, null, sessionId, cameraType);
        return End_GetCameraImage(asyncResult);
      }

      /// <summary>
      /// The camera type is the only argument besides the session id.
      /// </summary>
      public IAsyncResult send_GetCameraImage(AsyncCallback callback, object state, int sessionId, CameraType cameraType)
      {
        oprot_.WriteMessageBegin(new TMessage("GetCameraImage", TMessageType.Call, seqid_));
        var args = new GetCameraImage_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Like the other value-returning calls, a reply with no success and no error ends in
      /// MissingResult rather than a null PositionAndHref.
      /// </summary>
      public PositionAndHref recv_GetCameraImage()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetCameraImage_result result = new GetCameraImage_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetCameraImage failed: unknown result");
      }

      /// <summary>
      /// The bounds are passed as x1, x2, then y1, y2 (both x edges first, then both y edges), not
      /// as two corner points. Callers need to keep that order.
      /// </summary>
      public IAsyncResult Begin_StartCameraImagesOfArea(AsyncCallback callback, object state, int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches)
      {
        return send_StartCameraImagesOfArea(callback, state, sessionId, cameraType, x1Inches, x2Inches, y1Inches, y2Inches);
      }

      /// <summary>
      /// Reads a list of PositionAndHref entries, one per image the server reports for the area.
      /// </summary>
      public List<PositionAndHref> End_StartCameraImagesOfArea(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_StartCameraImagesOfArea();
      }

      /// <summary>
      /// Runs the area request on a pool thread. The four inch bounds are captured by value for
      /// that thread.
      /// </summary>
      public async Task<List<PositionAndHref>> StartCameraImagesOfAreaAsync(int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches)
      {
        return await Task.Run(() =>
        {
          return StartCameraImagesOfArea(sessionId, cameraType, x1Inches, x2Inches, y1Inches, y2Inches);
        });
      }

      /// <summary>
      /// Blocking form: the whole list is returned only after the server's reply has been read in
      /// full.
      /// </summary>
      public List<PositionAndHref> StartCameraImagesOfArea(int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches)
      {
        var asyncResult = Begin_StartCameraImagesOfArea(null, null, sessionId, cameraType, x1Inches, x2Inches, y1Inches, y2Inches);
        return End_StartCameraImagesOfArea(asyncResult);
      }

      /// <summary>
      /// Each bound is copied into its own args field. No check is made here that x1 &lt; x2 or y1
      /// &lt; y2, so any order or degenerate range is left for the server to accept or reject.
      /// </summary>
      public IAsyncResult send_StartCameraImagesOfArea(AsyncCallback callback, object state, int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches)
      {
        oprot_.WriteMessageBegin(new TMessage("StartCameraImagesOfArea", TMessageType.Call, seqid_));
        var args = new StartCameraImagesOfArea_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        // The X and Y fields are filled in the same x1, x2, y1, y2 order the parameters arrive in.
        args.X1Inches = x1Inches;
        args.X2Inches = x2Inches;
        args.Y1Inches = y1Inches;
        args.Y2Inches = y2Inches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The list comes back when success is set. If the server sends an empty list with success
      /// set, the empty list is returned, not an exception.
      /// </summary>
      public List<PositionAndHref> recv_StartCameraImagesOfArea()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StartCameraImagesOfArea_result result = new StartCameraImagesOfArea_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "StartCameraImagesOfArea failed: unknown result");
      }

      /// <summary>
      /// Requests images at specific centre offsets instead of over a rectangle. The centers list
      /// goes into the request as given.
      /// </summary>
      public IAsyncResult Begin_StartCameraImagesOfCenters(AsyncCallback callback, object state, int sessionId, CameraType cameraType, List<Offset2D> centers)
      {
        return send_StartCameraImagesOfCenters(callback, state, sessionId, cameraType, centers);
      }

      /// <summary>
      /// Completes the flush and returns the list of PositionAndHref read from the reply.
      /// </summary>
      public List<PositionAndHref> End_StartCameraImagesOfCenters(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_StartCameraImagesOfCenters();
      }

      /// <summary>
      /// The centers list is read by the pool thread when it serializes the request, so a caller
      /// who changes the list before the task runs alters what is sent.
      /// </summary>
      public async Task<List<PositionAndHref>> StartCameraImagesOfCentersAsync(int sessionId, CameraType cameraType, List<Offset2D> centers)
      {
        return await Task.Run(() =>
        {
          return StartCameraImagesOfCenters(sessionId, cameraType, centers);
        });
      }

      /// <summary>
      /// Blocking form of the centre-based image request.
      /// </summary>
      public List<PositionAndHref> StartCameraImagesOfCenters(int sessionId, CameraType cameraType, List<Offset2D> centers)
      {
        var asyncResult = Begin_StartCameraImagesOfCenters(null, null, sessionId, cameraType, centers);
        return End_StartCameraImagesOfCenters(asyncResult);
      }

      /// <summary>
      /// The centers list is handed to args by reference and serialized in args.Write. No null or
      /// empty check is made here.
      /// </summary>
      public IAsyncResult send_StartCameraImagesOfCenters(AsyncCallback callback, object state, int sessionId, CameraType cameraType, List<Offset2D> centers)
      {
        oprot_.WriteMessageBegin(new TMessage("StartCameraImagesOfCenters", TMessageType.Call, seqid_));
        var args = new StartCameraImagesOfCenters_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        // Ownership of the list stays with the caller. Args only points to it until Write has
        // finished.
        args.Centers = centers;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The same decision order as the other list-returning call: success, interruptingError,
      /// notLoggedIn, machineProblems, then MissingResult.
      /// </summary>
      public List<PositionAndHref> recv_StartCameraImagesOfCenters()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StartCameraImagesOfCenters_result result = new StartCameraImagesOfCenters_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "StartCameraImagesOfCenters failed: unknown result");
      }

      /// <summary>
      /// Asks the server to stop the image requests started by the StartCameraImages calls. Only
      /// the session id is sent.
      /// </summary>
      public IAsyncResult Begin_StopCameraImages(AsyncCallback callback, object state, int sessionId)
      {
        return send_StopCameraImages(callback, state, sessionId);
      }

      /// <summary>
      /// There is no return value. Completing the flush and reading the reply is what confirms the
      /// stop was accepted.
      /// </summary>
      public void End_StopCameraImages(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_StopCameraImages();
      }

      /// <summary>
      /// The returned Task carries no value. It completes when the stop reply has been read or
      /// faults with the thrown error.
      /// </summary>
      public async Task StopCameraImagesAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          StopCameraImages(sessionId);
        });
      }

      /// <summary>
      /// Blocking stop: send, finish the flush, then read the reply and discard it.
      /// </summary>
      public void StopCameraImages(int sessionId)
      {
        var asyncResult = Begin_StopCameraImages(null, null, sessionId);
        End_StopCameraImages(asyncResult);
      }

      /// <summary>
      /// The request carries just the session id, the same as GetPeriodicStatus.
      /// </summary>
      public IAsyncResult send_StopCameraImages(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("StopCameraImages", TMessageType.Call, seqid_));
        var args = new StopCameraImages_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The only declared error checked for this call is notLoggedIn. Any other reply without an
      /// exception message returns normally.
      /// </summary>
      public void recv_StopCameraImages()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        StopCameraImages_result result = new StopCameraImages_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // With no success field to check, a reply that sets no flags counts as a completed stop,
        // unlike the value-returning calls, which throw MissingResult in that case.
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
      }

      /// <summary>
      /// Sends a request to clear calibration for the given camera type.
      /// </summary>
      public IAsyncResult Begin_ClearCameraCalibration(AsyncCallback callback, object state, int sessionId, CameraType cameraType)
      {
        return send_ClearCameraCalibration(callback, state, sessionId, cameraType);
      }

      /// <summary>
      /// Completes the flush and reads the reply. Any declared error is thrown from
      /// recv_ClearCameraCalibration.
      /// </summary>
      public void End_ClearCameraCalibration(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ClearCameraCalibration();
      }

      /// <summary>
      /// Runs the blocking clear on a pool thread and completes with no value.
      /// </summary>
      public async Task ClearCameraCalibrationAsync(int sessionId, CameraType cameraType)
      {
        await Task.Run(() =>
        {
          ClearCameraCalibration(sessionId, cameraType);
        });
      }

      /// <summary>
      /// Blocking form of the calibration clear.
      /// </summary>
      public void ClearCameraCalibration(int sessionId, CameraType cameraType)
      {
        var asyncResult = Begin_ClearCameraCalibration(null, null, sessionId, cameraType);
        End_ClearCameraCalibration(asyncResult);
      }

      /// <summary>
      /// The camera type selects which camera's calibration the server clears. The session id goes
      /// in alongside it.
      /// </summary>
      public IAsyncResult send_ClearCameraCalibration(AsyncCallback callback, object state, int sessionId, CameraType cameraType)
      {
        oprot_.WriteMessageBegin(new TMessage("ClearCameraCalibration", TMessageType.Call, seqid_));
        var args = new ClearCameraCalibration_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A void reply: returning without an exception is the only sign of success.
      /// </summary>
      public void recv_ClearCameraCalibration()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ClearCameraCalibration_result result = new ClearCameraCalibration_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Errors are checked in the order interruptingError, notLoggedIn, machineProblems. If none
        // is set, the method simply returns.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Requests that the offset calibration pattern be marked at the given calibration position.
      /// </summary>
      public IAsyncResult Begin_MarkLaserToCameraOffsetCalibrationPattern(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        return send_MarkLaserToCameraOffsetCalibrationPattern(callback, state, sessionId, calibrationPosition);
      }

      /// <summary>
      /// Waits for the flush and reads the reply. It has no result, so success is shown only by the
      /// absence of a thrown error.
      /// </summary>
      public void End_MarkLaserToCameraOffsetCalibrationPattern(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MarkLaserToCameraOffsetCalibrationPattern();
      }

      /// <summary>
      /// Runs the blocking marking call on a pool thread.
      /// </summary>
      public async Task MarkLaserToCameraOffsetCalibrationPatternAsync(int sessionId, CalibrationPosition calibrationPosition)
      {
        await Task.Run(() =>
        {
          MarkLaserToCameraOffsetCalibrationPattern(sessionId, calibrationPosition);
        });
      }

      /// <summary>
      /// Blocking form, made of Begin_ and End_ with no callback or state.
      /// </summary>
      public void MarkLaserToCameraOffsetCalibrationPattern(int sessionId, CalibrationPosition calibrationPosition)
      {
        var asyncResult = Begin_MarkLaserToCameraOffsetCalibrationPattern(null, null, sessionId, calibrationPosition);
        End_MarkLaserToCameraOffsetCalibrationPattern(asyncResult);
      }

      /// <summary>
      /// The calibration position is the only argument besides the session id.
      /// </summary>
      public IAsyncResult send_MarkLaserToCameraOffsetCalibrationPattern(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        oprot_.WriteMessageBegin(new TMessage("MarkLaserToCameraOffsetCalibrationPattern", TMessageType.Call, seqid_));
        var args = new MarkLaserToCameraOffsetCalibrationPattern_args();
        args.SessionId = sessionId;
        args.CalibrationPosition = calibrationPosition;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Throws the first set error among interruptingError, notLoggedIn and machineProblems.
      /// Otherwise it returns normally.
      /// </summary>
      public void recv_MarkLaserToCameraOffsetCalibrationPattern()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        MarkLaserToCameraOffsetCalibrationPattern_result result = new MarkLaserToCameraOffsetCalibrationPattern_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Requests that the offset between the laser and the carriage camera be determined at the
      /// given calibration position.
      /// </summary>
      public IAsyncResult Begin_DetermineLaserToCarriageCameraOffset(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        return send_DetermineLaserToCarriageCameraOffset(callback, state, sessionId, calibrationPosition);
      }

      /// <summary>
      /// Completes the flush and reads the reply, throwing any declared error.
      /// </summary>
      public void End_DetermineLaserToCarriageCameraOffset(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_DetermineLaserToCarriageCameraOffset();
      }

      /// <summary>
      /// Runs the blocking offset determination on a pool thread.
      /// </summary>
      public async Task DetermineLaserToCarriageCameraOffsetAsync(int sessionId, CalibrationPosition calibrationPosition)
      {
        await Task.Run(() =>
        {
          DetermineLaserToCarriageCameraOffset(sessionId, calibrationPosition);
        });
      }

      /// <summary>
      /// Blocking form of the offset determination call.
      /// </summary>
      public void DetermineLaserToCarriageCameraOffset(int sessionId, CalibrationPosition calibrationPosition)
      {
        var asyncResult = Begin_DetermineLaserToCarriageCameraOffset(null, null, sessionId, calibrationPosition);
        End_DetermineLaserToCarriageCameraOffset(asyncResult);
      }

      /// <summary>
      /// Same argument layout as the marking call: the session id and the calibration position.
      /// </summary>
      public IAsyncResult send_DetermineLaserToCarriageCameraOffset(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition)
      {
        oprot_.WriteMessageBegin(new TMessage("DetermineLaserToCarriageCameraOffset", TMessageType.Call, seqid_));
        var args = new DetermineLaserToCarriageCameraOffset_args();
        args.SessionId = sessionId;
        args.CalibrationPosition = calibrationPosition;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// This reply can also carry cameraImageReadFailed, which is checked between notLoggedIn and
      /// machineProblems.
      /// </summary>
      public void recv_DetermineLaserToCarriageCameraOffset()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        DetermineLaserToCarriageCameraOffset_result result = new DetermineLaserToCarriageCameraOffset_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Because of this order, a reply that sets both cameraImageReadFailed and machineProblems
        // throws the image-read error.
        if( result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends a request to calibrate the carriage camera's distortion. Only the session id is
      /// passed.
      /// </summary>
      public IAsyncResult Begin_CalibrateCarriageCameraDistortion(AsyncCallback callback, object state, int sessionId)
      {
        return send_CalibrateCarriageCameraDistortion(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush and reads the reply. It returns nothing on success.
      /// </summary>
      public void End_CalibrateCarriageCameraDistortion(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateCarriageCameraDistortion();
      }

      /// <summary>
      /// Runs the blocking distortion calibration on a pool thread.
      /// </summary>
      public async Task CalibrateCarriageCameraDistortionAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          CalibrateCarriageCameraDistortion(sessionId);
        });
      }

      /// <summary>
      /// Blocking form of the distortion calibration.
      /// </summary>
      public void CalibrateCarriageCameraDistortion(int sessionId)
      {
        var asyncResult = Begin_CalibrateCarriageCameraDistortion(null, null, sessionId);
        End_CalibrateCarriageCameraDistortion(asyncResult);
      }

      /// <summary>
      /// The request body is just the session id.
      /// </summary>
      public IAsyncResult send_CalibrateCarriageCameraDistortion(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("CalibrateCarriageCameraDistortion", TMessageType.Call, seqid_));
        var args = new CalibrateCarriageCameraDistortion_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Error checks run in the order interruptingError, notLoggedIn, cameraImageReadFailed,
      /// machineProblems.
      /// </summary>
      public void recv_CalibrateCarriageCameraDistortion()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CalibrateCarriageCameraDistortion_result result = new CalibrateCarriageCameraDistortion_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // An image-read failure is reported as its own exception, separate from machineProblems.
        if( result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends a request to calibrate the carriage camera's perspective. Only the session id is
      /// passed.
      /// </summary>
      public IAsyncResult Begin_CalibrateCarriageCameraPerspective(AsyncCallback callback, object state, int sessionId)
      {
        return send_CalibrateCarriageCameraPerspective(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush and reads the reply, throwing any declared error.
      /// </summary>
      public void End_CalibrateCarriageCameraPerspective(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateCarriageCameraPerspective();
      }

      /// <summary>
      /// Runs the blocking perspective calibration on a pool thread.
      /// </summary>
      public async Task CalibrateCarriageCameraPerspectiveAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          CalibrateCarriageCameraPerspective(sessionId);
        });
      }

      /// <summary>
      /// Blocking form of the perspective calibration.
      /// </summary>
      public void CalibrateCarriageCameraPerspective(int sessionId)
      {
        var asyncResult = Begin_CalibrateCarriageCameraPerspective(null, null, sessionId);
        End_CalibrateCarriageCameraPerspective(asyncResult);
      }

      /// <summary>
      /// Same one-field request shape as the distortion calibration.
      /// </summary>
      public IAsyncResult send_CalibrateCarriageCameraPerspective(AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("CalibrateCarriageCameraPerspective", TMessageType.Call, seqid_));
        var args = new CalibrateCarriageCameraPerspective_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The same four-way error order as the distortion calibration. A reply with no flags set
      /// means success.
      /// </summary>
      public void recv_CalibrateCarriageCameraPerspective()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        CalibrateCarriageCameraPerspective_result result = new CalibrateCarriageCameraPerspective_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if( result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // cameraImageReadFailed is checked before machineProblems, so it takes precedence when
        // both are set.
        if( result.__isset.cameraImageReadFailed) {
          throw result.CameraImageReadFailed;
        }
        if( result.__isset.machineProblems) {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends a request to set the exposure mode for one camera type. The callback and state go to
      /// the transport flush.
      /// </summary>
      public IAsyncResult Begin_SetCameraExposureMode(AsyncCallback callback, object state, int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode)
      {
        return send_SetCameraExposureMode(callback, state, sessionId, cameraType, cameraExposureMode);
      }

      /// <summary>
      /// Completes the flush and then reads the exposure-mode reply with
      /// recv_SetCameraExposureMode.
      /// </summary>
      public void End_SetCameraExposureMode(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetCameraExposureMode();
      }

      /// <summary>
      /// Runs the blocking exposure-mode call on a pool thread and completes with no value.
      /// </summary>
      public async Task SetCameraExposureModeAsync(int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode)
      {
        await Task.Run(() =>
        {
          SetCameraExposureMode(sessionId, cameraType, cameraExposureMode);
        });
      }

      /// <summary>
      /// Blocking form: Begin_ with no callback or state, then End_.
      /// </summary>
      public void SetCameraExposureMode(int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode)
      {
        var asyncResult = Begin_SetCameraExposureMode(null, null, sessionId, cameraType, cameraExposureMode);
        End_SetCameraExposureMode(asyncResult);
      }

      /// <summary>
      /// Writes the session id, the camera type and the exposure mode into one Call message named
      /// SetCameraExposureMode.
      /// </summary>
      public IAsyncResult send_SetCameraExposureMode(AsyncCallback callback, object state, int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode)
      {
        oprot_.WriteMessageBegin(new TMessage("SetCameraExposureMode", TMessageType.Call, seqid_));
        var args = new SetCameraExposureMode_args();
        args.SessionId = sessionId;
        args.CameraType = cameraType;
        // The mode goes into the same args struct as the camera type, so both are applied in a
        // single request.
        args.CameraExposureMode = cameraExposureMode;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // Like every send_ method here, it returns the flush handle that End_SetCameraExposureMode
        // passes to EndFlush.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      #endregion
    }
  }
}
