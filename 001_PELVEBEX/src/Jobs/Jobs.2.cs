/*
 * Serves a Thrift service over a pair of protocols by reading one incoming call at a time and
 * dispatching it by method name to a handler. The constructor fills processMap_ with one handler
 * per method name, and ProcessAsync uses that map to pick the handler for each message. Each
 * handler follows the same sequence: read the argument struct, end the input message, await the
 * matching method on iface_, record declared service exceptions in the result struct, then write a
 * Reply carrying the caller's sequence id. Transport exceptions are rethrown. Any other failure is
 * logged to standard error and sent back as an InternalError TApplicationException, and every path
 * that writes a reply ends the message and flushes the transport.
 */
using System;

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
  
    public partial class AsyncProcessor : Thrift.TAsyncProcessor {
      /// <summary>
      /// Handler shape stored in processMap_. seqid comes from the incoming message header and must
      /// be echoed in the reply. iprot is positioned just after ReadMessageBegin, and oprot
      /// receives the whole reply.
      /// </summary>
      protected delegate System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
      /// <summary>
      /// Maps the method name from the message header to its handler. Dictionary's default string
      /// comparer is ordinal and case-sensitive, so "delete" does not match "Delete". Because the
      /// field is protected, derived classes can add or replace entries.
      /// </summary>
      protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();
      /// <summary>
      /// Service implementation that every handler delegates to. The handlers never check it for
      /// null, so a null iface throws on first use, and that failure is caught as an internal
      /// error.
      /// </summary>
      private IAsync iface_;

      /// <summary>
      /// Registers twenty method names. The indexer assignment means a repeated key replaces the
      /// earlier handler rather than throwing. Each key must match both the name clients send and
      /// the name the handler writes into its reply header.
      /// </summary>
      public AsyncProcessor(IAsync iface)
      {
        iface_ = iface;
        processMap_["ValidateApiVersion"] = ValidateApiVersion_ProcessAsync;
        processMap_["GetRecentEvents"] = GetRecentEvents_ProcessAsync;
        processMap_["WaitForStatusChange"] = WaitForStatusChange_ProcessAsync;
        processMap_["WaitForJobDataChange"] = WaitForJobDataChange_ProcessAsync;
        processMap_["GetPreviewSvg"] = GetPreviewSvg_ProcessAsync;
        processMap_["GetThumbnail"] = GetThumbnail_ProcessAsync;
        processMap_["Delete"] = Delete_ProcessAsync;
        processMap_["Import"] = Import_ProcessAsync;
        processMap_["BulkExport"] = BulkExport_ProcessAsync;
        processMap_["BulkImport"] = BulkImport_ProcessAsync;
        processMap_["SetPermanent"] = SetPermanent_ProcessAsync;
        processMap_["UpdateJobSettings"] = UpdateJobSettings_ProcessAsync;
        processMap_["SynchronouslyUpdateJobSettings"] = SynchronouslyUpdateJobSettings_ProcessAsync;
        processMap_["ChangeSettings"] = ChangeSettings_ProcessAsync;
        processMap_["GetJobSettings"] = GetJobSettings_ProcessAsync;
        processMap_["MostRecentJobId"] = MostRecentJobId_ProcessAsync;
        processMap_["SaveTemplateImageForFiducial"] = SaveTemplateImageForFiducial_ProcessAsync;
        processMap_["ClearFiducialTemplateImages"] = ClearFiducialTemplateImages_ProcessAsync;
        processMap_["GetTemplateImageForFiducial"] = GetTemplateImageForFiducial_ProcessAsync;
        processMap_["GetRecognizedImageForFiducial"] = GetRecognizedImageForFiducial_ProcessAsync;
      }
      
      /// <summary>
      /// Fetches a thumbnail by image token. ImportError, JobDoesNotExist and JobIsCorrupt are
      /// returned as declared result fields. Any other exception becomes InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task GetThumbnail_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GetThumbnail_args();
        // Reads the arguments and the message end outside the try, so the request is fully
        // consumed before the service runs. A malformed request therefore throws straight out to
        // ProcessAsync and no reply is written.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GetThumbnail_result();
        // The outer try covers both the service call and writing the reply, so an exception raised
        // while serializing the result also reaches the handlers below.
        try
        {
          try
          {
            // Success is assigned only when the call returns normally. If a declared exception is
            // caught, Success stays unset and exactly one exception field is filled instead.
            result.Success = await iface_.GetThumbnailAsync(args.SessionId, args.ImageToken);
          }
          catch (ImportError xe)
          {
            result.ImportError = xe;
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          catch (JobIsCorrupt xe)
          {
            result.JobIsCorrupt = xe;
          }
          // A declared service failure is still sent with message type Reply. The client tells
          // success from failure by which result field is set. For example, a request with seqid 7
          // gets a reply header with seqid 7.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetThumbnail", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport failures are rethrown without writing anything. This also skips the
          // WriteMessageEnd and Flush below, leaving ProcessAsync's caller to deal with the
          // connection.
          throw;
        }
        catch (Exception ex)
        {
          // The full exception text, including the stack trace, goes only to standard error. The
          // client never receives it.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The client sees only this fixed message and the InternalError type, whatever the real
          // cause was.
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          // Uses the same method name and seqid as a normal reply, but with type Exception, so the
          // client can match it to the pending call.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetThumbnail", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Reached after either a Reply or an Exception message has been started. Every reply
        // written here is closed and flushed.
        oprot.WriteMessageEnd();
        // Flushes the transport so the reply is actually sent before the handler's task completes.
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Deletes a job. The service call returns nothing, so a successful reply carries an empty
      /// result. JobDoesNotExist is the only failure returned as a result field.
      /// </summary>
      public async System.Threading.Tasks.Task Delete_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new Delete_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new Delete_result();
        try
        {
          try
          {
            // No value is awaited into result here. Only the exception field can be populated.
            await iface_.DeleteAsync(args.SessionId, args.JobId);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          // The reply is written both when the delete succeeds and when JobDoesNotExist was
          // caught.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Delete", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Delete", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// ImportError and PageSizeError are declared here. Any other failure from ImportAsync
      /// reaches the client as InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task Import_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new Import_args();
        // Reads all six arguments, including the two field-size values, before the service call
        // uses them.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new Import_result();
        try
        {
          try
          {
            // The two field dimensions are passed through unchanged. This handler does not check
            // their range or sign.
            result.Success = await iface_.ImportAsync(args.SessionId, args.Artwork, args.Job, args.Options, args.FieldWidthInches, args.FieldHeightInches);
          }
          catch (ImportError xe)
          {
            result.ImportError = xe;
          }
          catch (PageSizeError xe)
          {
            result.PageSizeError = xe;
          }
          // Whichever of ImportError or PageSizeError was caught is the only field set, and
          // Success stays unset.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Import", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Import", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// JobIds are passed straight to the service. The only declared failure is JobDoesNotExist,
      /// so any other failure surfaces as InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task BulkExport_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new BulkExport_args();
        // The JobIds collection is read in full from the request before the export starts.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new BulkExport_result();
        try
        {
          try
          {
            // If the service throws JobDoesNotExist for any job, no partial Success is sent. The
            // reply carries only the exception.
            result.Success = await iface_.BulkExportAsync(args.SessionId, args.JobIds);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("BulkExport", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("BulkExport", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// This mirrors BulkExport, and ImportError is the only exception mapped into the reply.
      /// </summary>
      public async System.Threading.Tasks.Task BulkImport_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new BulkImport_args();
        // ZippedJobs and both field dimensions come from the request unchanged.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new BulkImport_result();
        try
        {
          try
          {
            // Success is set only if the whole bulk call completes without throwing.
            result.Success = await iface_.BulkImportAsync(args.SessionId, args.ZippedJobs, args.FieldWidthInches, args.FieldHeightInches);
          }
          catch (ImportError xe)
          {
            result.ImportError = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("BulkImport", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("BulkImport", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Sets or clears the permanent flag for one job. JobDoesNotExist is the declared failure,
      /// and the reply has no Success value.
      /// </summary>
      public async System.Threading.Tasks.Task SetPermanent_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new SetPermanent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new SetPermanent_result();
        try
        {
          try
          {
            // IsPermanent is forwarded as is, so the same handler covers both setting and clearing
            // the flag.
            await iface_.SetPermanentAsync(args.SessionId, args.JobId, args.IsPermanent);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPermanent", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPermanent", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Sends new print settings for the session. ChangeJob and JobDoesNotExist are mapped into
      /// the reply, and nothing else is.
      /// </summary>
      public async System.Threading.Tasks.Task UpdateJobSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new UpdateJobSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new UpdateJobSettings_result();
        try
        {
          try
          {
            // Only SessionId and PrintSettings are passed. No job id is read from the request by
            // this handler.
            await iface_.UpdateJobSettingsAsync(args.SessionId, args.PrintSettings);
          }
          catch (ChangeJob xe)
          {
            // The ChangeJob exception is sent back in its own result field, the same way as
            // JobDoesNotExist.
            result.ChangeJob = xe;
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("UpdateJobSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("UpdateJobSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Uses the same arguments and the same exception mapping as UpdateJobSettings_ProcessAsync.
      /// Any difference in behavior lies in the service method it awaits.
      /// </summary>
      public async System.Threading.Tasks.Task SynchronouslyUpdateJobSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new SynchronouslyUpdateJobSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new SynchronouslyUpdateJobSettings_result();
        try
        {
          try
          {
            // The reply is written only after this await completes, so the client's call stays
            // pending until the service finishes.
            await iface_.SynchronouslyUpdateJobSettingsAsync(args.SessionId, args.PrintSettings);
          }
          catch (ChangeJob xe)
          {
            result.ChangeJob = xe;
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SynchronouslyUpdateJobSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SynchronouslyUpdateJobSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Has no inner try, because no service exception is declared for this method. Every
      /// exception other than a transport exception becomes InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task ChangeSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new ChangeSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new ChangeSettings_result();
        try
        {
          // A successful call writes an empty result, since the service method returns nothing.
          await iface_.ChangeSettingsAsync(args.SessionId, args.Settings);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Returns the stored settings for one job. JobDoesNotExist is the only failure returned as a
      /// result field.
      /// </summary>
      public async System.Threading.Tasks.Task GetJobSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GetJobSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GetJobSettings_result();
        try
        {
          try
          {
            // Success holds whatever the service returns and is written unchanged by result.Write.
            result.Success = await iface_.GetJobSettingsAsync(args.SessionId, args.JobId);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetJobSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetJobSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// JobDoesNotExist is declared here. Any other throw from the service call becomes
      /// InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task MostRecentJobId_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new MostRecentJobId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new MostRecentJobId_result();
        try
        {
          try
          {
            // Takes only the session id. The service decides which job is the most recent.
            result.Success = await iface_.MostRecentJobIdAsync(args.SessionId);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MostRecentJobId", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MostRecentJobId", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Two declared errors can be reported, ControlFileDoesNotExist and FiducialIndexOutOfRange.
      /// The first one thrown decides which field is set.
      /// </summary>
      public async System.Threading.Tasks.Task SaveTemplateImageForFiducial_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new SaveTemplateImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        // The result struct names its first exception field ControlFileDoesNotExist, but the
        // caught type lives in the ControlFiles namespace.
        var result = new SaveTemplateImageForFiducial_result();
        try
        {
          try
          {
            // FiducialIndex is passed straight through. Any range check happens in the service,
            // which signals it with FiducialIndexOutOfRange.
            await iface_.SaveTemplateImageForFiducialAsync(args.SessionId, args.ControlFileId, args.FiducialIndex, args.TemplateImage);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist xe)
          {
            // Stores PELVEBEX.ControlFiles.ItemDoesNotExist under the result field
            // ControlFileDoesNotExist.
            result.ControlFileDoesNotExist = xe;
          }
          catch (FiducialIndexOutOfRange xe)
          {
            result.FiducialIndexOutOfRange = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveTemplateImageForFiducial", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveTemplateImageForFiducial", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Clears the template images for the given control file id. JobDoesNotExist is the only
      /// exception mapped into the reply.
      /// </summary>
      public async System.Threading.Tasks.Task ClearFiducialTemplateImages_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new ClearFiducialTemplateImages_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new ClearFiducialTemplateImages_result();
        try
        {
          try
          {
            // The service call returns nothing, so a successful reply carries an empty result.
            await iface_.ClearFiducialTemplateImagesAsync(args.SessionId, args.ControlFileId);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearFiducialTemplateImages", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearFiducialTemplateImages", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Fetches a template image by image token. ImageNotAvailable is the only declared failure.
      /// </summary>
      public async System.Threading.Tasks.Task GetTemplateImageForFiducial_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GetTemplateImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GetTemplateImageForFiducial_result();
        try
        {
          try
          {
            // The token alone identifies the image. No job or fiducial index is read by this
            // handler.
            result.Success = await iface_.GetTemplateImageForFiducialAsync(args.SessionId, args.ImageToken);
          }
          catch (ImageNotAvailable xe)
          {
            result.ImageNotAvailable = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetTemplateImageForFiducial", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetTemplateImageForFiducial", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Uses the same argument and exception mapping as GetTemplateImageForFiducial_ProcessAsync,
      /// but awaits the recognized-image method of the service.
      /// </summary>
      public async System.Threading.Tasks.Task GetRecognizedImageForFiducial_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GetRecognizedImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GetRecognizedImageForFiducial_result();
        try
        {
          try
          {
            // ImageNotAvailable leaves Success unset and is reported in its own result field.
            result.Success = await iface_.GetRecognizedImageForFiducialAsync(args.SessionId, args.ImageToken);
          }
          catch (ImageNotAvailable xe)
          {
            result.ImageNotAvailable = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecognizedImageForFiducial", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecognizedImageForFiducial", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Checks the client's API version. It is the only handler here that reads no SessionId.
      /// </summary>
      public async System.Threading.Tasks.Task ValidateApiVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new ValidateApiVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new ValidateApiVersion_result();
        try
        {
          try
          {
            // A mismatch arrives as ClientApiVersionDoesNotMatchServer. It is sent as a declared
            // result field rather than closing the connection.
            await iface_.ValidateApiVersionAsync(args.ApiVersion);
          }
          catch (ClientApiVersionDoesNotMatchServer xe)
          {
            result.ClientApiVersionDoesNotMatchServer = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Has no inner try and no declared exceptions, so any service failure is sent back as
      /// InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task WaitForStatusChange_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new WaitForStatusChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new WaitForStatusChange_result();
        try
        {
          // This await can hold the call open for as long as the service takes. The request has
          // already been fully read, and the reply is sent when the await completes.
          result.Success = await iface_.WaitForStatusChangeAsync(args.SessionId, args.UniqueId);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForStatusChange", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForStatusChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Waits for a change in one job's data, keyed by JobId and UniqueId. JobDoesNotExist and
      /// JobIsCorrupt are the declared failures.
      /// </summary>
      public async System.Threading.Tasks.Task WaitForJobDataChange_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new WaitForJobDataChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new WaitForJobDataChange_result();
        try
        {
          try
          {
            // Success is filled only when the wait returns normally.
            result.Success = await iface_.WaitForJobDataChangeAsync(args.SessionId, args.JobId, args.UniqueId);
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          catch (JobIsCorrupt xe)
          {
            result.JobIsCorrupt = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForJobDataChange", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForJobDataChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Returns events after the given sequence number. Every exception except a transport
      /// exception becomes InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task GetRecentEvents_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GetRecentEvents_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GetRecentEvents_result();
        try
        {
          // AfterSequenceNumber is forwarded unchanged. Which events count as "after" is decided
          // by the service.
          result.Success = await iface_.GetRecentEventsAsync(args.SessionId, args.AfterSequenceNumber);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecentEvents", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecentEvents", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
  
      /// <summary>
      /// Maps the same three declared exceptions as GetThumbnail_ProcessAsync and is also keyed by
      /// ImageToken. It differs only in the service method and the reply name.
      /// </summary>
      public async System.Threading.Tasks.Task GetPreviewSvg_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        var args = new GetPreviewSvg_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new GetPreviewSvg_result();
        try
        {
          try
          {
            // Success holds the value returned by GetPreviewSvgAsync and is written without
            // change.
            result.Success = await iface_.GetPreviewSvgAsync(args.SessionId, args.ImageToken);
          }
          catch (ImportError xe)
          {
            result.ImportError = xe;
          }
          catch (JobDoesNotExist xe)
          {
            result.JobDoesNotExist = xe;
          }
          catch (JobIsCorrupt xe)
          {
            result.JobIsCorrupt = xe;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPreviewSvg", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (Exception ex)
        {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          var x = new Thrift.TApplicationException   (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPreviewSvg", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Handles exactly one incoming message. It returns false only when an IOException escapes,
      /// and true after a handled call or an unknown-method reply. Any other exception, such as a
      /// rethrown transport exception or a failed argument read, propagates to the caller.
      /// </summary>
      public async System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          // Reads the header that gives the method name and seqid used for dispatch and for the
          // reply.
          var msg = iprot.ReadMessageBegin();
          
          ProcessFunction fn;
          // When the name is not registered, TryGetValue leaves fn null. For example, "delete"
          // instead of "Delete" goes down the unknown-method path.
          processMap_.TryGetValue(msg.Name, out fn);
          
          if (fn == null) {
            // Skips the argument struct and reads the message end so the input stream is
            // positioned at the next message even though no handler reads it.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            // The error text includes the requested name so the client can see which name was
            // rejected.
            var x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            // Replies with the client's own name and seqid so the caller can match the error to
            // its request.
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // Returns true after the unknown-method reply has been written and flushed.
            return true;
          }
          
          // The handler reads the arguments, calls the service and writes and flushes its own
          // reply. Nothing more is done here afterwards.
          await fn(msg.SeqID, iprot, oprot);
        }
        catch (System.IO.IOException)
        {
          // An IOException from reading the header or from a handler ends processing with false
          // instead of throwing.
          return false;
        }
        // Reached after a registered handler completes without an IOException.
        return true;
      }

    }

  }
}
