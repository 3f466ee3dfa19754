/*
 * Serves the ControlFiles calls on the receiving side. Each *_ProcessAsync method reads one
 * request's argument struct from iprot, awaits the matching method on iface_, and writes a reply
 * to oprot under the same name and seqid. Errors a call declares (InterruptingError,
 * ItemDoesNotExist, ControlFileWasDeleted or ClientApiVersionDoesNotMatchServer, depending on the
 * method) are caught and stored in a result field, so the client receives them in an ordinary
 * Reply message. Transport failures are rethrown with no reply written. Any other exception is
 * printed to standard error and replaced by an InternalError TApplicationException sent as an
 * Exception message. Each method ends by closing the message and flushing the transport.
 */
namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor
    {
      /// <summary>
      /// Checks the client's ApiVersion through the handler. The call returns no value, so a
      /// successful check sends an empty result, and a mismatch sends the caught
      /// ClientApiVersionDoesNotMatchServer inside the result.
      /// </summary>
      public async System.Threading.Tasks.Task ValidateApiVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ValidateApiVersion_args args = new ControlFiles.ValidateApiVersion_args();
        // Reading the arguments happens before any try, so a malformed request throws out of this
        // method and no reply is written. The same holds in every method below.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ValidateApiVersion_result result = new ControlFiles.ValidateApiVersion_result();
        try
        {
          try
          {
            // Awaited inside the try, so an exception thrown by the handler, even after it
            // suspends, reaches the catch blocks below.
            await this.iface_.ValidateApiVersionAsync(args.ApiVersion);
          }
          catch (ClientApiVersionDoesNotMatchServer ex)
          {
            // A version mismatch is a declared outcome: it is recorded in the result and still
            // sent as a Reply, not as an Exception message.
            result.ClientApiVersionDoesNotMatchServer = ex;
          }
          // The request's seqid is echoed so the client can pair this reply with its call.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport failures are rethrown without writing anything, because the connection can
          // no longer carry a reply. The WriteMessageEnd and Flush below are skipped as well.
          throw;
        }
        catch (System.Exception ex3)
        {
          // Any other exception, including a handler error that is not declared, is logged to
          // standard error and replaced by a generic InternalError for the client.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          // The message text is fixed, so no detail of ex3 reaches the client; the details go only
          // to standard error.
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Runs after either the Reply or the Exception message was begun and closes whichever one
        // was written. Flush then pushes the buffered bytes to the client.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the events after AfterSequenceNumber for the session as Success. No error types
      /// are declared, so every handler failure becomes an InternalError Exception message.
      /// </summary>
      public async System.Threading.Tasks.Task GetRecentEvents_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetRecentEvents_args args = new ControlFiles.GetRecentEvents_args();
        args.Read(iprot);
        // ReadMessageEnd follows args.Read so the incoming message is fully consumed before the
        // handler runs and the reply is written.
        iprot.ReadMessageEnd();
        ControlFiles.GetRecentEvents_result result = new ControlFiles.GetRecentEvents_result();
        try
        {
          ControlFiles.GetRecentEvents_result _result2 = result;
          // The awaited list is stored as Success, and the result is written only after the
          // handler completes.
          System.Collections.Generic.List<Event> _returnValue = await this.iface_.GetRecentEventsAsync(args.SessionId, args.AfterSequenceNumber);
          _result2.Success = _returnValue;
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecentEvents", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecentEvents", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Waits on the handler for a status change identified by SessionId and UniqueId, then
      /// replies with the Status as Success. The reply is written only when the awaited call
      /// completes, so a long wait keeps this request open. No errors are declared, so any handler
      /// failure becomes an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task WaitForStatusChange_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.WaitForStatusChange_args args = new ControlFiles.WaitForStatusChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.WaitForStatusChange_result result = new ControlFiles.WaitForStatusChange_result();
        try
        {
          ControlFiles.WaitForStatusChange_result _result2 = result;
          // Success is assigned only after the await returns. If WaitForStatusChangeAsync throws,
          // Success is never set, and the outer catch writes an Exception message instead.
          Status _returnValue = await this.iface_.WaitForStatusChangeAsync(args.SessionId, args.UniqueId);
          _result2.Success = _returnValue;
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForStatusChange", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForStatusChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the layer's LayerData once the handler's wait completes, or with one of three
      /// declared errors stored in the result.
      /// </summary>
      public async System.Threading.Tasks.Task WaitForLayerDataChange_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.WaitForLayerDataChange_args args = new ControlFiles.WaitForLayerDataChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.WaitForLayerDataChange_result result = new ControlFiles.WaitForLayerDataChange_result();
        try
        {
          try
          {
            ControlFiles.WaitForLayerDataChange_result _result2 = result;
            LayerData _returnValue = await this.iface_.WaitForLayerDataChangeAsync(args.SessionId, args.LayerId, args.UniqueId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            // At most one of these catches runs for a given exception. When one does, the Success
            // assignment was skipped, and the matching error field alone describes the outcome.
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex1)
          {
            // Here ItemDoesNotExist is stored in the LayerDoesNotExist field. Other methods place
            // the same type in ControlFileDoesNotExist or LayerOrControlFileDoesNotExist.
            result.LayerDoesNotExist = ex1;
          }
          catch (ControlFileWasDeleted ex2)
          {
            result.ControlFileWasDeleted = ex2;
          }
          // Reached both after success and after a caught declared error, so both outcomes share
          // one Reply message.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForLayerDataChange", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForLayerDataChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Asks the handler for a RenderedPositionAndImage for ImageUrl in the session.
      /// InterruptingError and ItemDoesNotExist are reported in the result, the latter in the
      /// LayerOrControlFileDoesNotExist field.
      /// </summary>
      public async System.Threading.Tasks.Task GetPreviewSvg_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetPreviewSvg_args args = new ControlFiles.GetPreviewSvg_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetPreviewSvg_result result = new ControlFiles.GetPreviewSvg_result();
        try
        {
          try
          {
            ControlFiles.GetPreviewSvg_result _result2 = result;
            RenderedPositionAndImage _returnValue = await this.iface_.GetPreviewSvgAsync(args.SessionId, args.ImageUrl);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex1)
          {
            result.LayerOrControlFileDoesNotExist = ex1;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPreviewSvg", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPreviewSvg", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Deletes the control file ControlFileId in the session. The call returns no value, so a
      /// successful reply is an empty result; InterruptingError or ItemDoesNotExist (as
      /// ControlFileDoesNotExist) fill the result instead.
      /// </summary>
      public async System.Threading.Tasks.Task Delete_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.Delete_args args = new ControlFiles.Delete_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.Delete_result result = new ControlFiles.Delete_result();
        try
        {
          try
          {
            // The reply is not written until the deletion call has finished or thrown.
            await this.iface_.DeleteAsync(args.SessionId, args.ControlFileId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex1)
          {
            result.ControlFileDoesNotExist = ex1;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Delete", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Delete", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns as Success the double that the handler computes from DesignFileContent. No errors
      /// are declared, so a handler failure produces an InternalError Exception message and no
      /// Success.
      /// </summary>
      public async System.Threading.Tasks.Task BitmapWidthInches_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.BitmapWidthInches_args args = new ControlFiles.BitmapWidthInches_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.BitmapWidthInches_result result = new ControlFiles.BitmapWidthInches_result();
        try
        {
          ControlFiles.BitmapWidthInches_result _result2 = result;
          // DesignFileContent is forwarded just as it was read from the arguments, with no checks
          // in this method.
          double _returnValue = await this.iface_.BitmapWidthInchesAsync(args.SessionId, args.DesignFileContent);
          _result2.Success = _returnValue;
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("BitmapWidthInches", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("BitmapWidthInches", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the design file content, its ControlFileSettings, Options and the field width and
      /// height in inches to the handler. The int it returns is sent as Success.
      /// </summary>
      public async System.Threading.Tasks.Task CreateControlFilesFromDesignFile_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.CreateControlFilesFromDesignFile_args args = new ControlFiles.CreateControlFilesFromDesignFile_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.CreateControlFilesFromDesignFile_result result = new ControlFiles.CreateControlFilesFromDesignFile_result();
        try
        {
          try
          {
            ControlFiles.CreateControlFilesFromDesignFile_result _result2 = result;
            int _returnValue = await this.iface_.CreateControlFilesFromDesignFileAsync(args.SessionId, args.DesignFileContent, args.ControlFileSettings, args.Options, args.FieldWidthInches, args.FieldHeightInches);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            // InterruptingError is the only declared error here. Any exception not caught as
            // InterruptingError takes the InternalError path.
            result.InterruptingError = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CreateControlFilesFromDesignFile", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CreateControlFilesFromDesignFile", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Hands the zipped control files and the field size in inches to the handler and returns its
      /// list of ints as Success. Only InterruptingError is reported in the result.
      /// </summary>
      public async System.Threading.Tasks.Task CreateControlFilesFromArchive_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.CreateControlFilesFromArchive_args args = new ControlFiles.CreateControlFilesFromArchive_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.CreateControlFilesFromArchive_result result = new ControlFiles.CreateControlFilesFromArchive_result();
        try
        {
          try
          {
            ControlFiles.CreateControlFilesFromArchive_result _result2 = result;
            // The returned list is stored unchanged; an empty list is still a successful reply.
            System.Collections.Generic.List<int> _returnValue = await this.iface_.CreateControlFilesFromArchiveAsync(args.SessionId, args.ZippedControlFiles, args.FieldWidthInches, args.FieldHeightInches);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CreateControlFilesFromArchive", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CreateControlFilesFromArchive", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Sets the permanent flag of ControlFileId from IsPermanent and returns nothing. A missing
      /// control file comes back as ControlFileDoesNotExist in the result, and any exception not
      /// caught as ItemDoesNotExist takes the InternalError path.
      /// </summary>
      public async System.Threading.Tasks.Task SetPermanent_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.SetPermanent_args args = new ControlFiles.SetPermanent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.SetPermanent_result result = new ControlFiles.SetPermanent_result();
        try
        {
          try
          {
            await this.iface_.SetPermanentAsync(args.SessionId, args.ControlFileId, args.IsPermanent);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.ControlFileDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPermanent", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetPermanent", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Applies new settings for the session. There is no inner try: the call returns no value and
      /// declares no error, so the result written on success carries nothing, and every failure
      /// becomes an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task ChangeSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ChangeSettings_args args = new ControlFiles.ChangeSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ChangeSettings_result result = new ControlFiles.ChangeSettings_result();
        try
        {
          // Called with no inner try, so the handler's exceptions go straight to the outer catch.
          await this.iface_.ChangeSettingsAsync(args.SessionId, args.Settings);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the ControlFileSettings of ControlFileId as Success, or ControlFileDoesNotExist
      /// when the handler throws ItemDoesNotExist.
      /// </summary>
      public async System.Threading.Tasks.Task GetControlFileSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetControlFileSettings_args args = new ControlFiles.GetControlFileSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetControlFileSettings_result result = new ControlFiles.GetControlFileSettings_result();
        try
        {
          try
          {
            ControlFiles.GetControlFileSettings_result _result2 = result;
            ControlFileSettings _returnValue = await this.iface_.GetControlFileSettingsAsync(args.SessionId, args.ControlFileId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.ControlFileDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetControlFileSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetControlFileSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the LayerSettings for LayerId as Success. ItemDoesNotExist is reported in the
      /// LayerDoesNotExist field, matching the layer id argument.
      /// </summary>
      public async System.Threading.Tasks.Task GetLayerSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetLayerSettings_args args = new ControlFiles.GetLayerSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetLayerSettings_result result = new ControlFiles.GetLayerSettings_result();
        try
        {
          try
          {
            ControlFiles.GetLayerSettings_result _result2 = result;
            LayerSettings _returnValue = await this.iface_.GetLayerSettingsAsync(args.SessionId, args.LayerId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.LayerDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetLayerSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetLayerSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns an int control file id for the session and takes only SessionId. When the handler
      /// throws ItemDoesNotExist, the reply carries ControlFileDoesNotExist instead of Success.
      /// </summary>
      public async System.Threading.Tasks.Task MostRecentControlFileId_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.MostRecentControlFileId_args args = new ControlFiles.MostRecentControlFileId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.MostRecentControlFileId_result result = new ControlFiles.MostRecentControlFileId_result();
        try
        {
          try
          {
            ControlFiles.MostRecentControlFileId_result _result2 = result;
            // No control file id is passed in, so the handler alone chooses the returned value.
            int _returnValue = await this.iface_.MostRecentControlFileIdAsync(args.SessionId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.ControlFileDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MostRecentControlFileId", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MostRecentControlFileId", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Maps LayerId to an int control file id. ItemDoesNotExist is reported as LayerDoesNotExist,
      /// since the input is a layer id.
      /// </summary>
      public async System.Threading.Tasks.Task GetControlFileId_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetControlFileId_args args = new ControlFiles.GetControlFileId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetControlFileId_result result = new ControlFiles.GetControlFileId_result();
        try
        {
          try
          {
            ControlFiles.GetControlFileId_result _result2 = result;
            int _returnValue = await this.iface_.GetControlFileIdAsync(args.SessionId, args.LayerId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.LayerDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetControlFileId", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetControlFileId", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns a list of ints for ControlFileId as Success. An unknown control file comes back as
      /// ControlFileDoesNotExist.
      /// </summary>
      public async System.Threading.Tasks.Task GetLayers_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetLayers_args args = new ControlFiles.GetLayers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetLayers_result result = new ControlFiles.GetLayers_result();
        try
        {
          try
          {
            ControlFiles.GetLayers_result _result2 = result;
            System.Collections.Generic.List<int> _returnValue = await this.iface_.GetLayersAsync(args.SessionId, args.ControlFileId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.ControlFileDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetLayers", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetLayers", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Stores TemplateImage for the fiducial at FiducialIndex of LayerId and returns nothing.
      /// InterruptingError, or ItemDoesNotExist stored as LayerDoesNotExist, fills the result in
      /// place of an empty success.
      /// </summary>
      public async System.Threading.Tasks.Task SaveTemplateImageForFiducial_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.SaveTemplateImageForFiducial_args args = new ControlFiles.SaveTemplateImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.SaveTemplateImageForFiducial_result result = new ControlFiles.SaveTemplateImageForFiducial_result();
        try
        {
          try
          {
            // FiducialIndex is passed through without any range check in this method.
            await this.iface_.SaveTemplateImageForFiducialAsync(args.SessionId, args.LayerId, args.FiducialIndex, args.TemplateImage);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex1)
          {
            result.LayerDoesNotExist = ex1;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveTemplateImageForFiducial", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveTemplateImageForFiducial", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Clears the fiducial template images of LayerId and returns nothing. ItemDoesNotExist is
      /// the only declared error and is reported as LayerDoesNotExist.
      /// </summary>
      public async System.Threading.Tasks.Task ClearFiducialTemplateImages_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ClearFiducialTemplateImages_args args = new ControlFiles.ClearFiducialTemplateImages_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ClearFiducialTemplateImages_result result = new ControlFiles.ClearFiducialTemplateImages_result();
        try
        {
          try
          {
            await this.iface_.ClearFiducialTemplateImagesAsync(args.SessionId, args.LayerId);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.LayerDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearFiducialTemplateImages", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearFiducialTemplateImages", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns a PositionAndHref for ImageUrl as Success. InterruptingError is the only declared
      /// error, so any exception not caught as InterruptingError becomes an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task GetImageForFiducial_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetImageForFiducial_args args = new ControlFiles.GetImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetImageForFiducial_result result = new ControlFiles.GetImageForFiducial_result();
        try
        {
          try
          {
            ControlFiles.GetImageForFiducial_result _result2 = result;
            PositionAndHref _returnValue = await this.iface_.GetImageForFiducialAsync(args.SessionId, args.ImageUrl);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetImageForFiducial", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex3)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetImageForFiducial", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        // Flushing in each method sends each reply as soon as its call finishes.
        oprot.Transport.Flush();
      }
    }
  }
}
