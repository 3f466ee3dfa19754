/*
 * Server-side dispatch for the ControlFiles Thrift service. Each call is read from an input
 * protocol into an args struct, passed to the service implementation in iface_, and answered on an
 * output protocol under the caller's sequence id. Processor registers a handler delegate per
 * method name in its constructor, and Process reads the message header and runs the matching
 * handler, or answers an unknown name with an UnknownMethod exception. AsyncProcessor handlers
 * follow the same read, call and write order but await the implementation. Service exceptions a
 * handler catches become fields of a normal reply, transport errors are rethrown, and any other
 * exception is logged to standard error and sent as an InternalError exception message.
 */
namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor
    {
      /// <summary>
      /// Signature of an asynchronous handler: the sequence id to echo back plus the input and
      /// output protocols. The returned Task completes once the handler has written and flushed its
      /// reply, or has failed.
      /// </summary>
      protected delegate System.Threading.Tasks.Task ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);
      /// <summary>
      /// Passes session id, layer id and machine to the implementation and replies with the integer
      /// it returns. InterruptingError, NotLoggedIn and ItemDoesNotExist are caught and stored in
      /// the result, so a call assigns either Success or one of these three fields before the reply
      /// is written.
      /// </summary>
      public async System.Threading.Tasks.Task ComputeMinimumJobDurationSeconds_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        // The whole argument struct and the message end are read before any work, which leaves the
        // input protocol at the start of the next message. A failure while reading here lies
        // outside both try blocks, so it propagates to the caller and no reply is written.
        ControlFiles.ComputeMinimumJobDurationSeconds_args args = new ControlFiles.ComputeMinimumJobDurationSeconds_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ComputeMinimumJobDurationSeconds_result result = new ControlFiles.ComputeMinimumJobDurationSeconds_result();
        // The outer try separates transport errors, which are rethrown, from every other failure,
        // which is turned into an InternalError message.
        try
        {
          // The inner try catches only the exceptions listed for this call. Each is stored in the
          // result and still goes out as a Reply message, not as an Exception message.
          try
          {
            // _result2 is the same object as result, so the Success value set here is what
            // result.Write serializes below.
            ControlFiles.ComputeMinimumJobDurationSeconds_result _result2 = result;
            // Any exception type not listed in the catches below skips the inner handlers and
            // lands in the outer System.Exception catch as an internal error.
            int _returnValue = await this.iface_.ComputeMinimumJobDurationSecondsAsync(args.SessionId, args.LayerId, args.Machine);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex1)
          {
            result.NotLoggedIn = ex1;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            // The ItemDoesNotExist type is reported under the LayerDoesNotExist field for this
            // call. Other handlers map the same type to ControlFileDoesNotExist or
            // LayerOrControlFileDoesNotExist, so the field name depends on the method.
            result.LayerDoesNotExist = ex2;
          }
          // The reply reuses the incoming seqid so the client can pair it with its request: a
          // request sent with seqid 12 gets a Reply message with seqid 12 and the same method
          // name.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ComputeMinimumJobDurationSeconds", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Rethrowing here leaves the method at once, so WriteMessageEnd and Flush below are not
          // reached for transport errors.
          throw;
        }
        catch (System.Exception ex3)
        {
          // Reached for any non-transport failure, whether it is an undeclared exception from the
          // implementation or an error raised while writing the reply. The full exception text
          // goes to standard error only.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          // The client receives only the generic InternalError type and fixed text; the details of
          // ex3 are not sent.
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          // On this path the message type is Exception rather than Reply, under the same method
          // name and seqid as the request.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ComputeMinimumJobDurationSeconds", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Runs after both the reply path and the internal-error path, closing whichever message
        // was begun.
        oprot.WriteMessageEnd();
        // Flush pushes the buffered message out to the transport; until it runs, the client may
        // not see the reply.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same steps as the minimum-duration handler, with TimeStepSizeFactor passed between the
      /// layer id and the machine. The same three exceptions are caught, and ItemDoesNotExist again
      /// fills LayerDoesNotExist.
      /// </summary>
      public async System.Threading.Tasks.Task EstimateJobDurationSeconds_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.EstimateJobDurationSeconds_args args = new ControlFiles.EstimateJobDurationSeconds_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.EstimateJobDurationSeconds_result result = new ControlFiles.EstimateJobDurationSeconds_result();
        try
        {
          try
          {
            ControlFiles.EstimateJobDurationSeconds_result _result2 = result;
            int _returnValue = await this.iface_.EstimateJobDurationSecondsAsync(args.SessionId, args.LayerId, args.TimeStepSizeFactor, args.Machine);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex1)
          {
            result.NotLoggedIn = ex1;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            result.LayerDoesNotExist = ex2;
          }
          // Written after the inner try whether Success or an exception field was assigned; the
          // reply carries whichever one was set.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("EstimateJobDurationSeconds", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("EstimateJobDurationSeconds", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// No inner try here: no exception from CancelTaskAsync is turned into a result field, so any
      /// failure of the implementation reaches the outer catch and becomes an InternalError
      /// message. On success the result is written with no field assigned.
      /// </summary>
      public async System.Threading.Tasks.Task CancelTask_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.CancelTask_args args = new ControlFiles.CancelTask_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.CancelTask_result result = new ControlFiles.CancelTask_result();
        try
        {
          // The reply header is written only after the awaited call finishes, so the client's
          // reply waits for the cancellation call to return.
          await this.iface_.CancelTaskAsync(args.SessionId, args.TaskId);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelTask", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelTask", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Awaits a ClientSyncInfo for the session and unique id and returns it as Success. Only
      /// InterruptingError and NotLoggedIn are caught; an ItemDoesNotExist thrown by this call is
      /// not caught by the inner try and ends as an InternalError message.
      /// </summary>
      public async System.Threading.Tasks.Task WaitForClientSyncChange_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.WaitForClientSyncChange_args args = new ControlFiles.WaitForClientSyncChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.WaitForClientSyncChange_result result = new ControlFiles.WaitForClientSyncChange_result();
        try
        {
          try
          {
            ControlFiles.WaitForClientSyncChange_result _result2 = result;
            // The reply is not written until this await completes, so the client's request stays
            // open for as long as the implementation takes to return.
            PELVEBEX.ControlFiles.ClientSyncInfo _returnValue = await this.iface_.WaitForClientSyncChangeAsync(args.SessionId, args.UniqueId);
            _result2.Success = _returnValue;
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex1)
          {
            result.NotLoggedIn = ex1;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForClientSyncChange", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForClientSyncChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The implementation returns nothing, so on success the result goes out with no field
      /// assigned. The same three exceptions as the job-duration handlers are caught, with
      /// ItemDoesNotExist stored as LayerDoesNotExist.
      /// </summary>
      public async System.Threading.Tasks.Task PublishSelectedLayer_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.PublishSelectedLayer_args args = new ControlFiles.PublishSelectedLayer_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.PublishSelectedLayer_result result = new ControlFiles.PublishSelectedLayer_result();
        try
        {
          try
          {
            // Nothing is captured from this call; only its exceptions can change what the reply
            // carries.
            await this.iface_.PublishSelectedLayerAsync(args.SessionId, args.LayerId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex1)
          {
            result.NotLoggedIn = ex1;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            result.LayerDoesNotExist = ex2;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PublishSelectedLayer", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PublishSelectedLayer", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    public partial class Processor : Thrift.TProcessor
    {
      /// <summary>
      /// Synchronous service implementation given to the constructor. Every handler in this class
      /// calls into it and reads nothing else from the instance.
      /// </summary>
      private ControlFiles.ISync iface_;
      /// <summary>
      /// Maps the method name sent on the wire to its handler. Process looks up msg.Name with the
      /// default string comparer, so keys must match the client's names exactly, including case.
      /// </summary>
      protected System.Collections.Generic.Dictionary<string, ControlFiles.Processor.ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ControlFiles.Processor.ProcessFunction>();
      /// <summary>
      /// Registers 24 handlers, one per supported call. A name not registered here is answered as
      /// an unknown method even if a matching handler method exists in the class.
      /// </summary>
      public Processor(ControlFiles.ISync iface)
      {
        this.iface_ = iface;
        this.processMap_["ValidateApiVersion"] = new ControlFiles.Processor.ProcessFunction(this.ValidateApiVersion_Process);
        this.processMap_["GetRecentEvents"] = new ControlFiles.Processor.ProcessFunction(this.GetRecentEvents_Process);
        this.processMap_["WaitForStatusChange"] = new ControlFiles.Processor.ProcessFunction(this.WaitForStatusChange_Process);
        this.processMap_["WaitForLayerDataChange"] = new ControlFiles.Processor.ProcessFunction(this.WaitForLayerDataChange_Process);
        this.processMap_["GetPreviewSvg"] = new ControlFiles.Processor.ProcessFunction(this.GetPreviewSvg_Process);
        this.processMap_["Delete"] = new ControlFiles.Processor.ProcessFunction(this.Delete_Process);
        this.processMap_["BitmapWidthInches"] = new ControlFiles.Processor.ProcessFunction(this.BitmapWidthInches_Process);
        this.processMap_["CreateControlFilesFromDesignFile"] = new ControlFiles.Processor.ProcessFunction(this.CreateControlFilesFromDesignFile_Process);
        this.processMap_["CreateControlFilesFromArchive"] = new ControlFiles.Processor.ProcessFunction(this.CreateControlFilesFromArchive_Process);
        this.processMap_["SetPermanent"] = new ControlFiles.Processor.ProcessFunction(this.SetPermanent_Process);
        this.processMap_["ChangeSettings"] = new ControlFiles.Processor.ProcessFunction(this.ChangeSettings_Process);
        this.processMap_["GetControlFileSettings"] = new ControlFiles.Processor.ProcessFunction(this.GetControlFileSettings_Process);
        this.processMap_["GetLayerSettings"] = new ControlFiles.Processor.ProcessFunction(this.GetLayerSettings_Process);
        this.processMap_["MostRecentControlFileId"] = new ControlFiles.Processor.ProcessFunction(this.MostRecentControlFileId_Process);
        this.processMap_["GetControlFileId"] = new ControlFiles.Processor.ProcessFunction(this.GetControlFileId_Process);
        this.processMap_["GetLayers"] = new ControlFiles.Processor.ProcessFunction(this.GetLayers_Process);
        this.processMap_["SaveTemplateImageForFiducial"] = new ControlFiles.Processor.ProcessFunction(this.SaveTemplateImageForFiducial_Process);
        this.processMap_["ClearFiducialTemplateImages"] = new ControlFiles.Processor.ProcessFunction(this.ClearFiducialTemplateImages_Process);
        this.processMap_["GetImageForFiducial"] = new ControlFiles.Processor.ProcessFunction(this.GetImageForFiducial_Process);
        this.processMap_["ComputeMinimumJobDurationSeconds"] = new ControlFiles.Processor.ProcessFunction(this.ComputeMinimumJobDurationSeconds_Process);
        this.processMap_["EstimateJobDurationSeconds"] = new ControlFiles.Processor.ProcessFunction(this.EstimateJobDurationSeconds_Process);
        this.processMap_["CancelTask"] = new ControlFiles.Processor.ProcessFunction(this.CancelTask_Process);
        this.processMap_["WaitForClientSyncChange"] = new ControlFiles.Processor.ProcessFunction(this.WaitForClientSyncChange_Process);
        this.processMap_["PublishSelectedLayer"] = new ControlFiles.Processor.ProcessFunction(this.PublishSelectedLayer_Process);
      }

      /// <summary>
      /// Handles one incoming message per call. Returns true once a handler has run or an
      /// unknown-method exception has been written, and false only when an IOException escapes. Any
      /// other exception propagates to the caller, including a TTransportException rethrown by a
      /// handler or a failure while reading the arguments.
      /// </summary>
      public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        bool result;
        try
        {
          // The header gives the method name used for the lookup and the SeqID that the handler
          // echoes in its reply.
          Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
          // TryGetValue leaves processFunction null when the name is absent, which the null check
          // below relies on.
          this.processMap_.TryGetValue(msg.Name, out ControlFiles.Processor.ProcessFunction processFunction);
          if (processFunction == null)
          {
            // Skip reads and discards the unknown call's argument struct, so the input protocol
            // ends at this message's end and the next message can be read from the right position.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            // For a request named Foo with seqid 3, the client gets an Exception message named Foo
            // with seqid 3 and the text "Invalid method name: 'Foo'".
            Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // An unknown method still counts as handled: the request was consumed and an answer
            // was sent.
            result = true;
          }
          else
          {
            // The handler reads its own arguments and writes and flushes its own reply, so nothing
            // else is written here after it returns.
            processFunction(msg.SeqID, iprot, oprot);
            result = true;
          }
        }
        catch (System.IO.IOException)
        {
          // An IOException from reading the header, from the unknown-method path or from a handler
          // is reported through the return value instead of being thrown.
          result = false;
        }
        return result;
      }

      /// <summary>
      /// Checks the client's ApiVersion and takes no session id. A mismatch reported as
      /// ClientApiVersionDoesNotMatchServer is still answered with a Reply message, with that field
      /// set in the result.
      /// </summary>
      public void ValidateApiVersion_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ValidateApiVersion_args args = new ControlFiles.ValidateApiVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ValidateApiVersion_result result = new ControlFiles.ValidateApiVersion_result();
        try
        {
          try
          {
            // The call returns nothing, so a successful reply has no result field set.
            this.iface_.ValidateApiVersion(args.ApiVersion);
          }
          catch (ClientApiVersionDoesNotMatchServer ex)
          {
            result.ClientApiVersionDoesNotMatchServer = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex2)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex2.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the implementation's events for the session after the given sequence number as
      /// Success. No inner try is present, so any exception from the implementation becomes an
      /// InternalError message.
      /// </summary>
      public void GetRecentEvents_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetRecentEvents_args args = new ControlFiles.GetRecentEvents_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetRecentEvents_result result = new ControlFiles.GetRecentEvents_result();
        try
        {
          result.Success = this.iface_.GetRecentEvents(args.SessionId, args.AfterSequenceNumber);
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
      /// Stores the value returned for the session and unique id as Success. As in
      /// GetRecentEvents_Process, any exception from the implementation becomes an InternalError
      /// message.
      /// </summary>
      public void WaitForStatusChange_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.WaitForStatusChange_args args = new ControlFiles.WaitForStatusChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.WaitForStatusChange_result result = new ControlFiles.WaitForStatusChange_result();
        try
        {
          // The reply header is written only after this call returns, so the client's reply waits
          // for it.
          result.Success = this.iface_.WaitForStatusChange(args.SessionId, args.UniqueId);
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
      /// Returns the implementation's value for the session, layer and unique id.
      /// InterruptingError, ItemDoesNotExist (stored as LayerDoesNotExist) and
      /// ControlFileWasDeleted are caught; NotLoggedIn is not caught here and would become an
      /// InternalError message.
      /// </summary>
      public void WaitForLayerDataChange_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.WaitForLayerDataChange_args args = new ControlFiles.WaitForLayerDataChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.WaitForLayerDataChange_result result = new ControlFiles.WaitForLayerDataChange_result();
        try
        {
          try
          {
            result.Success = this.iface_.WaitForLayerDataChange(args.SessionId, args.LayerId, args.UniqueId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            result.LayerDoesNotExist = ex2;
          }
          catch (ControlFileWasDeleted ex3)
          {
            result.ControlFileWasDeleted = ex3;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForLayerDataChange", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex5)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex5.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForLayerDataChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the session id and ImageUrl and returns the implementation's result as Success. An
      /// ItemDoesNotExist is stored under LayerOrControlFileDoesNotExist, and an InterruptingError
      /// under its own field.
      /// </summary>
      public void GetPreviewSvg_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetPreviewSvg_args args = new ControlFiles.GetPreviewSvg_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetPreviewSvg_result result = new ControlFiles.GetPreviewSvg_result();
        try
        {
          try
          {
            result.Success = this.iface_.GetPreviewSvg(args.SessionId, args.ImageUrl);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            result.LayerOrControlFileDoesNotExist = ex2;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPreviewSvg", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex4)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex4.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPreviewSvg", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Deletes by ControlFileId and returns nothing. ItemDoesNotExist is stored as
      /// ControlFileDoesNotExist, and InterruptingError is also caught; any other exception becomes
      /// an InternalError message.
      /// </summary>
      public void Delete_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.Delete_args args = new ControlFiles.Delete_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.Delete_result result = new ControlFiles.Delete_result();
        try
        {
          try
          {
            this.iface_.Delete(args.SessionId, args.ControlFileId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            result.ControlFileDoesNotExist = ex2;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Delete", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex4)
        {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex4.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("Delete", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the session id and design file content and returns the implementation's value as
      /// Success. No inner try is present, so every exception from the implementation becomes an
      /// InternalError message.
      /// </summary>
      public void BitmapWidthInches_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.BitmapWidthInches_args args = new ControlFiles.BitmapWidthInches_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.BitmapWidthInches_result result = new ControlFiles.BitmapWidthInches_result();
        try
        {
          result.Success = this.iface_.BitmapWidthInches(args.SessionId, args.DesignFileContent);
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
      /// Forwards six arguments in this order: session id, design file content, control file
      /// settings, options, field width and field height. Only InterruptingError becomes a result
      /// field; any other exception from the implementation becomes an InternalError message.
      /// </summary>
      public void CreateControlFilesFromDesignFile_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.CreateControlFilesFromDesignFile_args args = new ControlFiles.CreateControlFilesFromDesignFile_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.CreateControlFilesFromDesignFile_result result = new ControlFiles.CreateControlFilesFromDesignFile_result();
        try
        {
          try
          {
            result.Success = this.iface_.CreateControlFilesFromDesignFile(args.SessionId, args.DesignFileContent, args.ControlFileSettings, args.Options, args.FieldWidthInches, args.FieldHeightInches);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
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
      /// Same pattern as the design-file handler, taking zipped control files with the field width
      /// and height instead. Only InterruptingError is caught.
      /// </summary>
      public void CreateControlFilesFromArchive_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.CreateControlFilesFromArchive_args args = new ControlFiles.CreateControlFilesFromArchive_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.CreateControlFilesFromArchive_result result = new ControlFiles.CreateControlFilesFromArchive_result();
        try
        {
          try
          {
            result.Success = this.iface_.CreateControlFilesFromArchive(args.SessionId, args.ZippedControlFiles, args.FieldWidthInches, args.FieldHeightInches);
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
      /// Sets the IsPermanent flag for a control file and returns nothing. Only ItemDoesNotExist is
      /// caught, stored as ControlFileDoesNotExist; an InterruptingError from this call is not
      /// caught and ends as an InternalError message.
      /// </summary>
      public void SetPermanent_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.SetPermanent_args args = new ControlFiles.SetPermanent_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.SetPermanent_result result = new ControlFiles.SetPermanent_result();
        try
        {
          try
          {
            this.iface_.SetPermanent(args.SessionId, args.ControlFileId, args.IsPermanent);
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
      /// Applies the settings for the session and replies with an empty result. No inner try is
      /// present, so any exception from the implementation becomes an InternalError message.
      /// </summary>
      public void ChangeSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ChangeSettings_args args = new ControlFiles.ChangeSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ChangeSettings_result result = new ControlFiles.ChangeSettings_result();
        try
        {
          this.iface_.ChangeSettings(args.SessionId, args.Settings);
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
      /// Returns the settings of one control file as Success. As in SetPermanent_Process,
      /// ItemDoesNotExist is the only exception stored in the result, under
      /// ControlFileDoesNotExist.
      /// </summary>
      public void GetControlFileSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetControlFileSettings_args args = new ControlFiles.GetControlFileSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetControlFileSettings_result result = new ControlFiles.GetControlFileSettings_result();
        try
        {
          try
          {
            // If this call throws ItemDoesNotExist, Success stays unassigned and the reply carries
            // only the ControlFileDoesNotExist field.
            result.Success = this.iface_.GetControlFileSettings(args.SessionId, args.ControlFileId);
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
    }
  }
}
