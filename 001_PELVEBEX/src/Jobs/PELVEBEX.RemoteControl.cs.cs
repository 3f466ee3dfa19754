/*
 * Client stubs for a remote job and fiducial-image service built on Thrift. Each operation writes
 * a call message with its arguments to oprot_, flushes the transport, then reads the reply from
 * iprot_ and turns it into a return value or a thrown exception. Operations share one layering:
 * the blocking method pairs Begin_ with End_, Begin_ hands off to send_, End_ waits for the flush
 * and then calls recv_, and the Async wrapper runs the blocking method on the thread pool. All
 * operations use the same oprot_ and iprot_, so on one client each reply must be read before
 * another call's reply is expected.
 */
using System;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.Jobs		{
internal partial class Jobs
{
  public partial class Client : IDisposable, Iface, ISync, IAsync
  {
    /// <summary>
    /// Task.Run only moves the blocking round trip onto a thread-pool thread. That thread still
    /// blocks on the network I/O, and awaiting the task rethrows whatever recv_ throws, such as the
    /// declared service exceptions.
    /// </summary>
    public async Task SynchronouslyUpdateJobSettingsAsync(int sessionId, PrintSettings printSettings)
    {
      await Task.Run(() => SynchronouslyUpdateJobSettings(sessionId, printSettings));
    }

    /// <summary>
    /// Returns only after the request has been flushed and the reply fully read. End_ must receive
    /// the IAsyncResult produced by this same Begin_ call.
    /// </summary>
    public void SynchronouslyUpdateJobSettings(int sessionId, PrintSettings printSettings)
    {
      // Callback and state are null because the caller waits on the result directly instead of
      // being notified.
      var asyncResult = Begin_SynchronouslyUpdateJobSettings(null, null, sessionId, printSettings);
      End_SynchronouslyUpdateJobSettings(asyncResult);
    }

    public IAsyncResult send_SynchronouslyUpdateJobSettings(AsyncCallback callback, object state, int sessionId, PrintSettings printSettings)
    {
      // The header carries the operation name, the Call message type and the current seqid_. The
      // receiving side uses the name to pick the handler, so it must match the name the service
      // expects.
      oprot_.WriteMessageBegin(new TMessage("SynchronouslyUpdateJobSettings", TMessageType.Call, seqid_));
      var args = new SynchronouslyUpdateJobSettings_args
      {
        SessionId = sessionId,
        PrintSettings = printSettings
      };
      // The args struct writes its populated fields between the message begin and end markers.
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      // BeginFlush starts sending the buffered request bytes. The IAsyncResult it returns is what
      // End_ later passes to EndFlush, and callback and state are simply carried along.
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public void recv_SynchronouslyUpdateJobSettings()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      // An Exception-type reply holds a TApplicationException body instead of the result struct.
      // The message is ended before throwing so the input protocol is left at the next message
      // boundary.
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new SynchronouslyUpdateJobSettings_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // This operation returns nothing, so only its declared exceptions are checked. The order is
      // changeJob, then jobDoesNotExist, so if both were set only ChangeJob is thrown. If neither
      // is set the call completes normally.
      if (result.__isset.changeJob) {
        throw result.ChangeJob;
      }
      if (result.__isset.jobDoesNotExist) {
        throw result.JobDoesNotExist;
      }
      return;
    }

    public IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings)
    {
      return send_ChangeSettings(callback, state, sessionId, settings);
    }

    public void End_ChangeSettings(IAsyncResult asyncResult)
    {
      // The request is completely flushed before recv_ starts waiting for its reply.
      oprot_.Transport.EndFlush(asyncResult);
      recv_ChangeSettings();
    }

    public async Task ChangeSettingsAsync(int sessionId, Settings settings)
    {
      await Task.Run(() => ChangeSettings(sessionId, settings));
    }

    /// <summary>
    /// The blocking form of ChangeSettings follows the same Begin_/End_ pairing as the other
    /// operations.
    /// </summary>
    public void ChangeSettings(int sessionId, Settings settings)
    {
      var asyncResult = Begin_ChangeSettings(null, null, sessionId, settings);
      End_ChangeSettings(asyncResult);
    }

    public IAsyncResult send_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings)
    {
      oprot_.WriteMessageBegin(new TMessage("ChangeSettings", TMessageType.Call, seqid_));
      var args = new ChangeSettings_args
      {
        SessionId = sessionId,
        Settings = settings
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    /// <summary>
    /// No declared exceptions are checked here. Any reply that is not an Exception message counts
    /// as success, and the contents of the result struct are read but otherwise ignored.
    /// </summary>
    public void recv_ChangeSettings()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new ChangeSettings_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      return;
    }

    public IAsyncResult Begin_GetJobSettings(AsyncCallback callback, object state, int sessionId, int jobId)
    {
      return send_GetJobSettings(callback, state, sessionId, jobId);
    }

    /// <summary>
    /// End_ returns whatever recv_GetJobSettings decodes, or lets its exception propagate.
    /// </summary>
    public PrintSettings End_GetJobSettings(IAsyncResult asyncResult)
    {
      oprot_.Transport.EndFlush(asyncResult);
      return recv_GetJobSettings();
    }

    public async Task<PrintSettings> GetJobSettingsAsync(int sessionId, int jobId)
    {
      return await Task.Run(() => GetJobSettings(sessionId, jobId));
    }

    public PrintSettings GetJobSettings(int sessionId, int jobId)
    {
      var asyncResult = Begin_GetJobSettings(null, null, sessionId, jobId);
      return End_GetJobSettings(asyncResult);
    }

    public IAsyncResult send_GetJobSettings(AsyncCallback callback, object state, int sessionId, int jobId)
    {
      // Both the session and the job identifier travel in the args struct, and the reply carries
      // the PrintSettings for that job.
      oprot_.WriteMessageBegin(new TMessage("GetJobSettings", TMessageType.Call, seqid_));
      var args = new GetJobSettings_args
      {
        SessionId = sessionId,
        JobId = jobId
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public PrintSettings recv_GetJobSettings()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new GetJobSettings_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // Success is checked first, so a populated result is returned without looking at the
      // exception fields. If it is absent, jobDoesNotExist is thrown when set. If neither field is
      // set, the final line raises MissingResult, for example when the server sends back an empty
      // result struct.
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.jobDoesNotExist) {
        throw result.JobDoesNotExist;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetJobSettings failed: unknown result");
    }

    public IAsyncResult Begin_MostRecentJobId(AsyncCallback callback, object state, int sessionId)
    {
      return send_MostRecentJobId(callback, state, sessionId);
    }

    /// <summary>
    /// Returns the int job id decoded by recv_MostRecentJobId. It throws if the session has no job
    /// the server can report.
    /// </summary>
    public int End_MostRecentJobId(IAsyncResult asyncResult)
    {
      oprot_.Transport.EndFlush(asyncResult);
      return recv_MostRecentJobId();
    }

    public async Task<int> MostRecentJobIdAsync(int sessionId)
    {
      return await Task.Run(() => MostRecentJobId(sessionId));
    }

    public int MostRecentJobId(int sessionId)
    {
      var asyncResult = Begin_MostRecentJobId(null, null, sessionId);
      return End_MostRecentJobId(asyncResult);
    }

    public IAsyncResult send_MostRecentJobId(AsyncCallback callback, object state, int sessionId)
    {
      // Only the session id is sent, so the server chooses which job counts as most recent.
      oprot_.WriteMessageBegin(new TMessage("MostRecentJobId", TMessageType.Call, seqid_));
      var args = new MostRecentJobId_args
      {
        SessionId = sessionId
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public int recv_MostRecentJobId()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new MostRecentJobId_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // Same decoding as GetJobSettings: success value first, then jobDoesNotExist, then
      // MissingResult when the reply sets neither.
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.jobDoesNotExist) {
        throw result.JobDoesNotExist;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "MostRecentJobId failed: unknown result");
    }

    /// <summary>
    /// The template image is passed as a raw byte array alongside the control file id and the
    /// fiducial index it belongs to.
    /// </summary>
    public IAsyncResult Begin_SaveTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage)
    {
      return send_SaveTemplateImageForFiducial(callback, state, sessionId, controlFileId, fiducialIndex, templateImage);
    }

    public void End_SaveTemplateImageForFiducial(IAsyncResult asyncResult)
    {
      oprot_.Transport.EndFlush(asyncResult);
      recv_SaveTemplateImageForFiducial();
    }

    public async Task SaveTemplateImageForFiducialAsync(int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage)
    {
      await Task.Run(() => SaveTemplateImageForFiducial(sessionId, controlFileId, fiducialIndex, templateImage));
    }

    public void SaveTemplateImageForFiducial(int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage)
    {
      var asyncResult = Begin_SaveTemplateImageForFiducial(null, null, sessionId, controlFileId, fiducialIndex, templateImage);
      End_SaveTemplateImageForFiducial(asyncResult);
    }

    public IAsyncResult send_SaveTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage)
    {
      oprot_.WriteMessageBegin(new TMessage("SaveTemplateImageForFiducial", TMessageType.Call, seqid_));
      // All four fields go into one args struct, so the image bytes travel in the same message as
      // the identifiers.
      var args = new SaveTemplateImageForFiducial_args
      {
        SessionId = sessionId,
        ControlFileId = controlFileId,
        FiducialIndex = fiducialIndex,
        TemplateImage = templateImage
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public void recv_SaveTemplateImageForFiducial()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new SaveTemplateImageForFiducial_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // There are two declared failures, checked in this order: the control file is unknown, then
      // the fiducial index is out of range. If neither is set, the save is treated as successful.
      if (result.__isset.controlFileDoesNotExist) {
        throw result.ControlFileDoesNotExist;
      }
      if (result.__isset.fiducialIndexOutOfRange) {
        throw result.FiducialIndexOutOfRange;
      }
      return;
    }

    public IAsyncResult Begin_ClearFiducialTemplateImages(AsyncCallback callback, object state, int sessionId, int controlFileId)
    {
      return send_ClearFiducialTemplateImages(callback, state, sessionId, controlFileId);
    }

    public void End_ClearFiducialTemplateImages(IAsyncResult asyncResult)
    {
      oprot_.Transport.EndFlush(asyncResult);
      recv_ClearFiducialTemplateImages();
    }

    public async Task ClearFiducialTemplateImagesAsync(int sessionId, int controlFileId)
    {
      await Task.Run(() => ClearFiducialTemplateImages(sessionId, controlFileId));
    }

    /// <summary>
    /// Blocking call that asks the server to clear template images for the given control file.
    /// </summary>
    public void ClearFiducialTemplateImages(int sessionId, int controlFileId)
    {
      var asyncResult = Begin_ClearFiducialTemplateImages(null, null, sessionId, controlFileId);
      End_ClearFiducialTemplateImages(asyncResult);
    }

    public IAsyncResult send_ClearFiducialTemplateImages(AsyncCallback callback, object state, int sessionId, int controlFileId)
    {
      oprot_.WriteMessageBegin(new TMessage("ClearFiducialTemplateImages", TMessageType.Call, seqid_));
      var args = new ClearFiducialTemplateImages_args
      {
        SessionId = sessionId,
        ControlFileId = controlFileId
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public void recv_ClearFiducialTemplateImages()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new ClearFiducialTemplateImages_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // The only declared exception recognized in this reply is jobDoesNotExist. Any other
      // non-exception reply returns normally.
      if (result.__isset.jobDoesNotExist) {
        throw result.JobDoesNotExist;
      }
      return;
    }

    /// <summary>
    /// This call identifies the image by a string token rather than by a control file id and
    /// fiducial index.
    /// </summary>
    public IAsyncResult Begin_GetTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageToken)
    {
      return send_GetTemplateImageForFiducial(callback, state, sessionId, imageToken);
    }

    public Blob End_GetTemplateImageForFiducial(IAsyncResult asyncResult)
    {
      oprot_.Transport.EndFlush(asyncResult);
      return recv_GetTemplateImageForFiducial();
    }

    /// <summary>
    /// Async wrapper returning the Blob decoded by the blocking GetTemplateImageForFiducial.
    /// </summary>
    public async Task<Blob> GetTemplateImageForFiducialAsync(int sessionId, string imageToken)
    {
      return await Task.Run(() => GetTemplateImageForFiducial(sessionId, imageToken));
    }

    public Blob GetTemplateImageForFiducial(int sessionId, string imageToken)
    {
      var asyncResult = Begin_GetTemplateImageForFiducial(null, null, sessionId, imageToken);
      return End_GetTemplateImageForFiducial(asyncResult);
    }

    public IAsyncResult send_GetTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageToken)
    {
      oprot_.WriteMessageBegin(new TMessage("GetTemplateImageForFiducial", TMessageType.Call, seqid_));
      var args = new GetTemplateImageForFiducial_args
      {
        SessionId = sessionId,
        ImageToken = imageToken
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public Blob recv_GetTemplateImageForFiducial()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new GetTemplateImageForFiducial_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // Returns the Blob when present. Otherwise it throws ImageNotAvailable if that field is set,
      // and MissingResult if neither is set.
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.imageNotAvailable) {
        throw result.ImageNotAvailable;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetTemplateImageForFiducial failed: unknown result");
    }

    public IAsyncResult Begin_GetRecognizedImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageToken)
    {
      return send_GetRecognizedImageForFiducial(callback, state, sessionId, imageToken);
    }

    /// <summary>
    /// Returns the PositionAndImage that recv_GetRecognizedImageForFiducial decodes after the flush
    /// completes.
    /// </summary>
    public PositionAndImage End_GetRecognizedImageForFiducial(IAsyncResult asyncResult)
    {
      oprot_.Transport.EndFlush(asyncResult);
      return recv_GetRecognizedImageForFiducial();
    }

    public async Task<PositionAndImage> GetRecognizedImageForFiducialAsync(int sessionId, string imageToken)
    {
      return await Task.Run(() => GetRecognizedImageForFiducial(sessionId, imageToken));
    }

    public PositionAndImage GetRecognizedImageForFiducial(int sessionId, string imageToken)
    {
      var asyncResult = Begin_GetRecognizedImageForFiducial(null, null, sessionId, imageToken);
      return End_GetRecognizedImageForFiducial(asyncResult);
    }

    public IAsyncResult send_GetRecognizedImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageToken)
    {
      // Sends the same session id and image token shape as GetTemplateImageForFiducial, but under
      // a different operation name.
      oprot_.WriteMessageBegin(new TMessage("GetRecognizedImageForFiducial", TMessageType.Call, seqid_));
      var args = new GetRecognizedImageForFiducial_args
      {
        SessionId = sessionId,
        ImageToken = imageToken
      };
      args.Write(oprot_);
      oprot_.WriteMessageEnd();
      return oprot_.Transport.BeginFlush(callback, state);
    }

    public PositionAndImage recv_GetRecognizedImageForFiducial()
    {
      TMessage msg = iprot_.ReadMessageBegin();
      if (msg.Type == TMessageType.Exception) {
        var x = TApplicationException.Read(iprot_);
        iprot_.ReadMessageEnd();
        throw x;
      }
      var result = new GetRecognizedImageForFiducial_result();
      result.Read(iprot_);
      iprot_.ReadMessageEnd();
      // Same decoding rule as the template-image call: success value first, then
      // ImageNotAvailable, then MissingResult when the reply carries neither.
      if (result.__isset.success) {
        return result.Success;
      }
      if (result.__isset.imageNotAvailable) {
        throw result.ImageNotAvailable;
      }
      throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetRecognizedImageForFiducial failed: unknown result");
    }

  }
}
}
