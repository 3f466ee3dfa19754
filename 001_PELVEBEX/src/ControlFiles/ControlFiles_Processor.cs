/*
 * Dispatches incoming control-file requests on the server side. Each _Process method handles one
 * request whose message header the caller has already read, and it answers on the output protocol
 * with the same sequence id. It reads the args struct, ends the request message, calls the
 * matching operation on iface_, and stores either the return value or a declared exception in the
 * result struct, which is written as a Reply. Transport failures are rethrown. Any other exception
 * is logged to standard error and replaced by an InternalError TApplicationException, which is
 * sent as an Exception message. Every path that does not rethrow ends with WriteMessageEnd and a
 * transport Flush.
 */
namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    public partial class Processor : Thrift.TProcessor
    {
      /// <summary>
      /// Matches the signature of every _Process method below, so any of them can be referenced
      /// through this delegate type.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);

      public void GetLayerSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        // The args are read completely and the request message is ended before the handler runs.
        // This leaves the input positioned past this request whatever the handler does.
        ControlFiles.GetLayerSettings_args args = new ControlFiles.GetLayerSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetLayerSettings_result result = new ControlFiles.GetLayerSettings_result();
        try
        {
          // The inner try catches only the declared ItemDoesNotExist. That error then travels
          // inside a normal Reply instead of becoming a protocol-level exception.
          try
          {
            result.Success = this.iface_.GetLayerSettings(args.SessionId, args.LayerId);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            // The caught exception object is stored on the result, which is still written as a
            // Reply below.
            result.LayerDoesNotExist = ex;
          }
          // The reply echoes seqid so the client can match it to its request.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetLayerSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          // Transport failures go to the caller unchanged. This path skips both WriteMessageEnd
          // and Flush.
          throw;
        }
        catch (System.Exception ex3)
        {
          // Any other failure, including an undeclared exception type thrown by the handler, is
          // logged here with its full text.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex3.ToString());
          // The client receives only this generic InternalError text. The logged details stay on
          // the server.
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetLayerSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Shared by the Reply and Exception paths. It closes the outgoing message and pushes the
        // buffered bytes to the transport.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void MostRecentControlFileId_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.MostRecentControlFileId_args args = new ControlFiles.MostRecentControlFileId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.MostRecentControlFileId_result result = new ControlFiles.MostRecentControlFileId_result();
        try
        {
          try
          {
            // If the handler returns 7, Success becomes 7 and its flag is set, so the result
            // writes only field 0.
            result.Success = this.iface_.MostRecentControlFileId(args.SessionId);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            // When the handler throws, Success was never assigned. Only the error flag is then
            // set, so the result writes field 401.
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
          // The message name matches the one used on the Reply path, so the client sees the same
          // call name either way.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MostRecentControlFileId", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void GetControlFileId_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetControlFileId_args args = new ControlFiles.GetControlFileId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetControlFileId_result result = new ControlFiles.GetControlFileId_result();
        try
        {
          try
          {
            // A missing layer comes back through LayerDoesNotExist, not as an InternalError.
            result.Success = this.iface_.GetControlFileId(args.SessionId, args.LayerId);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            result.LayerDoesNotExist = ex;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetControlFileId", Thrift.Protocol.TMessageType.Reply, seqid));
          // The reply carries either the returned int or the stored exception in the result.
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

      public void GetLayers_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetLayers_args args = new ControlFiles.GetLayers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetLayers_result result = new ControlFiles.GetLayers_result();
        try
        {
          try
          {
            // The handler's List<int> is stored as Success. An unknown control file comes back as
            // ControlFileDoesNotExist.
            result.Success = this.iface_.GetLayers(args.SessionId, args.ControlFileId);
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex)
          {
            // Catching here means the Reply below still goes out with the stored exception.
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

      public void SaveTemplateImageForFiducial_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.SaveTemplateImageForFiducial_args args = new ControlFiles.SaveTemplateImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.SaveTemplateImageForFiducial_result result = new ControlFiles.SaveTemplateImageForFiducial_result();
        try
        {
          try
          {
            // The handler returns nothing, so a successful run sends a result with no field
            // assigned.
            this.iface_.SaveTemplateImageForFiducial(args.SessionId, args.LayerId, args.FiducialIndex, args.TemplateImage);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex2)
          {
            result.LayerDoesNotExist = ex2;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveTemplateImageForFiducial", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        }
        catch (Thrift.Transport.TTransportException)
        {
          throw;
        }
        catch (System.Exception ex4)
        {
          // Exceptions other than InterruptingError and ItemDoesNotExist reach this block and
          // become an InternalError.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex4.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveTemplateImageForFiducial", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ClearFiducialTemplateImages_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ClearFiducialTemplateImages_args args = new ControlFiles.ClearFiducialTemplateImages_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ClearFiducialTemplateImages_result result = new ControlFiles.ClearFiducialTemplateImages_result();
        try
        {
          try
          {
            // A missing layer is the only declared failure. It is stored as LayerDoesNotExist and
            // still answered with a Reply.
            this.iface_.ClearFiducialTemplateImages(args.SessionId, args.LayerId);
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

      public void GetImageForFiducial_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.GetImageForFiducial_args args = new ControlFiles.GetImageForFiducial_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.GetImageForFiducial_result result = new ControlFiles.GetImageForFiducial_result();
        try
        {
          try
          {
            // Only InterruptingError is declared here. An ItemDoesNotExist or any other type
            // thrown by the handler falls to the InternalError path.
            result.Success = this.iface_.GetImageForFiducial(args.SessionId, args.ImageUrl);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            // The stored error replaces any success value, because Success is assigned only when
            // the call returns.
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
        oprot.Transport.Flush();
      }

      public void ComputeMinimumJobDurationSeconds_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.ComputeMinimumJobDurationSeconds_args args = new ControlFiles.ComputeMinimumJobDurationSeconds_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.ComputeMinimumJobDurationSeconds_result result = new ControlFiles.ComputeMinimumJobDurationSeconds_result();
        try
        {
          try
          {
            // Three declared errors each map to their own result field. The catch order matters
            // only if one of these types derives from another.
            result.Success = this.iface_.ComputeMinimumJobDurationSeconds(args.SessionId, args.LayerId, args.Machine);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex2)
          {
            // NotLoggedIn comes from the Users namespace, so it is reported inside a control-file
            // reply alongside the other declared errors.
            result.NotLoggedIn = ex2;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex3)
          {
            result.LayerDoesNotExist = ex3;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ComputeMinimumJobDurationSeconds", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ComputeMinimumJobDurationSeconds", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void EstimateJobDurationSeconds_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.EstimateJobDurationSeconds_args args = new ControlFiles.EstimateJobDurationSeconds_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.EstimateJobDurationSeconds_result result = new ControlFiles.EstimateJobDurationSeconds_result();
        try
        {
          try
          {
            // timeStepSizeFactor and Machine are passed to the handler exactly as read from the
            // args.
            result.Success = this.iface_.EstimateJobDurationSeconds(args.SessionId, args.LayerId, args.TimeStepSizeFactor, args.Machine);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex2)
          {
            // Declared errors and their handling are the same as in
            // ComputeMinimumJobDurationSeconds above.
            result.NotLoggedIn = ex2;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex3)
          {
            result.LayerDoesNotExist = ex3;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("EstimateJobDurationSeconds", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("EstimateJobDurationSeconds", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void CancelTask_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.CancelTask_args args = new ControlFiles.CancelTask_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.CancelTask_result result = new ControlFiles.CancelTask_result();
        try
        {
          // There is no inner try because this operation declares no exceptions. Any failure from
          // CancelTask, even a known error type, therefore becomes an InternalError reply.
          this.iface_.CancelTask(args.SessionId, args.TaskId);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelTask", Thrift.Protocol.TMessageType.Reply, seqid));
          // On success the result struct is written with no fields set.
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

      public void WaitForClientSyncChange_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.WaitForClientSyncChange_args args = new ControlFiles.WaitForClientSyncChange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.WaitForClientSyncChange_result result = new ControlFiles.WaitForClientSyncChange_result();
        try
        {
          try
          {
            // Two errors are declared. ItemDoesNotExist is not among them, so if the handler
            // throws it, it becomes an InternalError.
            result.Success = this.iface_.WaitForClientSyncChange(args.SessionId, args.UniqueId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex2)
          {
            // Setting this leaves Success unassigned, because the handler call threw before
            // returning.
            result.NotLoggedIn = ex2;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForClientSyncChange", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForClientSyncChange", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void PublishSelectedLayer_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ControlFiles.PublishSelectedLayer_args args = new ControlFiles.PublishSelectedLayer_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ControlFiles.PublishSelectedLayer_result result = new ControlFiles.PublishSelectedLayer_result();
        try
        {
          try
          {
            // The handler returns nothing, so only a declared error can give the result a field.
            this.iface_.PublishSelectedLayer(args.SessionId, args.LayerId);
          }
          catch (PELVEBEX.LaserSystem.InterruptingError ex)
          {
            result.InterruptingError = ex;
          }
          catch (PELVEBEX.Users.NotLoggedIn ex2)
          {
            result.NotLoggedIn = ex2;
          }
          catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex3)
          {
            // Three declared errors are mapped, as in the job-duration methods.
            result.LayerDoesNotExist = ex3;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PublishSelectedLayer", Thrift.Protocol.TMessageType.Reply, seqid));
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
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PublishSelectedLayer", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        // Flushing completes the exchange for this request. The next request is handled by a
        // separate call.
        oprot.Transport.Flush();
      }
    }
  }
}
