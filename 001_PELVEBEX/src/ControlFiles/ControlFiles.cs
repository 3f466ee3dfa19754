using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles {
    public partial class Client : IDisposable, ControlFiles.Iface, ControlFiles.ISync, ControlFiles.IAsync {
      /// <summary>
      /// Only writes and starts flushing the request; the reply is read later by the matching End_
      /// call, so each Begin_ must be paired with exactly one End_ on the same client before
      /// another call starts.
      /// </summary>
      public IAsyncResult Begin_MostRecentControlFileId(AsyncCallback callback, object state, int sessionId)
      {
        return send_MostRecentControlFileId(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the request flush to finish before reading, because the response cannot be read
      /// until the whole request has gone out on the shared transport.
      /// </summary>
      public int End_MostRecentControlFileId(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_MostRecentControlFileId();
      }

      /// <summary>
      /// Gets the most recent control file Id
      /// </summary>
      /// <param name="sessionId"></param>
      public async System.Threading.Tasks.Task<int> MostRecentControlFileIdAsync(int sessionId)
      {
        // Runs the blocking call on a thread-pool thread. The client still uses one shared pair of
        // protocols, so two calls running at once on the same client can interleave their
        // messages.
        return await System.Threading.Tasks.Task.Run(() => MostRecentControlFileId(sessionId));
      }

      /// <summary>
      /// Gets the most recent control file Id
      /// </summary>
      /// <param name="sessionId"></param>
      public int MostRecentControlFileId(int sessionId)
      {
        // The synchronous form is just Begin_ followed at once by End_, with no callback or state,
        // so it blocks until the reply has been read.
        var asyncResult = Begin_MostRecentControlFileId(null, null, sessionId);
        return End_MostRecentControlFileId(asyncResult);
      }

      /// <summary>
      /// Every request is framed as a Call message with the method name that the server uses to
      /// look up its handler, so this string must match the server's processMap_ key exactly.
      /// </summary>
      public IAsyncResult send_MostRecentControlFileId(AsyncCallback callback, object state, int sessionId)
      {
        // seqid_ is sent as it stands and is not checked against the reply, so replies are matched
        // to requests only by their order on the transport.
        oprot_.WriteMessageBegin(new TMessage("MostRecentControlFileId", TMessageType.Call, seqid_));
        var args = new MostRecentControlFileId_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public int recv_MostRecentControlFileId()
      {
        // Reading the message header first tells a server-side application exception apart from a
        // normal result struct.
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // The message end is read before throwing so the protocol is left at a message boundary
          // for the next call.
          iprot_.ReadMessageEnd();
          throw x;
        }
        MostRecentControlFileId_result result = new MostRecentControlFileId_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // A success value is checked before any declared exception, because the result struct sets
        // at most one of them.
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.controlFileDoesNotExist) {
          throw result.ControlFileDoesNotExist;
        }
        // Reached when the server replies with neither a value nor a declared exception, so the
        // caller never gets a default zero by mistake.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "MostRecentControlFileId failed: unknown result");
      }

      public IAsyncResult Begin_GetControlFileId(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        return send_GetControlFileId(callback, state, sessionId, layerId);
      }

      public int End_GetControlFileId(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetControlFileId();
      }

      /// <summary>
      /// Returns the control file id for the given layer
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      public async System.Threading.Tasks.Task<int> GetControlFileIdAsync(int sessionId, int layerId)
      {
        return await System.Threading.Tasks.Task.Run(() => GetControlFileId(sessionId, layerId));
      }

      /// <summary>
      /// Returns the control file id for the given layer
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      public int GetControlFileId(int sessionId, int layerId)
      {
        var asyncResult = Begin_GetControlFileId(null, null, sessionId, layerId);
        return End_GetControlFileId(asyncResult);
      }

      public IAsyncResult send_GetControlFileId(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetControlFileId", TMessageType.Call, seqid_));
        var args = new GetControlFileId_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same reply handling as the other receivers; the only declared failure here is a layer that
      /// does not exist.
      /// </summary>
      public int recv_GetControlFileId()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetControlFileId_result result = new GetControlFileId_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetControlFileId failed: unknown result");
      }

      public IAsyncResult Begin_GetLayers(AsyncCallback callback, object state, int sessionId, int controlFileId)
      {
        return send_GetLayers(callback, state, sessionId, controlFileId);
      }

      public List<int> End_GetLayers(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetLayers();
      }

      /// <summary>
      /// Returns the layers in this control file, sorted by name
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="controlFileId"></param>
      public async System.Threading.Tasks.Task<List<int>> GetLayersAsync(int sessionId, int controlFileId)
      {
        return await System.Threading.Tasks.Task.Run(() => GetLayers(sessionId, controlFileId));
      }

      /// <summary>
      /// Returns the layers in this control file, sorted by name
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="controlFileId"></param>
      public List<int> GetLayers(int sessionId, int controlFileId)
      {
        var asyncResult = Begin_GetLayers(null, null, sessionId, controlFileId);
        return End_GetLayers(asyncResult);
      }

      public IAsyncResult send_GetLayers(AsyncCallback callback, object state, int sessionId, int controlFileId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetLayers", TMessageType.Call, seqid_));
        var args = new GetLayers_args();
        args.SessionId = sessionId;
        args.ControlFileId = controlFileId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// The list is returned exactly as the server sent it, and the client does not sort it again.
      /// </summary>
      public List<int> recv_GetLayers()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetLayers_result result = new GetLayers_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.controlFileDoesNotExist) {
          throw result.ControlFileDoesNotExist;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetLayers failed: unknown result");
      }

      public IAsyncResult Begin_SaveTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, int layerId, int fiducialIndex, byte[] templateImage)
      {
        return send_SaveTemplateImageForFiducial(callback, state, sessionId, layerId, fiducialIndex, templateImage);
      }

      public void End_SaveTemplateImageForFiducial(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SaveTemplateImageForFiducial();
      }

      /// <summary>
      /// Save a template image that will be used to detect the location of a fiducial,
      /// typically after zooming in on a fixed snapshot.
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      /// <param name="fiducialIndex"></param>
      /// <param name="templateImage"></param>
      public async System.Threading.Tasks.Task SaveTemplateImageForFiducialAsync(int sessionId, int layerId, int fiducialIndex, byte[] templateImage)
      {
        await System.Threading.Tasks.Task.Run(() => SaveTemplateImageForFiducial(sessionId, layerId, fiducialIndex, templateImage));
      }

      /// <summary>
      /// Save a template image that will be used to detect the location of a fiducial,
      /// typically after zooming in on a fixed snapshot.
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      /// <param name="fiducialIndex"></param>
      /// <param name="templateImage"></param>
      public void SaveTemplateImageForFiducial(int sessionId, int layerId, int fiducialIndex, byte[] templateImage)
      {
        var asyncResult = Begin_SaveTemplateImageForFiducial(null, null, sessionId, layerId, fiducialIndex, templateImage);
        End_SaveTemplateImageForFiducial(asyncResult);
      }

      /// <summary>
      /// The image bytes are sent as one argument in a single message, so the whole image must fit
      /// in one request.
      /// </summary>
      public IAsyncResult send_SaveTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, int layerId, int fiducialIndex, byte[] templateImage)
      {
        oprot_.WriteMessageBegin(new TMessage("SaveTemplateImageForFiducial", TMessageType.Call, seqid_));
        var args = new SaveTemplateImageForFiducial_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.FiducialIndex = fiducialIndex;
        args.TemplateImage = templateImage;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// This call has no return value. The method returns normally only when neither declared
      /// exception field is set.
      /// </summary>
      public void recv_SaveTemplateImageForFiducial()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        SaveTemplateImageForFiducial_result result = new SaveTemplateImageForFiducial_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // If several exception fields were set, the interrupting error takes precedence over a
        // missing layer because it is checked first.
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        return;
      }

      public IAsyncResult Begin_ClearFiducialTemplateImages(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        return send_ClearFiducialTemplateImages(callback, state, sessionId, layerId);
      }

      public void End_ClearFiducialTemplateImages(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ClearFiducialTemplateImages();
      }

      /// <summary>
      /// Clear saved template images that are used to detect the location of fiducials,
      /// typically before going back to fixed picture mode.
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      public async System.Threading.Tasks.Task ClearFiducialTemplateImagesAsync(int sessionId, int layerId)
      {
        await System.Threading.Tasks.Task.Run(() => ClearFiducialTemplateImages(sessionId, layerId));
      }

      /// <summary>
      /// Clear saved template images that are used to detect the location of fiducials,
      /// typically before going back to fixed picture mode.
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      public void ClearFiducialTemplateImages(int sessionId, int layerId)
      {
        var asyncResult = Begin_ClearFiducialTemplateImages(null, null, sessionId, layerId);
        End_ClearFiducialTemplateImages(asyncResult);
      }

      public IAsyncResult send_ClearFiducialTemplateImages(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        oprot_.WriteMessageBegin(new TMessage("ClearFiducialTemplateImages", TMessageType.Call, seqid_));
        var args = new ClearFiducialTemplateImages_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// No return value; only a missing layer is reported as a declared exception.
      /// </summary>
      public void recv_ClearFiducialTemplateImages()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ClearFiducialTemplateImages_result result = new ClearFiducialTemplateImages_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        return;
      }

      public IAsyncResult Begin_GetImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageUrl)
      {
        return send_GetImageForFiducial(callback, state, sessionId, imageUrl);
      }

      public PositionAndHref End_GetImageForFiducial(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetImageForFiducial();
      }

      /// <summary>
      /// For fiducial images stored in the control file directory, this will find or create the
      /// fiducial image, and return the x and y positions of the fiducial.  If n (number of successful
      /// detections of the fiducial) is zero, x and y will be zero.  The title of the fiducial image
      /// will be the key that identifies the fiducial.  The sessionid must be valid, but is otherwise ignored.
      /// imageUrl is the url of the fiducial image, starting with images/ and ending
      /// with extension .png or .jpg (the file must exist with this name)
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="imageUrl"></param>
      public async System.Threading.Tasks.Task<PositionAndHref> GetImageForFiducialAsync(int sessionId, string imageUrl)
      {
        return await System.Threading.Tasks.Task.Run(() => GetImageForFiducial(sessionId, imageUrl));
      }

      /// <summary>
      /// For fiducial images stored in the control file directory, this will find or create the
      /// fiducial image, and return the x and y positions of the fiducial.  If n (number of successful
      /// detections of the fiducial) is zero, x and y will be zero.  The title of the fiducial image
      /// will be the key that identifies the fiducial.  The sessionid must be valid, but is otherwise ignored.
      /// imageUrl is the url of the fiducial image, starting with images/ and ending
      /// with extension .png or .jpg (the file must exist with this name)
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="imageUrl"></param>
      public PositionAndHref GetImageForFiducial(int sessionId, string imageUrl)
      {
        var asyncResult = Begin_GetImageForFiducial(null, null, sessionId, imageUrl);
        return End_GetImageForFiducial(asyncResult);
      }

      public IAsyncResult send_GetImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageUrl)
      {
        oprot_.WriteMessageBegin(new TMessage("GetImageForFiducial", TMessageType.Call, seqid_));
        var args = new GetImageForFiducial_args();
        args.SessionId = sessionId;
        args.ImageUrl = imageUrl;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Unlike the void calls, an empty reply here is an error, because a position and href are
      /// always expected.
      /// </summary>
      public PositionAndHref recv_GetImageForFiducial()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        GetImageForFiducial_result result = new GetImageForFiducial_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetImageForFiducial failed: unknown result");
      }

      public IAsyncResult Begin_ComputeMinimumJobDurationSeconds(AsyncCallback callback, object state, int sessionId, int layerId, SelectedMachine machine)
      {
        return send_ComputeMinimumJobDurationSeconds(callback, state, sessionId, layerId, machine);
      }

      public int End_ComputeMinimumJobDurationSeconds(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_ComputeMinimumJobDurationSeconds();
      }

      /// <summary>
      /// Determines the fast mode minimum job duration in seconds for a particular layer
      /// given the settings in Control Files
      /// Caller must be logged in
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      /// <param name="machine"></param>
      public async System.Threading.Tasks.Task<int> ComputeMinimumJobDurationSecondsAsync(int sessionId, int layerId, SelectedMachine machine)
      {
        return await System.Threading.Tasks.Task.Run(() => ComputeMinimumJobDurationSeconds(sessionId, layerId, machine));
      }

      /// <summary>
      /// Determines the fast mode minimum job duration in seconds for a particular layer
      /// given the settings in Control Files
      /// Caller must be logged in
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      /// <param name="machine"></param>
      public int ComputeMinimumJobDurationSeconds(int sessionId, int layerId, SelectedMachine machine)
      {
        var asyncResult = Begin_ComputeMinimumJobDurationSeconds(null, null, sessionId, layerId, machine);
        return End_ComputeMinimumJobDurationSeconds(asyncResult);
      }

      public IAsyncResult send_ComputeMinimumJobDurationSeconds(AsyncCallback callback, object state, int sessionId, int layerId, SelectedMachine machine)
      {
        oprot_.WriteMessageBegin(new TMessage("ComputeMinimumJobDurationSeconds", TMessageType.Call, seqid_));
        var args = new ComputeMinimumJobDurationSeconds_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.Machine = machine;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Declared exceptions are checked in a fixed order: interrupting error, then not logged in,
      /// then missing layer. That order decides which one surfaces if more than one is set.
      /// </summary>
      public int recv_ComputeMinimumJobDurationSeconds()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        ComputeMinimumJobDurationSeconds_result result = new ComputeMinimumJobDurationSeconds_result();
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
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ComputeMinimumJobDurationSeconds failed: unknown result");
      }

      public IAsyncResult Begin_EstimateJobDurationSeconds(AsyncCallback callback, object state, int sessionId, int layerId, double timeStepSizeFactor, SelectedMachine machine)
      {
        return send_EstimateJobDurationSeconds(callback, state, sessionId, layerId, timeStepSizeFactor, machine);
      }

      public int End_EstimateJobDurationSeconds(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_EstimateJobDurationSeconds();
      }

      /// <summary>
      /// Estimates the time, if we must start a job now, for this layer
      /// How long it will take.  timeStepSizeFactor controls the fidelity of this measurement.
      /// You can use default settings with timeStepSizeFactor = 0.
      /// 0.05 may be suitable for a slower, higher fidelity, more accurate estimate.
      /// 
      /// Caller must be logged in
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      /// <param name="timeStepSizeFactor"></param>
      /// <param name="machine"></param>
      public async System.Threading.Tasks.Task<int> EstimateJobDurationSecondsAsync(int sessionId, int layerId, double timeStepSizeFactor, SelectedMachine machine)
      {
        return await System.Threading.Tasks.Task.Run(() => EstimateJobDurationSeconds(sessionId, layerId, timeStepSizeFactor, machine));
      }

      /// <summary>
      /// Estimates the time, if we must start a job now, for this layer
      /// How long it will take.  timeStepSizeFactor controls the fidelity of this measurement.
      /// You can use default settings with timeStepSizeFactor = 0.
      /// 0.05 may be suitable for a slower, higher fidelity, more accurate estimate.
      /// 
      /// Caller must be logged in
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="layerId"></param>
      /// <param name="timeStepSizeFactor"></param>
      /// <param name="machine"></param>
      public int EstimateJobDurationSeconds(int sessionId, int layerId, double timeStepSizeFactor, SelectedMachine machine)
      {
        var asyncResult = Begin_EstimateJobDurationSeconds(null, null, sessionId, layerId, timeStepSizeFactor, machine);
        return End_EstimateJobDurationSeconds(asyncResult);
      }

      /// <summary>
      /// timeStepSizeFactor is sent unchanged. A value of 0 asks the server for its default
      /// fidelity, and smaller positive values such as 0.05 trade speed for accuracy.
      /// </summary>
      public IAsyncResult send_EstimateJobDurationSeconds(AsyncCallback callback, object state, int sessionId, int layerId, double timeStepSizeFactor, SelectedMachine machine)
      {
        oprot_.WriteMessageBegin(new TMessage("EstimateJobDurationSeconds", TMessageType.Call, seqid_));
        var args = new EstimateJobDurationSeconds_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.TimeStepSizeFactor = timeStepSizeFactor;
        args.Machine = machine;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public int recv_EstimateJobDurationSeconds()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        EstimateJobDurationSeconds_result result = new EstimateJobDurationSeconds_result();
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
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "EstimateJobDurationSeconds failed: unknown result");
      }

      public IAsyncResult Begin_CancelTask(AsyncCallback callback, object state, int sessionId, int taskId)
      {
        return send_CancelTask(callback, state, sessionId, taskId);
      }

      public void End_CancelTask(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CancelTask();
      }

      /// <summary>
      ///  If this task is supported by the server, it will stop acquiring data and return
      ///  to an idle state, cancel the job, or stop generation, as
      ///  appropriate.  It doesn't wait for this shutdown to take place, it just makes a best effort.
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="taskId"></param>
      public async System.Threading.Tasks.Task CancelTaskAsync(int sessionId, int taskId)
      {
        await System.Threading.Tasks.Task.Run(() => CancelTask(sessionId, taskId));
      }

      /// <summary>
      ///  If this task is supported by the server, it will stop acquiring data and return
      ///  to an idle state, cancel the job, or stop generation, as
      ///  appropriate.  It doesn't wait for this shutdown to take place, it just makes a best effort.
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="taskId"></param>
      public void CancelTask(int sessionId, int taskId)
      {
        var asyncResult = Begin_CancelTask(null, null, sessionId, taskId);
        End_CancelTask(asyncResult);
      }

      public IAsyncResult send_CancelTask(AsyncCallback callback, object state, int sessionId, int taskId)
      {
        oprot_.WriteMessageBegin(new TMessage("CancelTask", TMessageType.Call, seqid_));
        var args = new CancelTask_args();
        args.SessionId = sessionId;
        args.TaskId = taskId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// CancelTask declares no exceptions and no return value, so after a normal reply the result
      /// struct is read only to consume it. Only application or transport errors can reach the
      /// caller.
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
        return;
      }

      public IAsyncResult Begin_WaitForClientSyncChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
      {
        return send_WaitForClientSyncChange(callback, state, sessionId, uniqueId);
      }

      public ClientSyncInfo End_WaitForClientSyncChange(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_WaitForClientSyncChange();
      }

      /// <summary>
      /// This function returns as soon as a new sync record is available, or
      /// every synchronization_timeout_seconds (from session settings).
      /// If you call it for a sync object id that is not currently synchronized,
      /// it will return immediately.
      /// 
      /// Caller must be logged in
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="uniqueId"></param>
      public async System.Threading.Tasks.Task<ClientSyncInfo> WaitForClientSyncChangeAsync(int sessionId, int uniqueId)
      {
        return await System.Threading.Tasks.Task.Run(() => WaitForClientSyncChange(sessionId, uniqueId));
      }

      /// <summary>
      /// This function returns as soon as a new sync record is available, or
      /// every synchronization_timeout_seconds (from session settings).
      /// If you call it for a sync object id that is not currently synchronized,
      /// it will return immediately.
      /// 
      /// Caller must be logged in
      /// </summary>
      /// <param name="sessionId"></param>
      /// <param name="uniqueId"></param>
      public ClientSyncInfo WaitForClientSyncChange(int sessionId, int uniqueId)
      {
        var asyncResult = Begin_WaitForClientSyncChange(null, null, sessionId, uniqueId);
        return End_WaitForClientSyncChange(asyncResult);
      }

      /// <summary>
      /// The call may block on the server until the sync timeout from the session settings expires.
      /// The client transport's read timeout must therefore be longer than that, or the wait will
      /// fail first.
      /// </summary>
      public IAsyncResult send_WaitForClientSyncChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
      {
        oprot_.WriteMessageBegin(new TMessage("WaitForClientSyncChange", TMessageType.Call, seqid_));
        var args = new WaitForClientSyncChange_args();
        args.SessionId = sessionId;
        args.UniqueId = uniqueId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A timeout on the server still produces a normal success reply rather than an exception.
      /// Callers usually loop on this method.
      /// </summary>
      public ClientSyncInfo recv_WaitForClientSyncChange()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        WaitForClientSyncChange_result result = new WaitForClientSyncChange_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForClientSyncChange failed: unknown result");
      }

      public IAsyncResult Begin_PublishSelectedLayer(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        return send_PublishSelectedLayer(callback, state, sessionId, layerId);
      }

      public void End_PublishSelectedLayer(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_PublishSelectedLayer();
      }

      public async System.Threading.Tasks.Task PublishSelectedLayerAsync(int sessionId, int layerId)
      {
        await System.Threading.Tasks.Task.Run(() => PublishSelectedLayer(sessionId, layerId));
      }

      public void PublishSelectedLayer(int sessionId, int layerId)
      {
        var asyncResult = Begin_PublishSelectedLayer(null, null, sessionId, layerId);
        End_PublishSelectedLayer(asyncResult);
      }

      public IAsyncResult send_PublishSelectedLayer(AsyncCallback callback, object state, int sessionId, int layerId)
      {
        oprot_.WriteMessageBegin(new TMessage("PublishSelectedLayer", TMessageType.Call, seqid_));
        var args = new PublishSelectedLayer_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Publishing has no return value; success means no declared exception field was set.
      /// </summary>
      public void recv_PublishSelectedLayer()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        PublishSelectedLayer_result result = new PublishSelectedLayer_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        if (result.__isset.layerDoesNotExist) {
          throw result.LayerDoesNotExist;
        }
        return;
      }
    }
  }
}
