/*
 * Serves the remote calls for calibration steps, automation settings and the door: each handler
 * turns one incoming Thrift request into a call on iface_ and writes back a reply. Every handler
 * follows the same sequence. It reads the argument struct and closes the incoming message, awaits
 * the matching iface_ method, stores either the return value or a declared exception in a result
 * struct, then writes a Reply message tagged with the request's seqid. Transport exceptions are
 * rethrown without writing anything more. Any other exception is logged to standard error and sent
 * as an InternalError application exception. Each handler ends the outgoing message and flushes
 * unless a transport exception was rethrown.
 */
namespace PELVEBEX.LaserSystem {
  internal partial class LaserSystem {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor {
      /// <summary>
      /// Records the chosen best marking for a power density optics calibration stage. The call
      /// returns nothing, so the result struct carries no Success value. When the call completes
      /// normally, the reply has no exception field set; otherwise exactly one of the three caught
      /// exceptions is assigned.
      /// </summary>
      public async System.Threading.Tasks.Task RecordBestPowerDensityOpticsCalibrationMarking_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.RecordBestPowerDensityOpticsCalibrationMarking_args args = new LaserSystem.RecordBestPowerDensityOpticsCalibrationMarking_args();
        // The argument fields are decoded first and ReadMessageEnd closes the message afterwards.
        // The message header was already read before this method ran, which is why seqid arrives
        // as a parameter, so the request must be fully consumed before any reply is written.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.RecordBestPowerDensityOpticsCalibrationMarking_result result = new LaserSystem.RecordBestPowerDensityOpticsCalibrationMarking_result();
        // The two try blocks have different jobs. The inner one turns this call's declared
        // exceptions into result fields, so they travel back inside a normal Reply. The outer one
        // catches everything else, including exceptions not listed in the inner catches and
        // failures while writing the reply.
        try {
          try {
            // The session id, stage, chosen marking and material thickness in inches are passed
            // straight through in this order. No checks are made here, so any validation of these
            // values rests with iface_.
            await iface_.RecordBestPowerDensityOpticsCalibrationMarkingAsync(args.SessionId, args.Stage, args.BestMarking, args.MaterialThicknessInches);
          } catch (InterruptingError interruptingError) {
            // Only the caught exception's field is assigned; the other exception fields keep their
            // defaults in the result struct.
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          // The reply reuses the method name and the request's seqid, so a request numbered 7 is
          // answered with a Reply numbered 7. This message is written both when the call returns
          // and when it throws one of the caught exceptions.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestPowerDensityOpticsCalibrationMarking", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          // The full exception text goes only to standard error. The client receives just the
          // fixed " Internal error." text, with its leading space exactly as written.
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          // InternalError is the category for every exception that is neither a transport
          // exception nor one of the caught types. This includes exceptions raised while writing
          // the Reply itself.
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          // This path uses TMessageType.Exception instead of Reply and carries the
          // TApplicationException, not the result struct. Any field already set on result is
          // therefore not sent.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestPowerDensityOpticsCalibrationMarking", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        // Reached after either the Reply path or the Exception path. Ending the message and
        // flushing pushes the buffered response onto the transport before the returned task
        // completes.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles cancelling a power density optics calibration. The iface_ call sits directly in
      /// the outer try with no inner catches, so any exception from
      /// CancelPowerDensityOpticsCalibrationAsync reaches the client as an InternalError rather
      /// than as a typed error.
      /// </summary>
      public async System.Threading.Tasks.Task CancelPowerDensityOpticsCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.CancelPowerDensityOpticsCalibration_args args = new LaserSystem.CancelPowerDensityOpticsCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.CancelPowerDensityOpticsCalibration_result result = new LaserSystem.CancelPowerDensityOpticsCalibration_result();
        try {
          // Only the session id is forwarded; nothing from the call's completion is copied into
          // result.
          await iface_.CancelPowerDensityOpticsCalibrationAsync(args.SessionId);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelPowerDensityOpticsCalibration", Thrift.Protocol.TMessageType.Reply, seqid));
          // The result struct is written with no fields assigned, because this call returns
          // nothing and declares no exceptions.
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CancelPowerDensityOpticsCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles door camera lens calibration, which returns a value. Besides the three exceptions
      /// shared with most handlers here, it also maps CameraImageReadFailed.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateDoorCameraLens_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.CalibrateDoorCameraLens_args args = new LaserSystem.CalibrateDoorCameraLens_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.CalibrateDoorCameraLens_result result = new LaserSystem.CalibrateDoorCameraLens_result();
        try {
          try {
            // Success is assigned only when the await completes. If one of the caught exceptions
            // is thrown instead, Success keeps its default and the matching exception field is
            // set. args.CurrentState is forwarded unchanged next to the session id.
            result.Success = await iface_.CalibrateDoorCameraLensAsync(args.SessionId, args.CurrentState);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (CameraImageReadFailed cameraImageReadFailed) {
            result.CameraImageReadFailed = cameraImageReadFailed;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraLens", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraLens", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles marking the door camera perspective pattern at the given calibration position; the
      /// call returns nothing. Unlike the two camera calibration handlers, it has no catch for
      /// CameraImageReadFailed, so that exception thrown here is reported as an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task MarkDoorCameraPerspectiveCalibrationPattern_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.MarkDoorCameraPerspectiveCalibrationPattern_args args = new LaserSystem.MarkDoorCameraPerspectiveCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.MarkDoorCameraPerspectiveCalibrationPattern_result result = new LaserSystem.MarkDoorCameraPerspectiveCalibrationPattern_result();
        try {
          try {
            // CalibrationPosition is passed through as read from the request, with no checks in
            // this method.
            await iface_.MarkDoorCameraPerspectiveCalibrationPatternAsync(args.SessionId, args.CalibrationPosition);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDoorCameraPerspectiveCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDoorCameraPerspectiveCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles door camera perspective calibration, which takes only the session id and returns
      /// nothing. It maps the same four exceptions as the lens calibration, so its result can carry
      /// a camera read failure.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateDoorCameraPerspective_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.CalibrateDoorCameraPerspective_args args = new LaserSystem.CalibrateDoorCameraPerspective_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.CalibrateDoorCameraPerspective_result result = new LaserSystem.CalibrateDoorCameraPerspective_result();
        try {
          try {
            await iface_.CalibrateDoorCameraPerspectiveAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (CameraImageReadFailed cameraImageReadFailed) {
            result.CameraImageReadFailed = cameraImageReadFailed;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraPerspective", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateDoorCameraPerspective", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles the camera calibration image description lookup. Only InterruptingError is caught,
      /// so NotLoggedIn, UnrecoverableMachineProblems or any other exception from iface_ falls to
      /// the outer catch and is reported as an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task GetCameraCalibrationImageDescription_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.GetCameraCalibrationImageDescription_args args = new LaserSystem.GetCameraCalibrationImageDescription_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetCameraCalibrationImageDescription_result result = new LaserSystem.GetCameraCalibrationImageDescription_result();
        try {
          try {
            // The camera type and image URL are forwarded as received, and the returned
            // description is stored in Success. Success stays unset when InterruptingError is
            // caught.
            result.Success = await iface_.GetCameraCalibrationImageDescriptionAsync(args.SessionId, args.CameraType, args.ImageUrl);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraCalibrationImageDescription", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetCameraCalibrationImageDescription", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles marking the dimensional calibration pattern, with no return value. It maps the
      /// three common exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task MarkDimensionalCalibrationPattern_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.MarkDimensionalCalibrationPattern_args args = new LaserSystem.MarkDimensionalCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.MarkDimensionalCalibrationPattern_result result = new LaserSystem.MarkDimensionalCalibrationPattern_result();
        try {
          try {
            // The arguments are positional: session id, width in inches, height in inches,
            // material id, then the ApplyDimensionalCalibration flag. Their order here decides
            // which value iface_ receives as width and which as height.
            await iface_.MarkDimensionalCalibrationPatternAsync(args.SessionId, args.WidthInches, args.HeightInches, args.MaterialId, args.ApplyDimensionalCalibration);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDimensionalCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDimensionalCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Sets the XY dimensional calibration from a Dimensions argument.
      /// CalibrateXYDimensionsWithScales does the same from a Scales argument, and both map the
      /// same three exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateXYDimensionsWithDimensions_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.CalibrateXYDimensionsWithDimensions_args args = new LaserSystem.CalibrateXYDimensionsWithDimensions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.CalibrateXYDimensionsWithDimensions_result result = new LaserSystem.CalibrateXYDimensionsWithDimensions_result();
        try {
          try {
            // args.Dimensions is forwarded as a whole; this method neither inspects nor converts
            // it.
            await iface_.CalibrateXYDimensionsWithDimensionsAsync(args.SessionId, args.Dimensions);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithDimensions", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithDimensions", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The scale-based counterpart of the handler above, with an identical exception mapping and
      /// no return value.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateXYDimensionsWithScales_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.CalibrateXYDimensionsWithScales_args args = new LaserSystem.CalibrateXYDimensionsWithScales_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.CalibrateXYDimensionsWithScales_result result = new LaserSystem.CalibrateXYDimensionsWithScales_result();
        try {
          try {
            // args.Scales is forwarded unchanged along with the session id.
            await iface_.CalibrateXYDimensionsWithScalesAsync(args.SessionId, args.Scales);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithScales", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithScales", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles removing the XY dimensional calibration. It takes only the session id and maps the
      /// three common exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task UncalibrateXYDimensions_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.UncalibrateXYDimensions_args args = new LaserSystem.UncalibrateXYDimensions_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.UncalibrateXYDimensions_result result = new LaserSystem.UncalibrateXYDimensions_result();
        try {
          try {
            await iface_.UncalibrateXYDimensionsAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("UncalibrateXYDimensions", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("UncalibrateXYDimensions", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles converting dimensions to scales. It is the only handler here with no session id,
      /// and it has no inner try. Any exception from iface_ therefore becomes an InternalError, and
      /// Success is written only when the conversion returns.
      /// </summary>
      public async System.Threading.Tasks.Task DimensionalCalibrationDimensionsToScales_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.DimensionalCalibrationDimensionsToScales_args args = new LaserSystem.DimensionalCalibrationDimensionsToScales_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.DimensionalCalibrationDimensionsToScales_result result = new LaserSystem.DimensionalCalibrationDimensionsToScales_result();
        try {
          // The returned scales are stored in Success, and the Reply is written immediately
          // afterwards in the same try.
          result.Success = await iface_.DimensionalCalibrationDimensionsToScalesAsync(args.Dimensions);
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DimensionalCalibrationDimensionsToScales", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DimensionalCalibrationDimensionsToScales", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles fetching the possible raster tuning answers. It catches InterruptingError and
      /// NotLoggedIn but not UnrecoverableMachineProblems, so that exception thrown here is
      /// reported as an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task GetRasterTuningPossibleAnswers_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.GetRasterTuningPossibleAnswers_args args = new LaserSystem.GetRasterTuningPossibleAnswers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.GetRasterTuningPossibleAnswers_result result = new LaserSystem.GetRasterTuningPossibleAnswers_result();
        try {
          try {
            // The ForFastSpeed flag is forwarded unchanged, and the returned answers go into
            // Success.
            result.Success = await iface_.GetRasterTuningPossibleAnswersAsync(args.SessionId, args.ForFastSpeed);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRasterTuningPossibleAnswers", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRasterTuningPossibleAnswers", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles marking the raster tuning pattern for the speed chosen by ForFastSpeed; the call
      /// returns nothing. It maps the three common exceptions.
      /// </summary>
      public async System.Threading.Tasks.Task MarkRasterTuningCalibrationPattern_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.MarkRasterTuningCalibrationPattern_args args = new LaserSystem.MarkRasterTuningCalibrationPattern_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.MarkRasterTuningCalibrationPattern_result result = new LaserSystem.MarkRasterTuningCalibrationPattern_result();
        try {
          try {
            await iface_.MarkRasterTuningCalibrationPatternAsync(args.SessionId, args.ForFastSpeed);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkRasterTuningCalibrationPattern", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkRasterTuningCalibrationPattern", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles resetting the raster tuning calibration. Unlike the other raster tuning handlers,
      /// it takes only the session id and no ForFastSpeed flag.
      /// </summary>
      public async System.Threading.Tasks.Task ResetRasterTuningCalibration_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.ResetRasterTuningCalibration_args args = new LaserSystem.ResetRasterTuningCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.ResetRasterTuningCalibration_result result = new LaserSystem.ResetRasterTuningCalibration_result();
        try {
          try {
            await iface_.ResetRasterTuningCalibrationAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetRasterTuningCalibration", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetRasterTuningCalibration", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles recording the chosen best raster tuning marking. The ForFastSpeed flag is passed
      /// with the marking, so the recording applies to whichever speed the request names.
      /// </summary>
      public async System.Threading.Tasks.Task RecordBestRasterTuningCalibrationMarking_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.RecordBestRasterTuningCalibrationMarking_args args = new LaserSystem.RecordBestRasterTuningCalibrationMarking_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.RecordBestRasterTuningCalibrationMarking_result result = new LaserSystem.RecordBestRasterTuningCalibrationMarking_result();
        try {
          try {
            // The arguments are forwarded in the order session id, ForFastSpeed, BestMarking, with
            // no checks here.
            await iface_.RecordBestRasterTuningCalibrationMarkingAsync(args.SessionId, args.ForFastSpeed, args.BestMarking);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestRasterTuningCalibrationMarking", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestRasterTuningCalibrationMarking", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles saving the automation settings, with no return value. Like
      /// GetRasterTuningPossibleAnswers, it has no catch for UnrecoverableMachineProblems, so that
      /// exception thrown here becomes an InternalError.
      /// </summary>
      public async System.Threading.Tasks.Task SaveAutomationSettings_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.SaveAutomationSettings_args args = new LaserSystem.SaveAutomationSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.SaveAutomationSettings_result result = new LaserSystem.SaveAutomationSettings_result();
        try {
          try {
            // args.Settings is passed through as one value; this handler does not look inside it.
            await iface_.SaveAutomationSettingsAsync(args.SessionId, args.Settings);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveAutomationSettings", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveAutomationSettings", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles raising the door, which takes only the session id and returns nothing. It maps the
      /// three common exceptions, so the reply either carries one of them or no fields at all.
      /// </summary>
      public async System.Threading.Tasks.Task RaiseDoor_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot) {
        LaserSystem.RaiseDoor_args args = new LaserSystem.RaiseDoor_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.RaiseDoor_result result = new LaserSystem.RaiseDoor_result();
        try {
          try {
            await iface_.RaiseDoorAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RaiseDoor", Thrift.Protocol.TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (System.Exception ex) {
          System.Console.Error.WriteLine("Error occurred in processor:");
          System.Console.Error.WriteLine(ex.ToString());
          Thrift.TApplicationException appException = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RaiseDoor", Thrift.Protocol.TMessageType.Exception, seqid));
          appException.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }
  }
}
