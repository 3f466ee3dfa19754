/*
 * Serves part of the laser-system RPC service: each handler decodes one call's arguments from the
 * input protocol, awaits the matching operation on iface_, and writes a reply on the output
 * protocol under the same method name and sequence id. The operation's declared failures are not
 * errors at this layer. They are stored in the result struct and sent inside a normal Reply
 * message. Any other exception is logged to standard error and answered with an Exception message
 * carrying an internal-error TApplicationException, while transport failures are rethrown to the
 * caller. On both reply paths a handler finishes by ending the message and flushing the output
 * transport, and the handlers share no state beyond iface_ and the protocols passed in.
 */
using System;
using Thrift;
using Thrift.Collections;
using System.Threading.Tasks;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor {
      /// <summary>
      /// Handles one GetPeriodicStatus call whose message header has already been consumed, since
      /// only the arguments and message end are read here; seqid comes from that header and is
      /// echoed in the reply. The returned task completes only after the reply has been flushed.
      /// </summary>
      public async System.Threading.Tasks.Task GetPeriodicStatus_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        // Argument decoding sits outside both try blocks, so a malformed or truncated request
        // throws straight out of this method and no reply of any kind is written for it.
        GetPeriodicStatus_args args = new GetPeriodicStatus_args();
        args.Read(iprot);
        // Consumes the end of the request before any reply is started, so the input side is
        // finished with this message whatever the operation does next.
        iprot.ReadMessageEnd();
        // The result collects a single outcome: either the returned status in Success or the one
        // declared failure caught below. It is then serialized as the reply body.
        GetPeriodicStatus_result result = new GetPeriodicStatus_result();
        try
        {
          try
          {
            // This handler does no session check of its own; a NotLoggedIn thrown by the operation
            // is caught below and returned as a typed failure.
            result.Success = await iface_.GetPeriodicStatusAsync(args.SessionId);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          // The Reply header is written only after the awaited operation has finished or thrown,
          // so an operation failure never interrupts a half-written reply; seqid ties this reply
          // to its request.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPeriodicStatus", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          // The full exception text, with stack trace, goes only to standard error; the client
          // receives just the generic message built below.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          // InternalError with a fixed message, so none of the server-side exception's details are
          // sent over the wire.
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          // Uses the Exception message type with the same name and seqid, so the failure still
          // pairs with the original request.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetPeriodicStatus", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Reached on both the Reply and the Exception path; it lies outside the try, so a failure
        // while ending the message propagates to the caller.
        oprot.WriteMessageEnd();
        // Pushes the written reply out of the transport; until this runs the response may still be
        // held in a buffer and unseen by the client.
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Same request-to-reply flow as GetPeriodicStatus, for a call that takes a diagnostic
      /// command along with the session id and returns a value in Success.
      /// </summary>
      public async System.Threading.Tasks.Task DiagnosticCommandResponse_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        DiagnosticCommandResponse_args args = new DiagnosticCommandResponse_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        DiagnosticCommandResponse_result result = new DiagnosticCommandResponse_result();
        try
        {
          try
          {
            // Both arguments are forwarded exactly as decoded; this handler neither inspects nor
            // validates the diagnostic command.
            result.Success = await iface_.DiagnosticCommandResponseAsync(args.SessionId, args.DiagnosticCommand);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          // As in every handler, the Reply is started only once the awaited call has settled, so a
          // slow diagnostic holds this handler open until then.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DiagnosticCommandResponse", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DiagnosticCommandResponse", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Handles GetCameraImage: the camera type is forwarded with the session id, and whatever the
      /// operation returns is serialized as Success.
      /// </summary>
      public async System.Threading.Tasks.Task GetCameraImage_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        GetCameraImage_args args = new GetCameraImage_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetCameraImage_result result = new GetCameraImage_result();
        try
        {
          try
          {
            // The whole returned value is held in the result until Write runs, so the reply is
            // produced in one piece after the operation completes.
            result.Success = await iface_.GetCameraImageAsync(args.SessionId, args.CameraType);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraImage", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraImage", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Handles StartCameraImagesOfArea, which forwards a camera type plus four bounds and returns
      /// a value in Success.
      /// </summary>
      public async System.Threading.Tasks.Task StartCameraImagesOfArea_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        StartCameraImagesOfArea_args args = new StartCameraImagesOfArea_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StartCameraImagesOfArea_result result = new StartCameraImagesOfArea_result();
        try
        {
          try
          {
            // The bounds are passed as X1, X2, Y1, Y2, not as corner pairs (X1, Y1, X2, Y2), so
            // reordering arguments here would silently misplace the area. No ordering check is
            // made, so an area with X1 greater than X2 reaches the operation unchanged.
            result.Success = await iface_.StartCameraImagesOfAreaAsync(args.SessionId, args.CameraType, args.X1Inches, args.X2Inches, args.Y1Inches, args.Y2Inches);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfArea", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfArea", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Handles StartCameraImagesOfCenters, which forwards a camera type and a Centers collection
      /// and returns a value in Success.
      /// </summary>
      public async System.Threading.Tasks.Task StartCameraImagesOfCenters_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        StartCameraImagesOfCenters_args args = new StartCameraImagesOfCenters_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StartCameraImagesOfCenters_result result = new StartCameraImagesOfCenters_result();
        try
        {
          try
          {
            // Centers is passed on exactly as decoded; an empty collection is not rejected here
            // and reaches the operation unchanged.
            result.Success = await iface_.StartCameraImagesOfCentersAsync(args.SessionId, args.CameraType, args.Centers);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfCenters", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StartCameraImagesOfCenters", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Unlike its neighbours, this handler maps only NotLoggedIn into the result. An
      /// InterruptingError or UnrecoverableMachineProblems from the stop operation therefore falls
      /// to the outer catch and reaches the client as an internal error.
      /// </summary>
      public async System.Threading.Tasks.Task StopCameraImages_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        StopCameraImages_args args = new StopCameraImages_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        StopCameraImages_result result = new StopCameraImages_result();
        try
        {
          try
          {
            // The operation returns no value, so a Reply carrying no failure field is the only
            // signal that the stop completed.
            await iface_.StopCameraImagesAsync(args.SessionId);
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopCameraImages", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopCameraImages", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Void operation for one camera type: on success the Reply carries an empty result, which
      /// serves as the acknowledgement that clearing finished.
      /// </summary>
      public async System.Threading.Tasks.Task ClearCameraCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ClearCameraCalibration_args args = new ClearCameraCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ClearCameraCalibration_result result = new ClearCameraCalibration_result();
        try
        {
          try
          {
            // Three failure types are mapped into the result here, the same set used by the
            // exposure and calibration-position handlers.
            await iface_.ClearCameraCalibrationAsync(args.SessionId, args.CameraType);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearCameraCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ClearCameraCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Takes a CalibrationPosition argument, as DetermineLaserToCarriageCameraOffset and
      /// MoveToCalibrationPosition also do, and returns no value.
      /// </summary>
      public async System.Threading.Tasks.Task MarkLaserToCameraOffsetCalibrationPattern_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MarkLaserToCameraOffsetCalibrationPattern_args args = new MarkLaserToCameraOffsetCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MarkLaserToCameraOffsetCalibrationPattern_result result = new MarkLaserToCameraOffsetCalibrationPattern_result();
        try
        {
          try
          {
            // The reply is not sent until marking the pattern has finished or thrown, so the
            // client's wait covers the whole marking operation.
            await iface_.MarkLaserToCameraOffsetCalibrationPatternAsync(args.SessionId, args.CalibrationPosition);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkLaserToCameraOffsetCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkLaserToCameraOffsetCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Same void flow as the marking handler, with one more declared failure,
      /// CameraImageReadFailed, mapped into the result.
      /// </summary>
      public async System.Threading.Tasks.Task DetermineLaserToCarriageCameraOffset_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        DetermineLaserToCarriageCameraOffset_args args = new DetermineLaserToCarriageCameraOffset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        DetermineLaserToCarriageCameraOffset_result result = new DetermineLaserToCarriageCameraOffset_result();
        try
        {
          try
          {
            await iface_.DetermineLaserToCarriageCameraOffsetAsync(args.SessionId, args.CalibrationPosition);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (CameraImageReadFailed cirf) {
            result.CameraImageReadFailed = cirf;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DetermineLaserToCarriageCameraOffset", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DetermineLaserToCarriageCameraOffset", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Takes only the session id and maps the same four failure types as the offset handler,
      /// including CameraImageReadFailed.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateCarriageCameraDistortion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        CalibrateCarriageCameraDistortion_args args = new CalibrateCarriageCameraDistortion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CalibrateCarriageCameraDistortion_result result = new CalibrateCarriageCameraDistortion_result();
        try
        {
          try
          {
            // Nothing is returned; an empty result in the Reply means the distortion calibration
            // finished without any of the caught failures.
            await iface_.CalibrateCarriageCameraDistortionAsync(args.SessionId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (CameraImageReadFailed cirf) {
            result.CameraImageReadFailed = cirf;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraDistortion", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraDistortion", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Identical in shape to the distortion handler: session id only, no return value, four
      /// mapped failure types.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateCarriageCameraPerspective_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        CalibrateCarriageCameraPerspective_args args = new CalibrateCarriageCameraPerspective_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        CalibrateCarriageCameraPerspective_result result = new CalibrateCarriageCameraPerspective_result();
        try
        {
          try
          {
            // The Reply is written only after this calibration completes, so a long calibration
            // keeps the request open for its whole duration.
            await iface_.CalibrateCarriageCameraPerspectiveAsync(args.SessionId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (CameraImageReadFailed cirf) {
            result.CameraImageReadFailed = cirf;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraPerspective", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraPerspective", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards an exposure mode for one camera type; no value is returned and three failure
      /// types are mapped.
      /// </summary>
      public async System.Threading.Tasks.Task SetCameraExposureMode_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        SetCameraExposureMode_args args = new SetCameraExposureMode_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetCameraExposureMode_result result = new SetCameraExposureMode_result();
        try
        {
          try
          {
            // The mode is passed through as decoded, and this handler performs no check that it
            // suits the given camera type.
            await iface_.SetCameraExposureModeAsync(args.SessionId, args.CameraType, args.CameraExposureMode);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraExposureMode", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraExposureMode", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards a manual exposure value for one camera type and returns nothing.
      /// </summary>
      public async System.Threading.Tasks.Task SetCameraManualExposure_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        SetCameraManualExposure_args args = new SetCameraManualExposure_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        SetCameraManualExposure_result result = new SetCameraManualExposure_result();
        try
        {
          try
          {
            // ManualExposureValue is not range-checked here; any limits are left to the operation,
            // whose declared failures are caught below.
            await iface_.SetCameraManualExposureAsync(args.SessionId, args.CameraType, args.ManualExposureValue);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraManualExposure", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraManualExposure", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards a CalibrationPosition and returns no value; an empty Reply marks the end of the
      /// call.
      /// </summary>
      public async System.Threading.Tasks.Task MoveToCalibrationPosition_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MoveToCalibrationPosition_args args = new MoveToCalibrationPosition_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MoveToCalibrationPosition_result result = new MoveToCalibrationPosition_result();
        try
        {
          try
          {
            // The Reply waits on this await, so it goes out only after the operation has finished
            // or thrown.
            await iface_.MoveToCalibrationPositionAsync(args.SessionId, args.CalibrationPosition);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCalibrationPosition", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCalibrationPosition", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Maps the widest set of failures in this class, six types, for a void call that takes a
      /// layer id.
      /// </summary>
      public async System.Threading.Tasks.Task ConfirmFiducialLocations_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        ConfirmFiducialLocations_args args = new ConfirmFiducialLocations_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        ConfirmFiducialLocations_result result = new ConfirmFiducialLocations_result();
        try
        {
          try
          {
            // LayerId is forwarded unchecked; a layer that is not found is reported by the
            // operation throwing ItemDoesNotExist.
            await iface_.ConfirmFiducialLocationsAsync(args.SessionId, args.LayerId);
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (PELVEBEX.ControlFiles.ItemDoesNotExist ide) {
            result.LayerDoesNotExist = ide;
          } catch (CameraImageReadFailed cirf) {
            result.CameraImageReadFailed = cirf;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          } catch (JobWarning jw) {
            result.JobWarning = jw;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ConfirmFiducialLocations", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ConfirmFiducialLocations", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Maps only InterruptingError and NotLoggedIn; an UnrecoverableMachineProblems thrown here
      /// would fall to the outer catch and become an internal error.
      /// </summary>
      public async System.Threading.Tasks.Task GetNumberOfPowerDensityOpticsCalibrationStages_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        GetNumberOfPowerDensityOpticsCalibrationStages_args args = new GetNumberOfPowerDensityOpticsCalibrationStages_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetNumberOfPowerDensityOpticsCalibrationStages_result result = new GetNumberOfPowerDensityOpticsCalibrationStages_result();
        try
        {
          try
          {
            // Only the session id is needed; the count returned by the operation is sent back in
            // Success.
            result.Success = await iface_.GetNumberOfPowerDensityOpticsCalibrationStagesAsync(args.SessionId);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetNumberOfPowerDensityOpticsCalibrationStages", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetNumberOfPowerDensityOpticsCalibrationStages", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
      /// <summary>
      /// Forwards a stage and a set of user-selected laser ports, returns a value in Success, and
      /// maps three failure types.
      /// </summary>
      public async System.Threading.Tasks.Task MarkPowerDensityOpticsCalibrationPattern_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        MarkPowerDensityOpticsCalibrationPattern_args args = new MarkPowerDensityOpticsCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        MarkPowerDensityOpticsCalibrationPattern_result result = new MarkPowerDensityOpticsCalibrationPattern_result();
        try
        {
          try
          {
            // Stage is not checked against the count reported by
            // GetNumberOfPowerDensityOpticsCalibrationStages, and UserSelectedLaserPorts is passed
            // on as decoded, so an empty port collection reaches the operation unchanged.
            result.Success = await iface_.MarkPowerDensityOpticsCalibrationPatternAsync(args.SessionId, args.Stage, args.UserSelectedLaserPorts);;
          } catch (InterruptingError ie) {
            result.InterruptingError = ie;
          } catch (PELVEBEX.Users.NotLoggedIn nl) {
            result.NotLoggedIn = nl;
          } catch (UnrecoverableMachineProblems id) {
            result.MachineProblems = id;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkPowerDensityOpticsCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkPowerDensityOpticsCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // The same flush ends this handler, so the reply leaves the transport before the returned
        // task completes.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
      
    }
  }
}
