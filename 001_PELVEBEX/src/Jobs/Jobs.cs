/*
 * Client side of a Thrift service for print jobs: each operation writes a call message to the
 * output protocol, flushes it, then reads and decodes the reply from the input protocol. Every
 * operation follows the same chain: the blocking method, and most Async methods, call Begin_,
 * which calls send_ to write the message and start an asynchronous flush; End_ waits for that
 * flush and then calls recv_, which turns the reply into a return value or a thrown exception. All
 * calls on one instance share both protocols and seqid_. Because recv_ reads whatever message
 * arrives next, without checking its name or sequence id, one call's send and receive must finish
 * before the next call begins. Dispose releases both protocols.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
namespace PELVEBEX.Jobs
{
  internal partial class Jobs {
    public partial class Client : IDisposable, Iface, ISync, IAsync {
      /// <summary>
      /// Passes the same protocol for both directions, so requests and replies go through one
      /// protocol object and its transport.
      /// </summary>
      public Client(TProtocol prot)  : this(prot, prot)
      {
      }

      /// <summary>
      /// Stores both protocols as given, with no null check. Replies are read from iprot and
      /// requests are written to oprot.
      /// </summary>
      public Client(TProtocol iprot, TProtocol oprot)
      {
        iprot_ = iprot;
        oprot_ = oprot;
      }

      protected TProtocol iprot_;
      protected TProtocol oprot_;
      /// <summary>
      /// Written into the header of every outgoing call. No method in this class assigns it, so
      /// every call sends whatever value it currently holds.
      /// </summary>
      protected int seqid_;

      /// <summary>
      /// Returns the same protocol object the constructor received; all recv_ methods read replies
      /// from it.
      /// </summary>
      public TProtocol InputProtocol
      {
        get { return iprot_; }
      }
      /// <summary>
      /// Returns the same protocol object the constructor received; every send_ method writes to it
      /// and flushes its transport.
      /// </summary>
      public TProtocol OutputProtocol
      {
        get { return oprot_; }
      }


      #region " IDisposable Support "
      /// <summary>
      /// Becomes true after the first Dispose(bool) call, so later calls do not release the
      /// protocols again.
      /// </summary>
      private bool _IsDisposed;

      // IDisposable
      public void Dispose()
      {
        // Always passes true, so an explicit Dispose releases both protocols.
        Dispose(true);
      }
      

      /// <summary>
      /// Releases the protocols only on the first call and only when disposing is true. A first
      /// call with disposing false still marks the instance as disposed, so a later Dispose() will
      /// not release them.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
        if (!_IsDisposed)
        {
          if (disposing)
          {
            // Each protocol is checked separately, so a client built with a null input or output
            // protocol can still release the other one.
            if (iprot_ != null)
            {
				((IDisposable)iprot_).Dispose();
            }
            if (oprot_ != null)
            {
				((IDisposable)oprot_).Dispose();
            }
          }
        }
        // Sits outside both checks, so the flag is set on every path through the method.
        _IsDisposed = true;
      }
      #endregion



      
      /// <summary>
      /// Writes the request and starts flushing it, but reads nothing. The reply stays unread until
      /// the matching End_ is called, and no other call may touch the protocols in between.
      /// </summary>
      public IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
      {
        return send_ValidateApiVersion(callback, state, apiVersion);
      }

      /// <summary>
      /// EndFlush needs the IAsyncResult that Begin_ValidateApiVersion returned. It blocks until
      /// the request has been sent, and only then is the reply read.
      /// </summary>
      public void End_ValidateApiVersion(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ValidateApiVersion();
      }

      /// <summary>
      /// No await appears here, so the whole round trip runs on the calling thread. The returned
      /// task is already complete when the method returns.
      /// </summary>
      public async Task ValidateApiVersionAsync(ApiVersion apiVersion)
      {
        IAsyncResult asyncResult = Begin_ValidateApiVersion(null, null, apiVersion);
        End_ValidateApiVersion(asyncResult);
      }

      /// <summary>
      /// Begins with no callback and no state, then ends at once. The method returns only after the
      /// reply has been read, or throws the exception recv_ raises.
      /// </summary>
      public void ValidateApiVersion(ApiVersion apiVersion)
      {
        IAsyncResult asyncResult = Begin_ValidateApiVersion(null, null, apiVersion);
        End_ValidateApiVersion(asyncResult);
      }

      /// <summary>
      /// Framing order matters: first the header with method name, Call type and seqid_, then the
      /// argument struct, then the message end. The flush then sends the buffered bytes; leaving
      /// out any step would give the server an incomplete message.
      /// </summary>
      public IAsyncResult send_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
      {
        oprot_.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Call, seqid_));
        var args = new ValidateApiVersion_args();
        args.ApiVersion = apiVersion;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Handles a reply for a call with no return value. A protocol-level Exception message is
      /// read as a TApplicationException and thrown. Otherwise the result struct is read, and its
      /// one declared exception is thrown if present. If nothing is set, the call succeeds.
      /// </summary>
      public void recv_ValidateApiVersion()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          // Reads the message end before throwing, so the input protocol is left at the start of
          // the next message.
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new ValidateApiVersion_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // __isset records which result fields actually arrived. Here a set flag means the server
        // rejected the client's ApiVersion, and that exception object is thrown as received.
        if (result.__isset.clientApiVersionDoesNotMatchServer) {
          throw result.ClientApiVersionDoesNotMatchServer;
        }
        return;
      }

      /// <summary>
      /// Sends sessionId and afterSequenceNumber unchanged; nothing here checks their range.
      /// </summary>
      public IAsyncResult Begin_GetRecentEvents(AsyncCallback callback, object state, int sessionId, int afterSequenceNumber)
      {
        return send_GetRecentEvents(callback, state, sessionId, afterSequenceNumber);
      }

      public List<Event> End_GetRecentEvents(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetRecentEvents();
      }

      /// <summary>
      /// Unlike the void Async wrappers, this one runs the blocking call on a thread-pool thread
      /// through Task.Run. The caller's thread is therefore free while the reply is awaited.
      /// </summary>
      public async Task<List<Event>> GetRecentEventsAsync(int sessionId, int afterSequenceNumber)
      {
        return await Task.Run(() =>
        {
          return GetRecentEvents(sessionId, afterSequenceNumber);
        });
      }

      public List<Event> GetRecentEvents(int sessionId, int afterSequenceNumber)
      {
        IAsyncResult asyncResult = Begin_GetRecentEvents(null, null, sessionId, afterSequenceNumber);
        return End_GetRecentEvents(asyncResult);
      }

      /// <summary>
      /// Same framing as every send_ method. Only the method name and the argument struct differ.
      /// </summary>
      public IAsyncResult send_GetRecentEvents(AsyncCallback callback, object state, int sessionId, int afterSequenceNumber)
      {
        oprot_.WriteMessageBegin(new TMessage("GetRecentEvents", TMessageType.Call, seqid_));
        var args = new GetRecentEvents_args();
        args.SessionId = sessionId;
        args.AfterSequenceNumber = afterSequenceNumber;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Checks success first. A reply with neither an Exception message nor a success value raises
      /// a MissingResult TApplicationException rather than returning null.
      /// </summary>
      public List<Event> recv_GetRecentEvents()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetRecentEvents_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetRecentEvents failed: unknown result");
      }

      /// <summary>
      /// Starts a call whose reply is read only by End_WaitForStatusChange; sessionId and uniqueId
      /// are sent as given.
      /// </summary>
      public IAsyncResult Begin_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
      {
        return send_WaitForStatusChange(callback, state, sessionId, uniqueId);
      }

      public Status End_WaitForStatusChange(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_WaitForStatusChange();
      }

      /// <summary>
      /// Despite the Task return type, this completes synchronously, so the calling thread waits
      /// however long the server takes to answer.
      /// </summary>
      public async Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId)
      {
        IAsyncResult asyncResult = Begin_WaitForStatusChange(null, null, sessionId, uniqueId);
        return End_WaitForStatusChange(asyncResult);
      }

      /// <summary>
      /// Blocks until the server replies with a Status or the protocol raises an error.
      /// </summary>
      public Status WaitForStatusChange(int sessionId, int uniqueId)
      {
        IAsyncResult asyncResult = Begin_WaitForStatusChange(null, null, sessionId, uniqueId);
        return End_WaitForStatusChange(asyncResult);
      }

      public IAsyncResult send_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
      {
        oprot_.WriteMessageBegin(new TMessage("WaitForStatusChange", TMessageType.Call, seqid_));
        var args = new WaitForStatusChange_args();
        args.SessionId = sessionId;
        args.UniqueId = uniqueId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Has no declared exceptions. The result is either the Status from a successful reply or a
      /// MissingResult TApplicationException.
      /// </summary>
      public Status recv_WaitForStatusChange()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new WaitForStatusChange_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForStatusChange failed: unknown result");
      }

      /// <summary>
      /// Sends three ids (session, job, unique) unchanged; any meaning of uniqueId is decided by
      /// the server.
      /// </summary>
      public IAsyncResult Begin_WaitForJobDataChange(AsyncCallback callback, object state, int sessionId, int jobId, int uniqueId)
      {
        return send_WaitForJobDataChange(callback, state, sessionId, jobId, uniqueId);
      }

      public JobData End_WaitForJobDataChange(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_WaitForJobDataChange();
      }

      /// <summary>
      /// Same synchronous behavior as WaitForStatusChangeAsync.
      /// </summary>
      public async Task<JobData> WaitForJobDataChangeAsync(int sessionId, int jobId, int uniqueId)
      {
        IAsyncResult asyncResult = Begin_WaitForJobDataChange(null, null, sessionId, jobId, uniqueId);
        return End_WaitForJobDataChange(asyncResult);
      }

      public JobData WaitForJobDataChange(int sessionId, int jobId, int uniqueId)
      {
        IAsyncResult asyncResult = Begin_WaitForJobDataChange(null, null, sessionId, jobId, uniqueId);
        return End_WaitForJobDataChange(asyncResult);
      }

      /// <summary>
      /// All three ids go into the argument struct before it is written, so the struct is complete
      /// when serialized.
      /// </summary>
      public IAsyncResult send_WaitForJobDataChange(AsyncCallback callback, object state, int sessionId, int jobId, int uniqueId)
      {
        oprot_.WriteMessageBegin(new TMessage("WaitForJobDataChange", TMessageType.Call, seqid_));
        var args = new WaitForJobDataChange_args();
        args.SessionId = sessionId;
        args.JobId = jobId;
        args.UniqueId = uniqueId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Checks fields in a fixed order: success, then jobDoesNotExist, then jobIsCorrupt. The
      /// first set field decides the outcome, so if several arrived, only the earliest in this
      /// order counts.
      /// </summary>
      public JobData recv_WaitForJobDataChange()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new WaitForJobDataChange_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        if (result.__isset.jobIsCorrupt) {
          throw result.JobIsCorrupt;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForJobDataChange failed: unknown result");
      }

      /// <summary>
      /// The imageToken string is passed through as is. A null token goes into the argument struct
      /// unchanged.
      /// </summary>
      public IAsyncResult Begin_GetPreviewSvg(AsyncCallback callback, object state, int sessionId, string imageToken)
      {
        return send_GetPreviewSvg(callback, state, sessionId, imageToken);
      }

      public RenderedPositionAndImage End_GetPreviewSvg(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetPreviewSvg();
      }

      /// <summary>
      /// Runs the blocking GetPreviewSvg on the thread pool, like GetRecentEventsAsync.
      /// </summary>
      public async Task<RenderedPositionAndImage> GetPreviewSvgAsync(int sessionId, string imageToken)
      {
        return await Task.Run(() =>
        {
          return GetPreviewSvg(sessionId, imageToken);
        });
      }

      public RenderedPositionAndImage GetPreviewSvg(int sessionId, string imageToken)
      {
        IAsyncResult asyncResult = Begin_GetPreviewSvg(null, null, sessionId, imageToken);
        return End_GetPreviewSvg(asyncResult);
      }

      public IAsyncResult send_GetPreviewSvg(AsyncCallback callback, object state, int sessionId, string imageToken)
      {
        oprot_.WriteMessageBegin(new TMessage("GetPreviewSvg", TMessageType.Call, seqid_));
        var args = new GetPreviewSvg_args();
        args.SessionId = sessionId;
        args.ImageToken = imageToken;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Four outcomes are checked in order: success, importError, jobDoesNotExist, jobIsCorrupt.
      /// If none is set, a MissingResult error is thrown.
      /// </summary>
      public RenderedPositionAndImage recv_GetPreviewSvg()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetPreviewSvg_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.importError) {
          throw result.ImportError;
        }
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        if (result.__isset.jobIsCorrupt) {
          throw result.JobIsCorrupt;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetPreviewSvg failed: unknown result");
      }

      /// <summary>
      /// Same parameters as GetPreviewSvg, but the reply decodes to a Blob rather than a rendered
      /// position and image.
      /// </summary>
      public IAsyncResult Begin_GetThumbnail(AsyncCallback callback, object state, int sessionId, string imageToken)
      {
        return send_GetThumbnail(callback, state, sessionId, imageToken);
      }

      public Blob End_GetThumbnail(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetThumbnail();
      }

      /// <summary>
      /// Offloads the blocking call with Task.Run.
      /// </summary>
      public async Task<Blob> GetThumbnailAsync(int sessionId, string imageToken)
      {
        return await Task.Run(() =>
        {
          return GetThumbnail(sessionId, imageToken);
        });
      }

      public Blob GetThumbnail(int sessionId, string imageToken)
      {
        IAsyncResult asyncResult = Begin_GetThumbnail(null, null, sessionId, imageToken);
        return End_GetThumbnail(asyncResult);
      }

      public IAsyncResult send_GetThumbnail(AsyncCallback callback, object state, int sessionId, string imageToken)
      {
        oprot_.WriteMessageBegin(new TMessage("GetThumbnail", TMessageType.Call, seqid_));
        var args = new GetThumbnail_args();
        args.SessionId = sessionId;
        args.ImageToken = imageToken;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Uses the same exception order as recv_GetPreviewSvg, so callers can handle both calls the
      /// same way.
      /// </summary>
      public Blob recv_GetThumbnail()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetThumbnail_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.importError) {
          throw result.ImportError;
        }
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        if (result.__isset.jobIsCorrupt) {
          throw result.JobIsCorrupt;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetThumbnail failed: unknown result");
      }

      /// <summary>
      /// Identifies the job by jobId within sessionId; both are sent unchanged.
      /// </summary>
      public IAsyncResult Begin_Delete(AsyncCallback callback, object state, int sessionId, int jobId)
      {
        return send_Delete(callback, state, sessionId, jobId);
      }

      public void End_Delete(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_Delete();
      }

      /// <summary>
      /// Completes synchronously like the other void Async wrappers.
      /// </summary>
      public async Task DeleteAsync(int sessionId, int jobId)
      {
        IAsyncResult asyncResult = Begin_Delete(null, null, sessionId, jobId);
        End_Delete(asyncResult);
      }

      public void Delete(int sessionId, int jobId)
      {
        IAsyncResult asyncResult = Begin_Delete(null, null, sessionId, jobId);
        End_Delete(asyncResult);
      }

      public IAsyncResult send_Delete(AsyncCallback callback, object state, int sessionId, int jobId)
      {
        oprot_.WriteMessageBegin(new TMessage("Delete", TMessageType.Call, seqid_));
        var args = new Delete_args();
        args.SessionId = sessionId;
        args.JobId = jobId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns normally unless the server reports jobDoesNotExist. A missing job therefore shows
      /// up as an exception, not as a return value.
      /// </summary>
      public void recv_Delete()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new Delete_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        return;
      }

      /// <summary>
      /// Carries the artwork bytes, PrintSettings, ImportOptions and the field size in inches. None
      /// of them is validated or converted here; the doubles go out exactly as passed.
      /// </summary>
      public IAsyncResult Begin_Import(AsyncCallback callback, object state, int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches)
      {
        return send_Import(callback, state, sessionId, artwork, job, options, fieldWidthInches, fieldHeightInches);
      }

      public int End_Import(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_Import();
      }

      /// <summary>
      /// Synchronous despite the Task return type. Large artwork arrays are written and flushed on
      /// the caller's thread.
      /// </summary>
      public async Task<int> ImportAsync(int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches)
      {
        IAsyncResult asyncResult = Begin_Import(null, null, sessionId, artwork, job, options, fieldWidthInches, fieldHeightInches);
        return End_Import(asyncResult);
      }

      public int Import(int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches)
      {
        IAsyncResult asyncResult = Begin_Import(null, null, sessionId, artwork, job, options, fieldWidthInches, fieldHeightInches);
        return End_Import(asyncResult);
      }

      /// <summary>
      /// Every argument is set on the struct before Write, because Write serializes only the fields
      /// the struct holds at that moment.
      /// </summary>
      public IAsyncResult send_Import(AsyncCallback callback, object state, int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches)
      {
        oprot_.WriteMessageBegin(new TMessage("Import", TMessageType.Call, seqid_));
        var args = new Import_args();
        args.SessionId = sessionId;
        args.Artwork = artwork;
        args.Job = job;
        args.Options = options;
        args.FieldWidthInches = fieldWidthInches;
        args.FieldHeightInches = fieldHeightInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the int the server sends on success. importError is checked before pageSizeError,
      /// so if both were present, the import error would be thrown.
      /// </summary>
      public int recv_Import()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new Import_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.importError) {
          throw result.ImportError;
        }
        if (result.__isset.pageSizeError) {
          throw result.PageSizeError;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "Import failed: unknown result");
      }

      /// <summary>
      /// Passes the jobIds list reference into the argument struct unchanged.
      /// </summary>
      public IAsyncResult Begin_BulkExport(AsyncCallback callback, object state, int sessionId, List<int> jobIds)
      {
        return send_BulkExport(callback, state, sessionId, jobIds);
      }

      public byte[] End_BulkExport(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_BulkExport();
      }

      /// <summary>
      /// Completes synchronously on the calling thread.
      /// </summary>
      public async Task<byte[]> BulkExportAsync(int sessionId, List<int> jobIds)
      {
        IAsyncResult asyncResult = Begin_BulkExport(null, null, sessionId, jobIds);
        return End_BulkExport(asyncResult);
      }

      public byte[] BulkExport(int sessionId, List<int> jobIds)
      {
        IAsyncResult asyncResult = Begin_BulkExport(null, null, sessionId, jobIds);
        return End_BulkExport(asyncResult);
      }

      /// <summary>
      /// The list is serialized during args.Write inside this method, so changes made to jobIds
      /// after send_ returns do not alter the sent request.
      /// </summary>
      public IAsyncResult send_BulkExport(AsyncCallback callback, object state, int sessionId, List<int> jobIds)
      {
        oprot_.WriteMessageBegin(new TMessage("BulkExport", TMessageType.Call, seqid_));
        var args = new BulkExport_args();
        args.SessionId = sessionId;
        args.JobIds = jobIds;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the byte array from the reply. jobDoesNotExist is the only declared failure, and
      /// anything else missing becomes a MissingResult error.
      /// </summary>
      public byte[] recv_BulkExport()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new BulkExport_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "BulkExport failed: unknown result");
      }

      /// <summary>
      /// Sends the zippedJobs byte array and the field size unchanged. The reply lists one int per
      /// imported item as the server reports them.
      /// </summary>
      public IAsyncResult Begin_BulkImport(AsyncCallback callback, object state, int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches)
      {
        return send_BulkImport(callback, state, sessionId, zippedJobs, fieldWidthInches, fieldHeightInches);
      }

      public List<int> End_BulkImport(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_BulkImport();
      }

      /// <summary>
      /// Synchronous, like ImportAsync.
      /// </summary>
      public async Task<List<int>> BulkImportAsync(int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches)
      {
        IAsyncResult asyncResult = Begin_BulkImport(null, null, sessionId, zippedJobs, fieldWidthInches, fieldHeightInches);
        return End_BulkImport(asyncResult);
      }

      public List<int> BulkImport(int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches)
      {
        IAsyncResult asyncResult = Begin_BulkImport(null, null, sessionId, zippedJobs, fieldWidthInches, fieldHeightInches);
        return End_BulkImport(asyncResult);
      }

      public IAsyncResult send_BulkImport(AsyncCallback callback, object state, int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches)
      {
        oprot_.WriteMessageBegin(new TMessage("BulkImport", TMessageType.Call, seqid_));
        var args = new BulkImport_args();
        args.SessionId = sessionId;
        args.ZippedJobs = zippedJobs;
        args.FieldWidthInches = fieldWidthInches;
        args.FieldHeightInches = fieldHeightInches;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Only importError is declared here. A reply with neither success nor importError raises
      /// MissingResult.
      /// </summary>
      public List<int> recv_BulkImport()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new BulkImport_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.importError) {
          throw result.ImportError;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "BulkImport failed: unknown result");
      }

      /// <summary>
      /// The bool is sent as given, so the same call both sets and clears the flag on the server.
      /// </summary>
      public IAsyncResult Begin_SetPermanent(AsyncCallback callback, object state, int sessionId, int jobId, bool isPermanent)
      {
        return send_SetPermanent(callback, state, sessionId, jobId, isPermanent);
      }

      public void End_SetPermanent(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SetPermanent();
      }

      public async Task SetPermanentAsync(int sessionId, int jobId, bool isPermanent)
      {
        IAsyncResult asyncResult = Begin_SetPermanent(null, null, sessionId, jobId, isPermanent);
        End_SetPermanent(asyncResult);
      }

      public void SetPermanent(int sessionId, int jobId, bool isPermanent)
      {
        IAsyncResult asyncResult = Begin_SetPermanent(null, null, sessionId, jobId, isPermanent);
        End_SetPermanent(asyncResult);
      }

      public IAsyncResult send_SetPermanent(AsyncCallback callback, object state, int sessionId, int jobId, bool isPermanent)
      {
        oprot_.WriteMessageBegin(new TMessage("SetPermanent", TMessageType.Call, seqid_));
        var args = new SetPermanent_args();
        args.SessionId = sessionId;
        args.JobId = jobId;
        args.IsPermanent = isPermanent;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Succeeds silently unless jobDoesNotExist is set in the result.
      /// </summary>
      public void recv_SetPermanent()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new SetPermanent_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        return;
      }

      /// <summary>
      /// No jobId parameter exists, so the job to change must be identified by the contents of
      /// printSettings itself.
      /// </summary>
      public IAsyncResult Begin_UpdateJobSettings(AsyncCallback callback, object state, int sessionId, PrintSettings printSettings)
      {
        return send_UpdateJobSettings(callback, state, sessionId, printSettings);
      }

      public void End_UpdateJobSettings(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_UpdateJobSettings();
      }

      /// <summary>
      /// Completes synchronously on the calling thread.
      /// </summary>
      public async Task UpdateJobSettingsAsync(int sessionId, PrintSettings printSettings)
      {
        IAsyncResult asyncResult = Begin_UpdateJobSettings(null, null, sessionId, printSettings);
        End_UpdateJobSettings(asyncResult);
      }

      public void UpdateJobSettings(int sessionId, PrintSettings printSettings)
      {
        IAsyncResult asyncResult = Begin_UpdateJobSettings(null, null, sessionId, printSettings);
        End_UpdateJobSettings(asyncResult);
      }

      public IAsyncResult send_UpdateJobSettings(AsyncCallback callback, object state, int sessionId, PrintSettings printSettings)
      {
        oprot_.WriteMessageBegin(new TMessage("UpdateJobSettings", TMessageType.Call, seqid_));
        var args = new UpdateJobSettings_args();
        args.SessionId = sessionId;
        args.PrintSettings = printSettings;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// changeJob is checked before jobDoesNotExist, and either one is thrown as received. With
      /// neither set, the update counts as accepted.
      /// </summary>
      public void recv_UpdateJobSettings()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception) {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new UpdateJobSettings_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.changeJob) {
          throw result.ChangeJob;
        }
        if (result.__isset.jobDoesNotExist) {
          throw result.JobDoesNotExist;
        }
        return;
      }

      /// <summary>
      /// Takes the same arguments as UpdateJobSettings but starts a call under its own method name,
      /// so the server treats the two as separate operations.
      /// </summary>
      public IAsyncResult Begin_SynchronouslyUpdateJobSettings(AsyncCallback callback, object state, int sessionId, PrintSettings printSettings)
      {
        return send_SynchronouslyUpdateJobSettings(callback, state, sessionId, printSettings);
      }

      /// <summary>
      /// Like every End_ method, it waits for the flush of its own Begin_ result before reading a
      /// reply. Calling it with another call's IAsyncResult would misread the reply stream.
      /// </summary>
      public void End_SynchronouslyUpdateJobSettings(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SynchronouslyUpdateJobSettings();
      }
    }
  }
}
