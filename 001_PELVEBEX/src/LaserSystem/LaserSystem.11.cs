/*
 * Incoming requests are routed by method name to handlers that call a LaserSystem.IAsync
 * implementation and write the reply. The constructor stores the implementation in iface_ and
 * fills processMap_, which maps each name to its handler. ProcessAsync reads the message header,
 * finds the handler and awaits it; if no handler matches, it skips the arguments and answers with
 * an UnknownMethod exception. Each handler reads its argument struct, ends the incoming message,
 * and then calls iface_. It puts any declared exception into the result struct, writes a Reply,
 * and converts other failures into an InternalError Exception message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
      internal partial class LaserSystem
  {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor
    {
      /// <summary>
      /// Keys are the method names exactly as they appear in the message header; the default string
      /// comparer makes lookups ordinal and case-sensitive. The shown code fills this map only in
      /// the constructor, and ProcessAsync only reads it.
      /// </summary>
      protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();

      /// <summary>
      /// The iface_ field assigned here is the target of every handler's call. Each map entry binds
      /// a wire name to the handler of the same name with the suffix _ProcessAsync. A misspelled
      /// key sends matching requests down the UnknownMethod path. Assigning through the indexer
      /// means a repeated key silently replaces the earlier handler instead of throwing.
      /// </summary>
      public AsyncProcessor(LaserSystem.IAsync iface)
      {
        iface_ = iface;
        // ProcessAsync accepts only the names registered in this list; any other name gets an
        // Invalid method name exception reply.
        processMap_["ValidateApiVersion"] = ValidateApiVersion_ProcessAsync;
        processMap_["TurnOnMachine"] = TurnOnMachine_ProcessAsync;
        processMap_["TurnOffMachine"] = TurnOffMachine_ProcessAsync;
        processMap_["GetCopyrightText"] = GetCopyrightText_ProcessAsync;
        processMap_["PcSupportsCameraDistortionCalibration"] = PcSupportsCameraDistortionCalibration_ProcessAsync;
        processMap_["GetSystemProperties"] = GetSystemProperties_ProcessAsync;
        processMap_["ChangeMachineSettings"] = ChangeMachineSettings_ProcessAsync;
        processMap_["ChangeSettings"] = ChangeSettings_ProcessAsync;
        processMap_["DisplayNonGuiError"] = DisplayNonGuiError_ProcessAsync;
        processMap_["DisplayNonGuiInformation"] = DisplayNonGuiInformation_ProcessAsync;
        processMap_["GetRecentEvents"] = GetRecentEvents_ProcessAsync;
        processMap_["WaitForStatusChange"] = WaitForStatusChange_ProcessAsync;
        processMap_["RecordMessage"] = RecordMessage_ProcessAsync;
        processMap_["SetControlPanelLedState"] = SetControlPanelLedState_ProcessAsync;
        processMap_["SetLaserPortDiodeMode"] = SetLaserPortDiodeMode_ProcessAsync;
        processMap_["RestoreLaserDiodeModes"] = RestoreLaserDiodeModes_ProcessAsync;
        processMap_["SetLedLighting"] = SetLedLighting_ProcessAsync;
        processMap_["SetLaserId"] = SetLaserId_ProcessAsync;
        processMap_["SetVacuumHoldDownFraction"] = SetVacuumHoldDownFraction_ProcessAsync;
        processMap_["SetZeroXFieldPosition"] = SetZeroXFieldPosition_ProcessAsync;
        processMap_["SetZeroYFieldPosition"] = SetZeroYFieldPosition_ProcessAsync;
        processMap_["ResetZeroYFieldPosition"] = ResetZeroYFieldPosition_ProcessAsync;
        processMap_["WriteAutomationOutputPin"] = WriteAutomationOutputPin_ProcessAsync;
        processMap_["RunJobs"] = RunJobs_ProcessAsync;
        processMap_["PauseJob"] = PauseJob_ProcessAsync;
        processMap_["ResumeJob"] = ResumeJob_ProcessAsync;
        processMap_["StopJob"] = StopJob_ProcessAsync;
        processMap_["GetReferenceMachine"] = GetReferenceMachine_ProcessAsync;
        processMap_["GetFiberWaveformsAndFrequencies"] = GetFiberWaveformsAndFrequencies_ProcessAsync;
        processMap_["SaveRotaryYOffset"] = SaveRotaryYOffset_ProcessAsync;
        processMap_["ResetRotaryZOffset"] = ResetRotaryZOffset_ProcessAsync;
        processMap_["SaveRotaryZOffset"] = SaveRotaryZOffset_ProcessAsync;
        processMap_["ResetCuttingTableZOffset"] = ResetCuttingTableZOffset_ProcessAsync;
        processMap_["SaveCuttingTableZOffset"] = SaveCuttingTableZOffset_ProcessAsync;
        processMap_["GetDefaultSuperSpeedDeflections"] = GetDefaultSuperSpeedDeflections_ProcessAsync;
        processMap_["HomeSuperSpeed"] = HomeSuperSpeed_ProcessAsync;
        processMap_["DeflectMirrors"] = DeflectMirrors_ProcessAsync;
        processMap_["GetUacStatus"] = GetUacStatus_ProcessAsync;
        processMap_["GetHostComputerInformation"] = GetHostComputerInformation_ProcessAsync;
        processMap_["UpdateControlFileSettings"] = UpdateControlFileSettings_ProcessAsync;
        processMap_["UpdateLayerSettings"] = UpdateLayerSettings_ProcessAsync;
        processMap_["WriteLaserSerialNumber"] = WriteLaserSerialNumber_ProcessAsync;
        processMap_["WriteLaserTickleParams"] = WriteLaserTickleParams_ProcessAsync;
        processMap_["ClearLaserErrorLog"] = ClearLaserErrorLog_ProcessAsync;
        processMap_["SetAirAssist"] = SetAirAssist_ProcessAsync;
        processMap_["TurnCompressorOn"] = TurnCompressorOn_ProcessAsync;
        processMap_["TurnCompressorOff"] = TurnCompressorOff_ProcessAsync;
        processMap_["EnableServo"] = EnableServo_ProcessAsync;
        processMap_["TurnUacOn"] = TurnUacOn_ProcessAsync;
        processMap_["TurnUacOff"] = TurnUacOff_ProcessAsync;
        processMap_["TurnAirCleanerCartOn"] = TurnAirCleanerCartOn_ProcessAsync;
        processMap_["TurnAirCleanerCartOff"] = TurnAirCleanerCartOff_ProcessAsync;
        processMap_["ResetTransmissionFailureCounts"] = ResetTransmissionFailureCounts_ProcessAsync;
        processMap_["QueryJobRecords"] = QueryJobRecords_ProcessAsync;
        processMap_["ResetDistanceTraveled"] = ResetDistanceTraveled_ProcessAsync;
        processMap_["ActivateAirCleanerCartFilter"] = ActivateAirCleanerCartFilter_ProcessAsync;
        processMap_["MoveContinuouslyXY"] = MoveContinuouslyXY_ProcessAsync;
        processMap_["MoveContinuouslyXR"] = MoveContinuouslyXR_ProcessAsync;
        processMap_["MoveContinuouslyXYWithRotary"] = MoveContinuouslyXYWithRotary_ProcessAsync;
        processMap_["MoveContinuouslyXYWithRotaryForCalibration"] = MoveContinuouslyXYWithRotaryForCalibration_ProcessAsync;
        processMap_["StopMovingContinuouslyXY"] = StopMovingContinuouslyXY_ProcessAsync;
        processMap_["StopMovingContinuouslyXR"] = StopMovingContinuouslyXR_ProcessAsync;
        processMap_["MoveIncrementallyXY"] = MoveIncrementallyXY_ProcessAsync;
        processMap_["MoveIncrementallyXR"] = MoveIncrementallyXR_ProcessAsync;
        processMap_["MoveIncrementallyXYWithRotary"] = MoveIncrementallyXYWithRotary_ProcessAsync;
        processMap_["MoveIncrementallyXYWithRotaryForCalibration"] = MoveIncrementallyXYWithRotaryForCalibration_ProcessAsync;
        processMap_["GoToXY"] = GoToXY_ProcessAsync;
        processMap_["GoToXYWithRotary"] = GoToXYWithRotary_ProcessAsync;
        processMap_["GoToXYWithRotaryForCalibration"] = GoToXYWithRotaryForCalibration_ProcessAsync;
        processMap_["GoToXR"] = GoToXR_ProcessAsync;
        processMap_["GoToRInPlace"] = GoToRInPlace_ProcessAsync;
        processMap_["HomeXY"] = HomeXY_ProcessAsync;
        processMap_["HomeR"] = HomeR_ProcessAsync;
        processMap_["MoveContinuouslyZ"] = MoveContinuouslyZ_ProcessAsync;
        processMap_["MoveContinuouslyZWithRotary"] = MoveContinuouslyZWithRotary_ProcessAsync;
        processMap_["MoveContinuouslyZForCalibration"] = MoveContinuouslyZForCalibration_ProcessAsync;
        processMap_["StopMovingContinuouslyZ"] = StopMovingContinuouslyZ_ProcessAsync;
        processMap_["MoveIncrementallyZ"] = MoveIncrementallyZ_ProcessAsync;
        processMap_["MoveIncrementallyZWithRotary"] = MoveIncrementallyZWithRotary_ProcessAsync;
        processMap_["MoveIncrementallyZForCalibration"] = MoveIncrementallyZForCalibration_ProcessAsync;
        processMap_["MoveToZ"] = MoveToZ_ProcessAsync;
        processMap_["MoveToZWithRotary"] = MoveToZWithRotary_ProcessAsync;
        processMap_["HomeZ"] = HomeZ_ProcessAsync;
        processMap_["MoveContinuouslyC"] = MoveContinuouslyC_ProcessAsync;
        processMap_["MoveContinuouslyCWithRotary"] = MoveContinuouslyCWithRotary_ProcessAsync;
        processMap_["StopMovingContinuouslyC"] = StopMovingContinuouslyC_ProcessAsync;
        processMap_["MoveIncrementallyC"] = MoveIncrementallyC_ProcessAsync;
        processMap_["MoveIncrementallyCWithRotary"] = MoveIncrementallyCWithRotary_ProcessAsync;
        processMap_["MoveToC"] = MoveToC_ProcessAsync;
        processMap_["MoveToCWithRotary"] = MoveToCWithRotary_ProcessAsync;
        processMap_["HomeC"] = HomeC_ProcessAsync;
        processMap_["AutofocusLaserXY"] = AutofocusLaserXY_ProcessAsync;
        processMap_["AutofocusLaserXR"] = AutofocusLaserXR_ProcessAsync;
        processMap_["ExtendLaserAutofocusProbe"] = ExtendLaserAutofocusProbe_ProcessAsync;
        processMap_["RetractLaserAutofocusProbe"] = RetractLaserAutofocusProbe_ProcessAsync;
        processMap_["SetLaserAutofocusProbeExtendedInductance"] = SetLaserAutofocusProbeExtendedInductance_ProcessAsync;
        processMap_["SetLaserAutofocusProbeRetractedInductance"] = SetLaserAutofocusProbeRetractedInductance_ProcessAsync;
        processMap_["RecordLaserAutofocusProbeExtendedInductance"] = RecordLaserAutofocusProbeExtendedInductance_ProcessAsync;
        processMap_["RecordLaserAutofocusProbeRetractedInductance"] = RecordLaserAutofocusProbeRetractedInductance_ProcessAsync;
        processMap_["IsLaserAutofocusProbeInductanceCalibrated"] = IsLaserAutofocusProbeInductanceCalibrated_ProcessAsync;
        processMap_["CalibrateYAxis"] = CalibrateYAxis_ProcessAsync;
        processMap_["SetY1Y2HomingOffset"] = SetY1Y2HomingOffset_ProcessAsync;
        processMap_["GetRotaryHomingOffsetSteps"] = GetRotaryHomingOffsetSteps_ProcessAsync;
        processMap_["SetRotaryHomingOffsetSteps"] = SetRotaryHomingOffsetSteps_ProcessAsync;
        processMap_["ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics"] = ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_ProcessAsync;
        processMap_["SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics"] = SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics_ProcessAsync;
        processMap_["GetMotorCurrent"] = GetMotorCurrent_ProcessAsync;
        processMap_["GetDefaultAlignmentConfiguration"] = GetDefaultAlignmentConfiguration_ProcessAsync;
        processMap_["GetDefaultAlignmentPositions"] = GetDefaultAlignmentPositions_ProcessAsync;
        processMap_["FireLaserForAlignment"] = FireLaserForAlignment_ProcessAsync;
        processMap_["GetPeriodicStatus"] = GetPeriodicStatus_ProcessAsync;
        processMap_["DiagnosticCommandResponse"] = DiagnosticCommandResponse_ProcessAsync;
        processMap_["GetCameraImage"] = GetCameraImage_ProcessAsync;
        processMap_["StartCameraImagesOfArea"] = StartCameraImagesOfArea_ProcessAsync;
        processMap_["StartCameraImagesOfCenters"] = StartCameraImagesOfCenters_ProcessAsync;
        processMap_["StopCameraImages"] = StopCameraImages_ProcessAsync;
        processMap_["ClearCameraCalibration"] = ClearCameraCalibration_ProcessAsync;
        processMap_["MarkLaserToCameraOffsetCalibrationPattern"] = MarkLaserToCameraOffsetCalibrationPattern_ProcessAsync;
        processMap_["DetermineLaserToCarriageCameraOffset"] = DetermineLaserToCarriageCameraOffset_ProcessAsync;
        processMap_["CalibrateCarriageCameraDistortion"] = CalibrateCarriageCameraDistortion_ProcessAsync;
        processMap_["CalibrateCarriageCameraPerspective"] = CalibrateCarriageCameraPerspective_ProcessAsync;
        processMap_["SetCameraExposureMode"] = SetCameraExposureMode_ProcessAsync;
        processMap_["SetCameraManualExposure"] = SetCameraManualExposure_ProcessAsync;
        processMap_["MoveToCalibrationPosition"] = MoveToCalibrationPosition_ProcessAsync;
        processMap_["ConfirmFiducialLocations"] = ConfirmFiducialLocations_ProcessAsync;
        processMap_["GetNumberOfPowerDensityOpticsCalibrationStages"] = GetNumberOfPowerDensityOpticsCalibrationStages_ProcessAsync;
        processMap_["MarkPowerDensityOpticsCalibrationPattern"] = MarkPowerDensityOpticsCalibrationPattern_ProcessAsync;
        processMap_["RecordBestPowerDensityOpticsCalibrationMarking"] = RecordBestPowerDensityOpticsCalibrationMarking_ProcessAsync;
        processMap_["CancelPowerDensityOpticsCalibration"] = CancelPowerDensityOpticsCalibration_ProcessAsync;
        processMap_["CalibrateDoorCameraLens"] = CalibrateDoorCameraLens_ProcessAsync;
        processMap_["MarkDoorCameraPerspectiveCalibrationPattern"] = MarkDoorCameraPerspectiveCalibrationPattern_ProcessAsync;
        processMap_["CalibrateDoorCameraPerspective"] = CalibrateDoorCameraPerspective_ProcessAsync;
        processMap_["GetCameraCalibrationImageDescription"] = GetCameraCalibrationImageDescription_ProcessAsync;
        processMap_["MarkDimensionalCalibrationPattern"] = MarkDimensionalCalibrationPattern_ProcessAsync;
        processMap_["CalibrateXYDimensionsWithDimensions"] = CalibrateXYDimensionsWithDimensions_ProcessAsync;
        processMap_["CalibrateXYDimensionsWithScales"] = CalibrateXYDimensionsWithScales_ProcessAsync;
        processMap_["UncalibrateXYDimensions"] = UncalibrateXYDimensions_ProcessAsync;
        processMap_["DimensionalCalibrationDimensionsToScales"] = DimensionalCalibrationDimensionsToScales_ProcessAsync;
        processMap_["GetRasterTuningPossibleAnswers"] = GetRasterTuningPossibleAnswers_ProcessAsync;
        processMap_["MarkRasterTuningCalibrationPattern"] = MarkRasterTuningCalibrationPattern_ProcessAsync;
        processMap_["ResetRasterTuningCalibration"] = ResetRasterTuningCalibration_ProcessAsync;
        processMap_["RecordBestRasterTuningCalibrationMarking"] = RecordBestRasterTuningCalibrationMarking_ProcessAsync;
        processMap_["SaveAutomationSettings"] = SaveAutomationSettings_ProcessAsync;
        processMap_["RaiseDoor"] = RaiseDoor_ProcessAsync;
        processMap_["RaiseDoorAStep"] = RaiseDoorAStep_ProcessAsync;
        processMap_["LowerDoor"] = LowerDoor_ProcessAsync;
        processMap_["LowerDoorANotchForCalibration"] = LowerDoorANotchForCalibration_ProcessAsync;
        processMap_["LowerDoorAStep"] = LowerDoorAStep_ProcessAsync;
        processMap_["StopDoor"] = StopDoor_ProcessAsync;
        processMap_["SetDoorHomePosition"] = SetDoorHomePosition_ProcessAsync;
        processMap_["SlowDoorBounce"] = SlowDoorBounce_ProcessAsync;
        processMap_["CalibrateDoor"] = CalibrateDoor_ProcessAsync;
        processMap_["ClearDoorOverTemperatureCount"] = ClearDoorOverTemperatureCount_ProcessAsync;
        processMap_["SetDoorOpenPosition"] = SetDoorOpenPosition_ProcessAsync;
        processMap_["StartDoorCycleMode"] = StartDoorCycleMode_ProcessAsync;
        processMap_["StopDoorCycleMode"] = StopDoorCycleMode_ProcessAsync;
        processMap_["ExecuteDebugCommand"] = ExecuteDebugCommand_ProcessAsync;
        processMap_["CancelTask"] = CancelTask_ProcessAsync;
        processMap_["SetSerialNumber"] = SetSerialNumber_ProcessAsync;
        processMap_["SetModelNumber"] = SetModelNumber_ProcessAsync;
      }

      /// <summary>
      /// The result is true whenever a message was consumed and answered, including unknown names,
      /// and false only when an IOException escapes reading, dispatch or writing. Other exceptions,
      /// such as the TTransportException that handlers rethrow, are not caught here and propagate
      /// to the caller.
      /// </summary>
      public async System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          var msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // For a name that is not in the map, TryGetValue sets fn to its default, null, which is
          // what the following check relies on.
          processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // The unread argument struct is skipped and the message is ended so the input stream
            // sits at the start of the next message. Without this, the argument bytes would be
            // parsed as the next message header.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            // The error text includes the requested name. For example, a request named "Foo"
            // produces "Invalid method name: 'Foo'".
            var x = new TApplicationException (TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            // The reply reuses the request's name and SeqID so the sender can match this exception
            // to the call it made.
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, Thrift.Protocol.TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushing pushes the buffered bytes onto the transport; until then, the exception
            // reply may not have been sent.
            oprot.Transport.Flush();
            return true;
          }

          // The handler reads the rest of the message itself (arguments and message end) and
          // writes and flushes its own reply, so nothing more is done here after it completes.
          await fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // An IOException during any step is reported as false rather than thrown; no reply is
          // attempted for it.
          return false;
        }

        return true;
      }

      /// <summary>
      /// All handlers in this class follow the same fixed order: read the arguments, end the input
      /// message, call iface_, then write exactly one message (Reply or Exception), end it and
      /// flush.
      /// </summary>
      public async System.Threading.Tasks.Task ValidateApiVersion_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.ValidateApiVersion_args args = new LaserSystem.ValidateApiVersion_args();
        args.Read(iprot);
        // The input message is ended before the interface call, so it is fully consumed even if
        // the call throws.
        iprot.ReadMessageEnd();
        LaserSystem.ValidateApiVersion_result result = new LaserSystem.ValidateApiVersion_result();
        // The outer try separates transport failures, which are rethrown, from every other
        // failure, which becomes an InternalError reply. The inner try catches only the declared
        // exception types.
        try {
          try {
            // The interface call produces no value, so a successful Reply carries a result struct
            // with no exception field assigned.
            await iface_.ValidateApiVersionAsync(args.ApiVersion);
          } catch (ClientApiVersionDoesNotMatchServer clientApiVersionDoesNotMatchServer) {
            // The declared exception is sent inside a normal Reply as a field of the result
            // struct, not as an Exception-type message.
            result.ClientApiVersionDoesNotMatchServer = clientApiVersionDoesNotMatchServer;
          }
          // WriteMessageBegin runs only after the interface call has returned or a declared
          // exception was captured. An undeclared exception from the call therefore reaches the
          // outer catch before anything has been written for this message.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          // Rethrowing skips WriteMessageEnd and Flush below, so no reply is completed over a
          // transport that has already failed.
          throw;
        } catch (Exception ex) {
          // The full exception, including its stack trace, goes only to standard error. The client
          // receives just a generic InternalError, with the same name and seqid as the request.
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ValidateApiVersion", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // Both branches reach this point: the Reply path and the InternalError path each need
        // their message ended and flushed here.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// This handler follows the same read, call, write sequence as
      /// ValidateApiVersion_ProcessAsync, but three declared exception types can be captured into
      /// the result.
      /// </summary>
      public async System.Threading.Tasks.Task TurnOnMachine_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        LaserSystem.TurnOnMachine_args args = new LaserSystem.TurnOnMachine_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        LaserSystem.TurnOnMachine_result result = new LaserSystem.TurnOnMachine_result();
        try {
          try {
            // Only the SessionId from the arguments is passed; the call returns no value.
            await iface_.TurnOnMachineAsync(args.SessionId);
          } catch (InterruptingError interruptingError) {
            // Only the field matching the caught exception is assigned. For example, if the call
            // throws NotLoggedIn, only result.NotLoggedIn is set, and the Reply carries that
            // single exception.
            result.InterruptingError = interruptingError;
          } catch (PELVEBEX.Users.NotLoggedIn notLoggedIn) {
            // This exception type lives in the PELVEBEX.Users namespace, unlike the other two
            // declared types here.
            result.NotLoggedIn = notLoggedIn;
          } catch (UnrecoverableMachineProblems machineProblems) {
            // The result field is named MachineProblems while the exception type is
            // UnrecoverableMachineProblems; both the field name and the type name matter when
            // changing this mapping.
            result.MachineProblems = machineProblems;
          }
          // As in the other handler, the Reply header is written only after the call has finished,
          // so an undeclared exception from the call never leaves a half-written Reply behind.
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnOnMachine", Thrift.Protocol.TMessageType.Reply, seqid)); 
          result.Write(oprot);
        } catch (Thrift.Transport.TTransportException) {
          throw;
        } catch (Exception ex) {
          Console.Error.WriteLine("Error occurred in processor:");
          Console.Error.WriteLine(ex.ToString());
          // The InternalError carries a fixed message, so no exception detail from the handler or
          // the interface reaches the client.
          TApplicationException x = new TApplicationException (TApplicationException.ExceptionType.InternalError, " Internal error.");
          oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("TurnOnMachine", Thrift.Protocol.TMessageType.Exception, seqid));
          x.Write(oprot);
        }
        // This runs for both the Reply and the InternalError paths. A TTransportException never
        // reaches it because it is rethrown above.
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

    }


  }
}
