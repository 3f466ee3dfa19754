/*
 * Turns incoming Thrift calls for the LaserSystem service into calls on a LaserSystem.ISync
 * implementation and writes the answers back. The constructor stores the implementation in iface_
 * and fills processMap_, which maps each wire method name to its handler. Process reads the
 * message header, looks up the handler and passes it the sequence id and both protocols. Each
 * handler then reads the arguments struct, ends the input message, calls iface_, puts a returned
 * value or a declared exception into a result struct, and writes a Reply, or an InternalError
 * Exception message, under the same sequence id before flushing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

using PELVEBEX.Users;

namespace PELVEBEX.LaserSystem {
  internal partial class LaserSystem {
    public partial class Processor : Thrift.TProcessor {
      /// <summary>
      /// Keys must equal the method name in the incoming message exactly; the default string
      /// comparer is ordinal and case-sensitive, so "turnonmachine" would not find
      /// TurnOnMachine_Process and would take the unknown-method path in Process.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap_ = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Runs once per processor: it keeps the implementation every handler calls through and
      /// registers each handler under its wire name. Entries are added with the indexer, so a
      /// repeated name would replace the earlier handler instead of throwing.
      /// </summary>
      public Processor(LaserSystem.ISync iface)
      {
        iface_ = iface;
        // The string key is what the client sends; the method group on the right is the handler.
        // Renaming a handler method does not change the wire name, but changing the key does.
        processMap_["ValidateApiVersion"] = ValidateApiVersion_Process;
        processMap_["TurnOnMachine"] = TurnOnMachine_Process;
        processMap_["TurnOffMachine"] = TurnOffMachine_Process;
        processMap_["GetCopyrightText"] = GetCopyrightText_Process;
        processMap_["PcSupportsCameraDistortionCalibration"] = PcSupportsCameraDistortionCalibration_Process;
        processMap_["GetSystemProperties"] = GetSystemProperties_Process;
        processMap_["ChangeMachineSettings"] = ChangeMachineSettings_Process;
        processMap_["ChangeSettings"] = ChangeSettings_Process;
        processMap_["DisplayNonGuiError"] = DisplayNonGuiError_Process;
        processMap_["DisplayNonGuiInformation"] = DisplayNonGuiInformation_Process;
        processMap_["GetRecentEvents"] = GetRecentEvents_Process;
        processMap_["WaitForStatusChange"] = WaitForStatusChange_Process;
        processMap_["RecordMessage"] = RecordMessage_Process;
        processMap_["SetControlPanelLedState"] = SetControlPanelLedState_Process;
        processMap_["SetLaserPortDiodeMode"] = SetLaserPortDiodeMode_Process;
        processMap_["RestoreLaserDiodeModes"] = RestoreLaserDiodeModes_Process;
        processMap_["SetLedLighting"] = SetLedLighting_Process;
        processMap_["SetLaserId"] = SetLaserId_Process;
        processMap_["SetVacuumHoldDownFraction"] = SetVacuumHoldDownFraction_Process;
        processMap_["SetZeroXFieldPosition"] = SetZeroXFieldPosition_Process;
        processMap_["SetZeroYFieldPosition"] = SetZeroYFieldPosition_Process;
        processMap_["ResetZeroYFieldPosition"] = ResetZeroYFieldPosition_Process;
        processMap_["WriteAutomationOutputPin"] = WriteAutomationOutputPin_Process;
        processMap_["RunJobs"] = RunJobs_Process;
        processMap_["PauseJob"] = PauseJob_Process;
        processMap_["ResumeJob"] = ResumeJob_Process;
        processMap_["StopJob"] = StopJob_Process;
        processMap_["GetReferenceMachine"] = GetReferenceMachine_Process;
        processMap_["GetFiberWaveformsAndFrequencies"] = GetFiberWaveformsAndFrequencies_Process;
        processMap_["SaveRotaryYOffset"] = SaveRotaryYOffset_Process;
        processMap_["ResetRotaryZOffset"] = ResetRotaryZOffset_Process;
        processMap_["SaveRotaryZOffset"] = SaveRotaryZOffset_Process;
        processMap_["ResetCuttingTableZOffset"] = ResetCuttingTableZOffset_Process;
        processMap_["SaveCuttingTableZOffset"] = SaveCuttingTableZOffset_Process;
        processMap_["GetDefaultSuperSpeedDeflections"] = GetDefaultSuperSpeedDeflections_Process;
        processMap_["HomeSuperSpeed"] = HomeSuperSpeed_Process;
        processMap_["DeflectMirrors"] = DeflectMirrors_Process;
        processMap_["GetUacStatus"] = GetUacStatus_Process;
        processMap_["GetHostComputerInformation"] = GetHostComputerInformation_Process;
        processMap_["UpdateControlFileSettings"] = UpdateControlFileSettings_Process;
        processMap_["UpdateLayerSettings"] = UpdateLayerSettings_Process;
        processMap_["WriteLaserSerialNumber"] = WriteLaserSerialNumber_Process;
        processMap_["WriteLaserTickleParams"] = WriteLaserTickleParams_Process;
        processMap_["ClearLaserErrorLog"] = ClearLaserErrorLog_Process;
        processMap_["SetAirAssist"] = SetAirAssist_Process;
        processMap_["TurnCompressorOn"] = TurnCompressorOn_Process;
        processMap_["TurnCompressorOff"] = TurnCompressorOff_Process;
        processMap_["EnableServo"] = EnableServo_Process;
        processMap_["TurnUacOn"] = TurnUacOn_Process;
        processMap_["TurnUacOff"] = TurnUacOff_Process;
        processMap_["TurnAirCleanerCartOn"] = TurnAirCleanerCartOn_Process;
        processMap_["TurnAirCleanerCartOff"] = TurnAirCleanerCartOff_Process;
        processMap_["ResetTransmissionFailureCounts"] = ResetTransmissionFailureCounts_Process;
        processMap_["QueryJobRecords"] = QueryJobRecords_Process;
        processMap_["ResetDistanceTraveled"] = ResetDistanceTraveled_Process;
        processMap_["ActivateAirCleanerCartFilter"] = ActivateAirCleanerCartFilter_Process;
        processMap_["MoveContinuouslyXY"] = MoveContinuouslyXY_Process;
        processMap_["MoveContinuouslyXR"] = MoveContinuouslyXR_Process;
        processMap_["MoveContinuouslyXYWithRotary"] = MoveContinuouslyXYWithRotary_Process;
        processMap_["MoveContinuouslyXYWithRotaryForCalibration"] = MoveContinuouslyXYWithRotaryForCalibration_Process;
        processMap_["StopMovingContinuouslyXY"] = StopMovingContinuouslyXY_Process;
        processMap_["StopMovingContinuouslyXR"] = StopMovingContinuouslyXR_Process;
        processMap_["MoveIncrementallyXY"] = MoveIncrementallyXY_Process;
        processMap_["MoveIncrementallyXR"] = MoveIncrementallyXR_Process;
        processMap_["MoveIncrementallyXYWithRotary"] = MoveIncrementallyXYWithRotary_Process;
        processMap_["MoveIncrementallyXYWithRotaryForCalibration"] = MoveIncrementallyXYWithRotaryForCalibration_Process;
        processMap_["GoToXY"] = GoToXY_Process;
        processMap_["GoToXYWithRotary"] = GoToXYWithRotary_Process;
        processMap_["GoToXYWithRotaryForCalibration"] = GoToXYWithRotaryForCalibration_Process;
        processMap_["GoToXR"] = GoToXR_Process;
        processMap_["GoToRInPlace"] = GoToRInPlace_Process;
        processMap_["HomeXY"] = HomeXY_Process;
        processMap_["HomeR"] = HomeR_Process;
        processMap_["MoveContinuouslyZ"] = MoveContinuouslyZ_Process;
        processMap_["MoveContinuouslyZWithRotary"] = MoveContinuouslyZWithRotary_Process;
        processMap_["MoveContinuouslyZForCalibration"] = MoveContinuouslyZForCalibration_Process;
        processMap_["StopMovingContinuouslyZ"] = StopMovingContinuouslyZ_Process;
        processMap_["MoveIncrementallyZ"] = MoveIncrementallyZ_Process;
        processMap_["MoveIncrementallyZWithRotary"] = MoveIncrementallyZWithRotary_Process;
        processMap_["MoveIncrementallyZForCalibration"] = MoveIncrementallyZForCalibration_Process;
        processMap_["MoveToZ"] = MoveToZ_Process;
        processMap_["MoveToZWithRotary"] = MoveToZWithRotary_Process;
        processMap_["HomeZ"] = HomeZ_Process;
        processMap_["MoveContinuouslyC"] = MoveContinuouslyC_Process;
        processMap_["MoveContinuouslyCWithRotary"] = MoveContinuouslyCWithRotary_Process;
        processMap_["StopMovingContinuouslyC"] = StopMovingContinuouslyC_Process;
        processMap_["MoveIncrementallyC"] = MoveIncrementallyC_Process;
        processMap_["MoveIncrementallyCWithRotary"] = MoveIncrementallyCWithRotary_Process;
        processMap_["MoveToC"] = MoveToC_Process;
        processMap_["MoveToCWithRotary"] = MoveToCWithRotary_Process;
        processMap_["HomeC"] = HomeC_Process;
        processMap_["AutofocusLaserXY"] = AutofocusLaserXY_Process;
        processMap_["AutofocusLaserXR"] = AutofocusLaserXR_Process;
        processMap_["ExtendLaserAutofocusProbe"] = ExtendLaserAutofocusProbe_Process;
        processMap_["RetractLaserAutofocusProbe"] = RetractLaserAutofocusProbe_Process;
        processMap_["SetLaserAutofocusProbeExtendedInductance"] = SetLaserAutofocusProbeExtendedInductance_Process;
        processMap_["SetLaserAutofocusProbeRetractedInductance"] = SetLaserAutofocusProbeRetractedInductance_Process;
        processMap_["RecordLaserAutofocusProbeExtendedInductance"] = RecordLaserAutofocusProbeExtendedInductance_Process;
        processMap_["RecordLaserAutofocusProbeRetractedInductance"] = RecordLaserAutofocusProbeRetractedInductance_Process;
        processMap_["IsLaserAutofocusProbeInductanceCalibrated"] = IsLaserAutofocusProbeInductanceCalibrated_Process;
        processMap_["CalibrateYAxis"] = CalibrateYAxis_Process;
        processMap_["SetY1Y2HomingOffset"] = SetY1Y2HomingOffset_Process;
        processMap_["GetRotaryHomingOffsetSteps"] = GetRotaryHomingOffsetSteps_Process;
        processMap_["SetRotaryHomingOffsetSteps"] = SetRotaryHomingOffsetSteps_Process;
        // Long names like this one still have to match the client's method name character for
        // character, or the call is rejected as an invalid method name.
        processMap_["ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics"] = ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_Process;
        processMap_["SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics"] = SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_Process;
        processMap_["GetMotorCurrent"] = GetMotorCurrent_Process;
        processMap_["GetDefaultAlignmentConfiguration"] = GetDefaultAlignmentConfiguration_Process;
        processMap_["GetDefaultAlignmentPositions"] = GetDefaultAlignmentPositions_Process;
        processMap_["FireLaserForAlignment"] = FireLaserForAlignment_Process;
        processMap_["GetPeriodicStatus"] = GetPeriodicStatus_Process;
        processMap_["DiagnosticCommandResponse"] = DiagnosticCommandResponse_Process;
        processMap_["GetCameraImage"] = GetCameraImage_Process;
        processMap_["StartCameraImagesOfArea"] = StartCameraImagesOfArea_Process;
        processMap_["StartCameraImagesOfCenters"] = StartCameraImagesOfCenters_Process;
        processMap_["StopCameraImages"] = StopCameraImages_Process;
        processMap_["ClearCameraCalibration"] = ClearCameraCalibration_Process;
        processMap_["MarkLaserToCameraOffsetCalibrationPattern"] = MarkLaserToCameraOffsetCalibrationPattern_Process;
        processMap_["DetermineLaserToCarriageCameraOffset"] = DetermineLaserToCarriageCameraOffset_Process;
        processMap_["CalibrateCarriageCameraDistortion"] = CalibrateCarriageCameraDistortion_Process;
        processMap_["CalibrateCarriageCameraPerspective"] = CalibrateCarriageCameraPerspective_Process;
        processMap_["SetCameraExposureMode"] = SetCameraExposureMode_Process;
        processMap_["SetCameraManualExposure"] = SetCameraManualExposure_Process;
        processMap_["MoveToCalibrationPosition"] = MoveToCalibrationPosition_Process;
        processMap_["ConfirmFiducialLocations"] = ConfirmFiducialLocations_Process;
        processMap_["GetNumberOfPowerDensityOpticsCalibrationStages"] = GetNumberOfPowerDensityOpticsCalibrationStages_Process;
        processMap_["MarkPowerDensityOpticsCalibrationPattern"] = MarkPowerDensityOpticsCalibrationPattern_Process;
        processMap_["RecordBestPowerDensityOpticsCalibrationMarking"] = RecordBestPowerDensityOpticsCalibrationMarking_Process;
        processMap_["CancelPowerDensityOpticsCalibration"] = CancelPowerDensityOpticsCalibration_Process;
        processMap_["CalibrateDoorCameraLens"] = CalibrateDoorCameraLens_Process;
        processMap_["MarkDoorCameraPerspectiveCalibrationPattern"] = MarkDoorCameraPerspectiveCalibrationPattern_Process;
        processMap_["CalibrateDoorCameraPerspective"] = CalibrateDoorCameraPerspective_Process;
        processMap_["GetCameraCalibrationImageDescription"] = GetCameraCalibrationImageDescription_Process;
        processMap_["MarkDimensionalCalibrationPattern"] = MarkDimensionalCalibrationPattern_Process;
        processMap_["CalibrateXYDimensionsWithDimensions"] = CalibrateXYDimensionsWithDimensions_Process;
        processMap_["CalibrateXYDimensionsWithScales"] = CalibrateXYDimensionsWithScales_Process;
        processMap_["UncalibrateXYDimensions"] = UncalibrateXYDimensions_Process;
        processMap_["DimensionalCalibrationDimensionsToScales"] = DimensionalCalibrationDimensionsToScales_Process;
        processMap_["GetRasterTuningPossibleAnswers"] = GetRasterTuningPossibleAnswers_Process;
        processMap_["MarkRasterTuningCalibrationPattern"] = MarkRasterTuningCalibrationPattern_Process;
        processMap_["ResetRasterTuningCalibration"] = ResetRasterTuningCalibration_Process;
        processMap_["RecordBestRasterTuningCalibrationMarking"] = RecordBestRasterTuningCalibrationMarking_Process;
        processMap_["SaveAutomationSettings"] = SaveAutomationSettings_Process;
        processMap_["RaiseDoor"] = RaiseDoor_Process;
        processMap_["RaiseDoorAStep"] = RaiseDoorAStep_Process;
        processMap_["LowerDoor"] = LowerDoor_Process;
        processMap_["LowerDoorANotchForCalibration"] = LowerDoorANotchForCalibration_Process;
        processMap_["LowerDoorAStep"] = LowerDoorAStep_Process;
        processMap_["StopDoor"] = StopDoor_Process;
        processMap_["SetDoorHomePosition"] = SetDoorHomePosition_Process;
        processMap_["SlowDoorBounce"] = SlowDoorBounce_Process;
        processMap_["CalibrateDoor"] = CalibrateDoor_Process;
        processMap_["ClearDoorOverTemperatureCount"] = ClearDoorOverTemperatureCount_Process;
        processMap_["SetDoorOpenPosition"] = SetDoorOpenPosition_Process;
        processMap_["StartDoorCycleMode"] = StartDoorCycleMode_Process;
        processMap_["StopDoorCycleMode"] = StopDoorCycleMode_Process;
        processMap_["ExecuteDebugCommand"] = ExecuteDebugCommand_Process;
        processMap_["CancelTask"] = CancelTask_Process;
        processMap_["SetSerialNumber"] = SetSerialNumber_Process;
        processMap_["SetModelNumber"] = SetModelNumber_Process;
      }

      /// <summary>
      /// Handles one message per call. It returns true after a handler runs and also after an
      /// unknown name is answered with an error. It returns false only when an IOException stops
      /// the exchange, so a caller looping on the result can tell when to stop reading from this
      /// connection.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          // The header gives the method name used for the lookup and the SeqID that every reply
          // must echo. The rest of the message, the arguments struct and the message end, is left
          // on the stream for whichever code runs next.
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is not registered, and that null is what
          // selects the error branch below.
          processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // The arguments of the unknown call are still on the stream. Skipping them as one
            // struct and then reading the message end keeps the input aligned, so the next
            // ReadMessageBegin starts at the next message and not in the middle of this one.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // UnknownMethod marks the failure as a bad method name, not a fault inside the
            // service. The message quotes the name received, for example "Invalid method name:
            // 'Foo'".
            TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            // The reply carries the requested name and the original SeqID so the client can match
            // the error to the call it made. The Exception message type tells it to read a
            // TApplicationException and not a result struct.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushing pushes the error out at once instead of leaving it buffered until the next
            // write.
            oprot.Transport.Flush();
            // An unknown name is answered normally, so the connection stays usable for later
            // calls.
            return true;
          }
          // The handler continues reading from the same stream, from the arguments struct onward.
          // It gets the SeqID because it writes its own reply header.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // A stream-level I/O failure here is reported only through the false return value; no
          // reply is attempted.
          return false;
        }
        return true;
      }

      /// <summary>
      /// Each handler below follows this order: read the args, end the input message, call the
      /// implementation, then write one reply message. Reading and ending the input before any
      /// output leaves the input stream positioned at the next message, whatever happens during the
      /// call.
      /// </summary>
      public void ValidateApiVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        ValidateApiVersion_args args = new ValidateApiVersion_args();
        // Fills args from the protocol. ApiVersion, which the call below uses, is read from this
        // struct.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        // The result struct holds whatever outcome is sent back. Because the interface call
        // returns nothing, only the declared exception field can be set here.
        ValidateApiVersion_result result = new ValidateApiVersion_result();
        try {
          try {
            // A void call. If it returns normally, the result is written with no fields set, and
            // the client takes that as success.
            iface_.ValidateApiVersion(args.ApiVersion);
          } catch (ClientApiVersionDoesNotMatchServer clientApiVersionDoesNotMatchServer) {
            // A declared service exception is not an error at the protocol level. It is stored in
            // the result and sent inside a normal Reply, so the client can rethrow it as the same
            // typed exception.
            result.ClientApiVersionDoesNotMatchServer = clientApiVersionDoesNotMatchServer;
          }
          oprot.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Both branches have begun a message, Reply or Exception, so ending and flushing here
        // completes whichever one was started.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Takes a session id and declares three exceptions, each with its own field in the result.
      /// Only one field can be set, because the call stops at the first throw.
      /// </summary>
      public void TurnOnMachine_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnOnMachine_args args = new TurnOnMachine_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnOnMachine_result result = new TurnOnMachine_result();
        try {
          try {
            // The session id is passed straight from the arguments. Whether it is valid is up to
            // the implementation, which signals a problem by throwing NotLoggedIn.
            iface_.TurnOnMachine(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          oprot.WriteMessageBegin(new TMessage("TurnOnMachine", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnOnMachine", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Built the same way as TurnOnMachine_Process: same argument shape, same three declared
      /// exceptions and same result fields. Only the interface method and the reply name differ.
      /// </summary>
      public void TurnOffMachine_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        TurnOffMachine_args args = new TurnOffMachine_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        TurnOffMachine_result result = new TurnOffMachine_result();
        try {
          try {
            iface_.TurnOffMachine(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            result.MachineProblems = machineProblems;
          }
          // The reply name must stay "TurnOffMachine" to match the incoming call. A mismatched
          // name would make the client reject the reply.
          oprot.WriteMessageBegin(new TMessage("TurnOffMachine", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("TurnOffMachine", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The arguments struct has no fields that this handler uses. It is still read and the
      /// message ended so that the input is consumed exactly up to the next message.
      /// </summary>
      public void GetCopyrightText_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        GetCopyrightText_args args = new GetCopyrightText_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        GetCopyrightText_result result = new GetCopyrightText_result();
        try {
          try {
            // Success is assigned only when the call returns. If InterruptingError is thrown,
            // Success stays unset and the reply carries just the exception, so the client sees one
            // outcome and not both.
            result.Success = iface_.GetCopyrightText();
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          }
          oprot.WriteMessageBegin(new TMessage("GetCopyrightText", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The leading space in " Internal error." is part of the text every handler sends and
          // reaches the client unchanged.
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("GetCopyrightText", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns a value, which is stored in Success, and declares two exceptions. So a reply holds
      /// either the returned value or exactly one of InterruptingError and NotLoggedIn.
      /// </summary>
      public void PcSupportsCameraDistortionCalibration_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        PcSupportsCameraDistortionCalibration_args args = new PcSupportsCameraDistortionCalibration_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        PcSupportsCameraDistortionCalibration_result result = new PcSupportsCameraDistortionCalibration_result();
        try {
          try {
            // Any exception other than the two caught here skips the Reply entirely and becomes
            // the generic InternalError message below.
            result.Success = iface_.PcSupportsCameraDistortionCalibration(args.SessionId);
          } catch (InterruptingError interruptingError) {
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            result.NotLoggedIn = notLoggedIn;
          }
          oprot.WriteMessageBegin(new TMessage("PcSupportsCameraDistortionCalibration", TMessageType.Reply, seqid));
          result.Write(oprot);
        } catch (TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.InternalError," Internal error.");
          oprot.WriteMessageBegin(new TMessage("PcSupportsCameraDistortionCalibration", TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // As in every handler, the output message is closed and flushed after either the Reply or
        // the Exception branch, so each call gets exactly one complete response.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }
  }
}
