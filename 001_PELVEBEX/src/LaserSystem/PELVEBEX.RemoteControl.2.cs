/*
 * Answers remote calls on a laser system: each handler reads one request's argument struct from
 * the input protocol, runs the matching operation on the shared iface_ object, and writes one
 * reply tagged with the request's seqid. The order of protocol calls is fixed in every handler:
 * read the args, ReadMessageEnd, run the operation, WriteMessageBegin, write the body,
 * WriteMessageEnd, then Flush. Exceptions that a handler lists for its operation are stored in
 * fields of its result struct and sent as a normal Reply, so the client gets the specific error
 * type. A TTransportException is rethrown to the caller. Any other exception is logged to standard
 * error and replaced by a generic InternalError TApplicationException.
 */
using System;

namespace PELVEBEX.LaserSystem{
internal partial class LaserSystem{
  /// <summary>
  /// Service definition for the RPC interface that
  /// allows remote control of a LaserSystem
  /// </summary>
  public partial class Processor : Thrift.TProcessor {
    /// <summary>
    /// Serves CalibrateCarriageCameraDistortion with the session id from the request. The incoming
    /// seqid is copied into whichever message goes back so the client can match it to its call: a
    /// request sent with seqid 7 gets a Reply or Exception message that also carries seqid 7. The
    /// operation returns nothing, so a successful reply is a result struct with no field set.
    /// </summary>
    public void CalibrateCarriageCameraDistortion_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CalibrateCarriageCameraDistortion_args args = new CalibrateCarriageCameraDistortion_args();
      // The args struct must read all of its fields before ReadMessageEnd closes the incoming
      // message; with the two swapped, the input protocol would be left in the middle of a
      // message.
      args.Read(iprot);
      iprot.ReadMessageEnd();
      // The result is built before the call so that each catch below can fill in exactly one
      // exception field on it.
      CalibrateCarriageCameraDistortion_result result = new CalibrateCarriageCameraDistortion_result();
      try {
        try {
          // Only the four exception types caught just below become part of the result. Any other
          // exception thrown here passes over them to the outer catch and reaches the client as an
          // internal error.
          iface_.CalibrateCarriageCameraDistortion(args.SessionId);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          // A caught service exception is stored, not rethrown, so control falls through to the
          // Reply write below as on success. The client then sees which of the declared errors
          // happened instead of a generic failure.
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.CameraImageReadFailed ex3) {
          result.CameraImageReadFailed = ex3;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        // Reached on success and after any caught service exception. The Reply message type tells
        // the client to decode a result struct, not a TApplicationException.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraDistortion", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        // Uses the Exception message type with the same seqid, so the client reads a
        // TApplicationException in place of the result struct.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraDistortion", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // Runs after either branch, so whichever message was begun is closed and pushed out to the
      // transport before the handler returns.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves CalibrateCarriageCameraPerspective with the same steps and the same four mapped
    /// exceptions as the distortion handler: InterruptingError, NotLoggedIn, CameraImageReadFailed
    /// and UnrecoverableMachineProblems. The operation takes only the session id and returns
    /// nothing.
    /// </summary>
    public void CalibrateCarriageCameraPerspective_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CalibrateCarriageCameraPerspective_args args = new CalibrateCarriageCameraPerspective_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      CalibrateCarriageCameraPerspective_result result = new CalibrateCarriageCameraPerspective_result();
      try {
        try {
          // Because the operation returns void, a reply with no field set on the result is how the
          // client learns that the calibration finished without a declared error.
          iface_.CalibrateCarriageCameraPerspective(args.SessionId);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.CameraImageReadFailed ex3) {
          result.CameraImageReadFailed = ex3;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        // The message name written here must match the one the client used, or the client cannot
        // pair the reply with its call.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraPerspective", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateCarriageCameraPerspective", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves SetCameraExposureMode with three values from the request: session id, camera type and
    /// exposure mode. This handler has no CameraImageReadFailed catch, so if the operation threw
    /// that type it would reach the client only as the generic internal error.
    /// </summary>
    public void SetCameraExposureMode_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetCameraExposureMode_args args = new SetCameraExposureMode_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetCameraExposureMode_result result = new SetCameraExposureMode_result();
      try {
        try {
          // All three argument values are passed exactly as they were read. This handler does no
          // range or null checks on them.
          iface_.SetCameraExposureMode(args.SessionId, args.CameraType, args.CameraExposureMode);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraExposureMode", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraExposureMode", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves SetCameraManualExposure with session id, camera type and ManualExposureValue. It maps
    /// the same three exceptions as the exposure-mode handler and returns nothing, so a successful
    /// reply is a result struct with no field set.
    /// </summary>
    public void SetCameraManualExposure_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetCameraManualExposure_args args = new SetCameraManualExposure_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetCameraManualExposure_result result = new SetCameraManualExposure_result();
      try {
        try {
          // ManualExposureValue is forwarded unchanged; any limits on it are not checked in this
          // handler.
          iface_.SetCameraManualExposure(args.SessionId, args.CameraType, args.ManualExposureValue);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraManualExposure", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetCameraManualExposure", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves MoveToCalibrationPosition with the session id and the requested CalibrationPosition.
    /// It maps InterruptingError, NotLoggedIn and UnrecoverableMachineProblems. A camera-read
    /// failure is not among the declared outcomes here.
    /// </summary>
    public void MoveToCalibrationPosition_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MoveToCalibrationPosition_args args = new MoveToCalibrationPosition_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MoveToCalibrationPosition_result result = new MoveToCalibrationPosition_result();
      try {
        try {
          // The handler waits for this call to return before writing anything. The client gets no
          // reply until the operation has completed or thrown.
          iface_.MoveToCalibrationPosition(args.SessionId, args.CalibrationPosition);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCalibrationPosition", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MoveToCalibrationPosition", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves ConfirmFiducialLocations with the session id and a LayerId. It maps six exception
    /// types, more than any other handler here, and returns nothing on success.
    /// </summary>
    public void ConfirmFiducialLocations_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ConfirmFiducialLocations_args args = new ConfirmFiducialLocations_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ConfirmFiducialLocations_result result = new ConfirmFiducialLocations_result();
      try {
        try {
          // LayerId is passed as read. An unknown id is reported only if the operation throws
          // ItemDoesNotExist, which is handled below.
          iface_.ConfirmFiducialLocations(args.SessionId, args.LayerId);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.ControlFiles.ItemDoesNotExist ex3) {
          result.LayerDoesNotExist = ex3;
        }
        catch (PELVEBEX.LaserSystem.CameraImageReadFailed ex4) {
          result.CameraImageReadFailed = ex4;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex6) {
          result.MachineProblems = ex6;
        }
        catch (PELVEBEX.LaserSystem.JobWarning ex7) {
          result.JobWarning = ex7;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ConfirmFiducialLocations", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ConfirmFiducialLocations", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves GetNumberOfPowerDensityOpticsCalibrationStages, which returns a value to the client.
    /// Only InterruptingError and NotLoggedIn are mapped. Any other exception from the call,
    /// including UnrecoverableMachineProblems, becomes the generic internal error.
    /// </summary>
    public void GetNumberOfPowerDensityOpticsCalibrationStages_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      GetNumberOfPowerDensityOpticsCalibrationStages_args args = new GetNumberOfPowerDensityOpticsCalibrationStages_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GetNumberOfPowerDensityOpticsCalibrationStages_result result = new GetNumberOfPowerDensityOpticsCalibrationStages_result();
      try {
        try {
          // Success is assigned only when the call returns normally. If one of the exceptions
          // below is thrown, Success is left unassigned and the matching error field is set
          // instead.
          result.Success = iface_.GetNumberOfPowerDensityOpticsCalibrationStages(args.SessionId);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetNumberOfPowerDensityOpticsCalibrationStages", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetNumberOfPowerDensityOpticsCalibrationStages", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves MarkPowerDensityOpticsCalibrationPattern with the session id, a Stage and the
    /// UserSelectedLaserPorts from the request. It returns the operation's value in Success and
    /// maps three exception types.
    /// </summary>
    public void MarkPowerDensityOpticsCalibrationPattern_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MarkPowerDensityOpticsCalibrationPattern_args args = new MarkPowerDensityOpticsCalibrationPattern_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MarkPowerDensityOpticsCalibrationPattern_result result = new MarkPowerDensityOpticsCalibrationPattern_result();
      try {
        try {
          // The stage and port selection are forwarded unchanged. If the call throws, the
          // assignment to Success does not happen, so the reply carries only the error field.
          result.Success = iface_.MarkPowerDensityOpticsCalibrationPattern(args.SessionId, args.Stage, args.UserSelectedLaserPorts);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkPowerDensityOpticsCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkPowerDensityOpticsCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves RecordBestPowerDensityOpticsCalibrationMarking with four values: session id, Stage,
    /// BestMarking and MaterialThicknessInches. It returns nothing and maps the same three
    /// exceptions as the pattern-marking handler.
    /// </summary>
    public void RecordBestPowerDensityOpticsCalibrationMarking_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      RecordBestPowerDensityOpticsCalibrationMarking_args args = new RecordBestPowerDensityOpticsCalibrationMarking_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      RecordBestPowerDensityOpticsCalibrationMarking_result result = new RecordBestPowerDensityOpticsCalibrationMarking_result();
      try {
        try {
          // MaterialThicknessInches is handed over as read. No conversion or bounds check is done
          // in this handler.
          iface_.RecordBestPowerDensityOpticsCalibrationMarking(args.SessionId, args.Stage, args.BestMarking, args.MaterialThicknessInches);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestPowerDensityOpticsCalibrationMarking", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestPowerDensityOpticsCalibrationMarking", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves CancelPowerDensityOpticsCalibration. Unlike every other handler here, it has no inner
    /// try, so none of the service exceptions are mapped into the result.
    /// </summary>
    public void CancelPowerDensityOpticsCalibration_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CancelPowerDensityOpticsCalibration_args args = new CancelPowerDensityOpticsCalibration_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      CancelPowerDensityOpticsCalibration_result result = new CancelPowerDensityOpticsCalibration_result();
      try {
        // Any exception thrown here, including InterruptingError or NotLoggedIn, skips the Reply
        // write and goes straight to the generic internal-error branch below.
        iface_.CancelPowerDensityOpticsCalibration(args.SessionId);
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelPowerDensityOpticsCalibration", Thrift.Protocol.TMessageType.Reply, seqid)); 
        // Written with no field set, since the result struct is never filled in on this path.
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelPowerDensityOpticsCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves CalibrateDoorCameraLens with the session id and a CurrentState value, and returns the
    /// operation's value to the client. It maps the same four exceptions as the carriage-camera
    /// calibration handlers.
    /// </summary>
    public void CalibrateDoorCameraLens_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CalibrateDoorCameraLens_args args = new CalibrateDoorCameraLens_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      CalibrateDoorCameraLens_result result = new CalibrateDoorCameraLens_result();
      try {
        try {
          // CurrentState comes from the client and the new value goes back in Success. This
          // handler keeps no state of its own between calls, so any step-to-step state has to
          // travel through these values.
          result.Success = iface_.CalibrateDoorCameraLens(args.SessionId, args.CurrentState);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.CameraImageReadFailed ex3) {
          result.CameraImageReadFailed = ex3;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraLens", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraLens", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves MarkDoorCameraPerspectiveCalibrationPattern with the session id and
    /// CalibrationPosition. It returns nothing and maps InterruptingError, NotLoggedIn and
    /// UnrecoverableMachineProblems.
    /// </summary>
    public void MarkDoorCameraPerspectiveCalibrationPattern_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MarkDoorCameraPerspectiveCalibrationPattern_args args = new MarkDoorCameraPerspectiveCalibrationPattern_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MarkDoorCameraPerspectiveCalibrationPattern_result result = new MarkDoorCameraPerspectiveCalibrationPattern_result();
      try {
        try {
          iface_.MarkDoorCameraPerspectiveCalibrationPattern(args.SessionId, args.CalibrationPosition);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDoorCameraPerspectiveCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDoorCameraPerspectiveCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves CalibrateDoorCameraPerspective with only the session id. It maps the same four
    /// exceptions, including CameraImageReadFailed, as the other camera calibration handlers.
    /// </summary>
    public void CalibrateDoorCameraPerspective_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CalibrateDoorCameraPerspective_args args = new CalibrateDoorCameraPerspective_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      CalibrateDoorCameraPerspective_result result = new CalibrateDoorCameraPerspective_result();
      try {
        try {
          iface_.CalibrateDoorCameraPerspective(args.SessionId);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.CameraImageReadFailed ex3) {
          result.CameraImageReadFailed = ex3;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraPerspective", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraPerspective", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves GetCameraCalibrationImageDescription with session id, camera type and ImageUrl, and
    /// returns the operation's value. Only InterruptingError is mapped. A NotLoggedIn or any other
    /// exception from the call reaches the client as the generic internal error.
    /// </summary>
    public void GetCameraCalibrationImageDescription_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      GetCameraCalibrationImageDescription_args args = new GetCameraCalibrationImageDescription_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GetCameraCalibrationImageDescription_result result = new GetCameraCalibrationImageDescription_result();
      try {
        try {
          // ImageUrl is passed as read, without any check in this handler. When the call throws,
          // Success stays unassigned.
          result.Success = iface_.GetCameraCalibrationImageDescription(args.SessionId, args.CameraType, args.ImageUrl);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraCalibrationImageDescription", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraCalibrationImageDescription", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves MarkDimensionalCalibrationPattern with five values: session id, WidthInches,
    /// HeightInches, MaterialId and the ApplyDimensionalCalibration flag. It returns nothing and
    /// maps three exception types.
    /// </summary>
    public void MarkDimensionalCalibrationPattern_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      MarkDimensionalCalibrationPattern_args args = new MarkDimensionalCalibrationPattern_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      MarkDimensionalCalibrationPattern_result result = new MarkDimensionalCalibrationPattern_result();
      try {
        try {
          // The width and height are forwarded in the units the client sent. This handler does not
          // check their sign or size.
          iface_.MarkDimensionalCalibrationPattern(args.SessionId, args.WidthInches, args.HeightInches, args.MaterialId, args.ApplyDimensionalCalibration);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDimensionalCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDimensionalCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves CalibrateXYDimensionsWithDimensions, passing the Dimensions value from the request
    /// with the session id. It maps InterruptingError, NotLoggedIn and UnrecoverableMachineProblems
    /// and returns nothing.
    /// </summary>
    public void CalibrateXYDimensionsWithDimensions_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CalibrateXYDimensionsWithDimensions_args args = new CalibrateXYDimensionsWithDimensions_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      CalibrateXYDimensionsWithDimensions_result result = new CalibrateXYDimensionsWithDimensions_result();
      try {
        try {
          iface_.CalibrateXYDimensionsWithDimensions(args.SessionId, args.Dimensions);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithDimensions", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithDimensions", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves CalibrateXYDimensionsWithScales. It takes a Scales value in place of Dimensions but
    /// otherwise follows the same steps and maps the same three exceptions.
    /// </summary>
    public void CalibrateXYDimensionsWithScales_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      CalibrateXYDimensionsWithScales_args args = new CalibrateXYDimensionsWithScales_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      CalibrateXYDimensionsWithScales_result result = new CalibrateXYDimensionsWithScales_result();
      try {
        try {
          // Scales is forwarded unchanged. Whether it is empty or null is not checked in this
          // handler.
          iface_.CalibrateXYDimensionsWithScales(args.SessionId, args.Scales);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithScales", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithScales", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Serves UncalibrateXYDimensions with just the session id. It maps the same three exceptions
    /// as the two XY calibration handlers above and returns nothing.
    /// </summary>
    public void UncalibrateXYDimensions_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      UncalibrateXYDimensions_args args = new UncalibrateXYDimensions_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      UncalibrateXYDimensions_result result = new UncalibrateXYDimensions_result();
      try {
        try {
          iface_.UncalibrateXYDimensions(args.SessionId);
        }
        catch (PELVEBEX.LaserSystem.InterruptingError iex) {
          result.InterruptingError = iex;
        }
        catch (PELVEBEX.Users.NotLoggedIn ex2) {
          result.NotLoggedIn = ex2;
        }
        catch (PELVEBEX.LaserSystem.UnrecoverableMachineProblems ex5) {
          result.MachineProblems = ex5;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("UncalibrateXYDimensions", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (Exception e) {
        Console.Error.WriteLine("Error occurred in processor:");
        Console.Error.WriteLine(e.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("UncalibrateXYDimensions", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // As in every handler above, ending and flushing here puts the reply on the transport before
      // control goes back to the caller.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }
  }; // end of class Processor
} // end of class LaserSystem
} // end of namespace
