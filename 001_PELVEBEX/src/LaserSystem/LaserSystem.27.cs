#pragma warning disable 1591

namespace PELVEBEX.LaserSystem
{
  using System.Threading.Tasks;
  partial class LaserSystem
  {
    public interface ISync
    {
      /// <summary>
      /// Checks the specified API version to ensure compatibility with this version
      /// </summary>
      void ValidateApiVersion(ApiVersion apiVersion);
      /// <summary>
      /// Starts up the laser system
      /// </summary>
      void TurnOnMachine(int sessionId);
      /// <summary>
      /// Turns off the machine
      /// </summary>
      void TurnOffMachine(int sessionId);
      /// <summary>
      /// Gets the product copyright text
      /// </summary>
      string GetCopyrightText();
      /// <summary>
      /// Indicates whether this computer meets system requirements and can perform full camera calibrations.
      /// </summary>
      bool PcSupportsCameraDistortionCalibration(int sessionId);
      /// <summary>
      /// Gets a list of system properties, which are name-value pairs.
      /// </summary>
      System.Collections.Generic.List<SystemProperty> GetSystemProperties(int sessionId);
      /// <summary>
      /// Changes machine settings.
      /// </summary>
      void ChangeMachineSettings(int sessionId, MachineSettings settings);
      /// <summary>
      /// Changes miscellaneous settings.
      /// </summary>
      void ChangeSettings(int sessionId, LaserSystemSettings settings);
      /// <summary>
      /// Displays an error message in a non-GUI context
      /// </summary>
      void DisplayNonGuiError(string errorMessage);
      /// <summary>
      /// Displays information message in a non-GUI context
      /// </summary>
      void DisplayNonGuiInformation(string informationMessage);
      /// <summary>
      /// Retrieves the list of system events (status messages) sequenced after the specified sequence number
      /// </summary>
      System.Collections.Generic.List<Event> GetRecentEvents(int sessionID, int afterSequenceNumber);
      /// <summary>
      /// Waits until the status changes from the specified UniqueId
      ///
      /// </summary>
      Status WaitForStatusChange(int sessionId, int uniqueId);
      /// <summary>
      /// Records a raw incoming command for development debugging. This is used by the GUI, which records
      /// everything the user does.
      /// 
      /// </summary>
      void RecordMessage(int sessionId, string message);
      /// <summary>
      /// Sets a LED on the control panel
      /// </summary>
      void SetControlPanelLedState(int sessionId, ControlPanelLed led, ControlPanelLedState ledState);
      /// <summary>
      /// Sets the laser port's diode mode.
      /// 
      /// </summary>
      void SetLaserPortDiodeMode(int sessionId, LaserPort port, LaserDiodeMode laserDiodeMode);
      /// <summary>
      /// Returns the laser diode modes to their default states.
      /// </summary>
      void RestoreLaserDiodeModes(int sessionId);
      /// <summary>
      /// Adjusts the brightness of the LED lighting.
      /// 
      /// </summary>
      void SetLedLighting(int sessionId, double brightnessFraction);
      /// <summary>
      /// Sets the laser's identity
      /// 
      /// </summary>
      void SetLaserId(int sessionId, LaserPort port, LaserId id);
      /// <summary>
      /// Sets the vacuum hold-down's fan speed
      /// 
      /// </summary>
      void SetVacuumHoldDownFraction(int sessionId, double holdDownFraction);
      /// <summary>
      /// Sets the X field position to zero
      /// 
      /// </summary>
      void SetZeroXFieldPosition(int sessionId);
      /// <summary>
      /// Sets the Y field position to zero
      /// 
      /// </summary>
      void SetZeroYFieldPosition(int sessionId);
      /// <summary>
      /// Resets the Y field position to unknown
      /// 
      /// </summary>
      void ResetZeroYFieldPosition(int sessionId);
      /// <summary>
      /// Writes an automation output pin
      /// </summary>
      void WriteAutomationOutputPin(int sessionId, int portId, bool value);
      /// <summary>
      /// Runs the specified jobs.
      /// </summary>
      void RunJobs(int sessionId, int startLayerId, bool suppressDeleteAfterPrint, Thrift.Collections.THashSet<JobWarningId> enabledWarnings);
      /// <summary>
      /// Pauses the running job if there is one.
      /// 
      /// </summary>
      void PauseJob(int sessionId);
      /// <summary>
      /// Resumes the running job if there is one and it's in the paused state.
      /// 
      /// </summary>
      void ResumeJob(int sessionId);
      /// <summary>
      /// Stops the running job if there is one.
      /// </summary>
      void StopJob(int sessionId);
      /// <summary>
      /// Retrieves the reference machine.
      /// </summary>
      SelectedMachine GetReferenceMachine(int sessionId);
      /// <summary>
      /// Retrieves fiber waveforms and frequencies for the specified laser power.
      /// </summary>
      WaveformsAndFrequencies GetFiberWaveformsAndFrequencies(int sessionId, int watts);
      /// <summary>
      /// Saves the current Y location as the rotary Y offset.
      /// 
      /// This returns the value that was saved.
      /// 
      /// </summary>
      double SaveRotaryYOffset(int sessionId);
      /// <summary>
      /// Resets rotary Z offset so that it does not affect cutting table zero.
      /// 
      /// </summary>
      void ResetRotaryZOffset(int sessionId);
      /// <summary>
      /// Saves the rotary Z offset.
      /// </summary>
      void SaveRotaryZOffset(int sessionId);
      /// <summary>
      /// Resets the cutting table's Z offset.
      /// 
      /// </summary>
      void ResetCuttingTableZOffset(int sessionId);
      /// <summary>
      /// Calibrates the top surface of the cutting table.
      /// 
      /// </summary>
      void SaveCuttingTableZOffset(int sessionId);
      /// <summary>
      /// Gets default mirror deflections for Super Speed with the specified Power Density optics.
      /// </summary>
      System.Collections.Generic.Dictionary<ImageDensity, int> GetDefaultSuperSpeedDeflections(int sessionId, PowerDensityOptics powerDensityOptics);
      /// <summary>
      /// Homes the Super Speed system.
      /// 
      /// </summary>
      void HomeSuperSpeed(int sessionId);
      /// <summary>
      /// Deflects the Super Speed mirrors.
      /// 
      /// </summary>
      void DeflectMirrors(int sessionId, int deflectionSteps);
      /// <summary>
      /// Gets the UAC status.
      /// </summary>
      UacStatus GetUacStatus(int sessionId);
      /// <summary>
      /// Gets information about the host computer this laser system is running.
      /// </summary>
      HostComputer GetHostComputerInformation(int sessionId);
      /// <summary>
      /// Updates control file settings.
      /// </summary>
      void UpdateControlFileSettings(int sessionId, int controlFileId, ControlFileSettings controlFileSettings);
      /// <summary>
      /// Updates layer settings.
      /// </summary>
      void UpdateLayerSettings(int sessionId, int layerId, LayerSettings layerSettings);
      /// <summary>
      /// Writes the laser serial number.
      /// </summary>
      void WriteLaserSerialNumber(int sessionId, LaserPort laserPort, int laserSerialNumber);
      /// <summary>
      /// Writes the laser tickle parameters.
      /// </summary>
      void WriteLaserTickleParams(int sessionId, LaserPort laserPort, LaserTickle tickleParams);
      /// <summary>
      /// Clears the laser error log.
      /// </summary>
      void ClearLaserErrorLog(int sessionId, LaserPort laserPort);
      /// <summary>
      /// Sets the air assist levels.
      /// </summary>
      void SetAirAssist(int sessionId, double airFraction, double gasFraction);
      /// <summary>
      /// Turns the compressor on.
      /// </summary>
      void TurnCompressorOn(int sessionId);
      /// <summary>
      /// Turns the compressor off.
      /// </summary>
      void TurnCompressorOff(int sessionId);
      /// <summary>
      /// Enables the specified servo.
      /// </summary>
      void EnableServo(int sessionId, Axis axis, bool enabled);
      /// <summary>
      /// Turns the UAC on.
      /// </summary>
      void TurnUacOn(int sessionId);
      /// <summary>
      /// Turns the UAC off.
      /// </summary>
      void TurnUacOff(int sessionId);
      /// <summary>
      /// Turns the Air Cleaner Cart on.
      /// </summary>
      void TurnAirCleanerCartOn(int sessionId);
      /// <summary>
      /// Turns the Air Cleaner Cart off.
      /// </summary>
      void TurnAirCleanerCartOff(int sessionId);
      /// <summary>
      /// Resets transmission failure counts.
      /// </summary>
      void ResetTransmissionFailureCounts(int sessionId);
      /// <summary>
      /// Gets the job records whose start times fall within the specified range.
      /// </summary>
      System.Collections.Generic.List<JobRecord> QueryJobRecords(int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601);
      /// <summary>
      /// Resets the distance traveled counter.
      /// </summary>
      void ResetDistanceTraveled(int sessionId);
      /// <summary>
      /// Activates the Air Cleaner Cart filter with the specified activation code.
      /// 
      /// </summary>
      void ActivateAirCleanerCartFilter(int sessionId, string activationCode);
      /// <summary>
      /// Moves the X and Y axes continuously.
      /// </summary>
      void MoveContinuouslyXY(int sessionId, double directionRadians, double magnitudeFraction);
      /// <summary>
      /// Moves the X and R axes continuously.
      /// </summary>
      void MoveContinuouslyXR(int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches);
      /// <summary>
      /// Variant of MoveContinuouslyXY that takes rotary into account.
      /// </summary>
      void MoveContinuouslyXYWithRotary(int sessionId, double directionRadians, double magnitudeFraction, double diameterInches);
      /// <summary>
      /// Variant of MoveContinuouslyXYWithRotary for use during calibration.
      /// </summary>
      void MoveContinuouslyXYWithRotaryForCalibration(int sessionId, double directionRadians, double magnitudeFraction);
      /// <summary>
      /// Stops moving the specified axes continuously.
      /// </summary>
      void StopMovingContinuouslyXY(int sessionId);
      /// <summary>
      /// Stops moving the specified axes continuously.
      /// </summary>
      void StopMovingContinuouslyXR(int sessionId);
      /// <summary>
      /// Moves the specified axis incrementally.
      /// </summary>
      void MoveIncrementallyXY(int sessionId, double directionRadians, XYIncrement increment);
      /// <summary>
      /// Moves X and R incrementally.
      /// </summary>
      void MoveIncrementallyXR(int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches);
      /// <summary>
      /// Variant of MoveIncrementallyXY that takes rotary into account.
      /// </summary>
      void MoveIncrementallyXYWithRotary(int sessionId, double directionRadians, XYIncrement increment, double diameterInches);
      /// <summary>
      /// Variant of MoveIncrementallyXYWithRotary used for calibration.
      /// </summary>
      void MoveIncrementallyXYWithRotaryForCalibration(int sessionId, double directionRadians, XYIncrement increment);
      /// <summary>
      /// Moves the selected component to the specified X and Y location.
      /// </summary>
      void GoToXY(int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior);
      /// <summary>
      /// Variant of GoToXY that takes rotary into account.
      /// </summary>
      void GoToXYWithRotary(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches);
      /// <summary>
      /// Variant of GoToXYWithRotary used for calibration.
      /// </summary>
      void GoToXYWithRotaryForCalibration(int sessionId, Position2D position, MovableComponent movableComponent);
      /// <summary>
      /// Moves the selected component to the specified X and R position.
      /// </summary>
      void GoToXR(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches);
      /// <summary>
      /// Moves the R axis to the specified angle in place.
      /// </summary>
      void GoToRInPlace(int sessionId, double radians, MovableComponent movableComponent, double diameterInches);
      /// <summary>
      /// Homes the XY axes.
      /// </summary>
      void HomeXY(int sessionID);
      /// <summary>
      /// Homes the rotation axis.
      /// </summary>
      void HomeR(int sessionID);
      /// <summary>
      /// Moves the Z axis indefinitely.
      /// </summary>
      void MoveContinuouslyZ(int sessionId, ZDirection direction);
      /// <summary>
      /// Move Z continuously with rotary
      /// </summary>
      void MoveContinuouslyZWithRotary(int sessionId, ZDirection direction, double diameterInches);
      /// <summary>
      /// Move Z continuously for use in calibration.
      /// </summary>
      void MoveContinuouslyZForCalibration(int sessionId, ZDirection direction);
      /// <summary>
      /// Stops moving the Z axis continuously.
      /// </summary>
      void StopMovingContinuouslyZ(int sessionId);
      /// <summary>
      /// Moves the Z axis incrementally by one increment.
      /// </summary>
      void MoveIncrementallyZ(int sessionId, ZDirection direction, ZIncrement increment);
      /// <summary>
      /// Moves Z incrementally with rotary.
      /// </summary>
      void MoveIncrementallyZWithRotary(int sessionId, ZDirection direction, ZIncrement increment, double diameterInches);
      /// <summary>
      /// Variant of MoveIncrementallyZ used for calibration.
      /// </summary>
      void MoveIncrementallyZForCalibration(int sessionId, ZDirection direction, ZIncrement increment);
      /// <summary>
      /// Moves the Z axis to the specified position.
      /// </summary>
      void MoveToZ(int sessionId, double inches);
      /// <summary>
      /// Moves the Z axis to the specified position.
      /// </summary>
      void MoveToZWithRotary(int sessionId, double inches, double diameterInches);
      /// <summary>
      /// Homes the Z axis.
      /// </summary>
      void HomeZ(int sessionId);
      /// <summary>
      /// Moves the C axis indefinitely.
      /// </summary>
      void MoveContinuouslyC(int sessionId, double magnitudeFraction);
      /// <summary>
      /// Moves C continuously with rotary.
      /// </summary>
      void MoveContinuouslyCWithRotary(int sessionId, double magnitudeFraction, double diameter);
      /// <summary>
      /// Stops moving the C axis continuously.
      /// </summary>
      void StopMovingContinuouslyC(int sessionId);
      /// <summary>
      /// Moves the C axis incrementally by one increment.
      /// </summary>
      void MoveIncrementallyC(int sessionId, VerticalIncrement increment);
      /// <summary>
      /// Moves C incrementally with rotary.
      /// </summary>
      void MoveIncrementallyCWithRotary(int sessionId, VerticalIncrement increment, double diameter);
      /// <summary>
      /// Moves the C axis to the specified position.
      /// </summary>
      void MoveToC(int sessionId, double inches);
      /// <summary>
      /// Moves the C axis to the specified position.
      /// </summary>
      void MoveToCWithRotary(int sessionId, double inches, double diameter);
      /// <summary>
      /// Homes the C axis.
      /// </summary>
      void HomeC(int sessionId);
      /// <summary>
      /// Autofocuses the laser XY for the specified movable component.
      /// </summary>
      void AutofocusLaserXY(int sessionId, MovableComponent movableComponent);
      /// <summary>
      /// Autofocuses the laser XR for the specified movable component.
      /// </summary>
      void AutofocusLaserXR(int sessionId, MovableComponent movableComponent, double xInches, double diameter);
      /// <summary>
      /// Extends the laser autofocus probe so it can autofocus.
      /// </summary>
      void ExtendLaserAutofocusProbe(int sessionId);
      /// <summary>
      /// Retracts the laser autofocus probe.
      /// </summary>
      void RetractLaserAutofocusProbe(int sessionId);
      /// <summary>
      /// Sets the laser autofocus probe's extended inductance value to support autofocus.
      /// </summary>
      void SetLaserAutofocusProbeExtendedInductance(int sessionId, int inductance);
      /// <summary>
      /// Sets the laser autofocus probe's retracted inductance value to support autofocus.
      /// </summary>
      void SetLaserAutofocusProbeRetractedInductance(int sessionId, int inductance);
      /// <summary>
      /// Sets the laser autofocus probe's extended inductance value to the same as the sensor reads now.
      /// </summary>
      void RecordLaserAutofocusProbeExtendedInductance(int sessionId);
      /// <summary>
      /// Sets the laser autofocus probe's retracted inductance value to the same as the sensor reads now.
      /// </summary>
      void RecordLaserAutofocusProbeRetractedInductance(int sessionId);
      /// <summary>
      /// Returns whether the laser autofocus probe inductance values have been calibrated.
      /// </summary>
      bool IsLaserAutofocusProbeInductanceCalibrated(int sessionId);
      /// <summary>
      /// Calibrates the length of the cutting table's Y axis.
      /// </summary>
      void CalibrateYAxis(int sessionId);
      /// <summary>
      /// Sets the Y1-Y2 offset for homing.
      /// </summary>
      void SetY1Y2HomingOffset(int sessionId, double offsetInches);
      /// <summary>
      /// Gets the rotary axis homing offset, in steps.
      /// 
      /// </summary>
      int GetRotaryHomingOffsetSteps(int sessionId);
      /// <summary>
      /// Sets the rotary axis homing offset, in steps.
      /// </summary>
      void SetRotaryHomingOffsetSteps(int sessionId, int offsetSteps);
      /// <summary>
      /// Resets the carriage offset in inches for the Power Density optics that are currently installed.
      /// </summary>
      void ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(int sessionId);
      /// <summary>
      /// Sets the carriage offset in inches for the Power Density optics that are currently installed.
      /// </summary>
      void SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(int sessionId, double carriageOffsetInches);
      /// <summary>
      /// Gets the motor current for the specified axis.
      /// </summary>
      double GetMotorCurrent(int sessionId, Axis axis);
      /// <summary>
      /// Gets the default alignment configuration for this system.
      /// </summary>
      AlignmentConfiguration GetDefaultAlignmentConfiguration(int sessionId);
      /// <summary>
      /// Gets the default alignment positions for the specified fixture.
      /// </summary>
      System.Collections.Generic.List<Position2D> GetDefaultAlignmentPositions(int sessionId, Fixture fixture);
      /// <summary>
      /// Fires the laser to facilitate alignment.
      /// </summary>
      int FireLaserForAlignment(int sessionId, LaserPort Port, double DurationSeconds, double PowerFraction);
      /// <summary>
      /// Gets the periodic-status diagnostics message.
      /// </summary>
      byte[] GetPeriodicStatus(int sessionId);
      /// <summary>
      /// Gets a diagnostic response for a command that was issued.
      /// </summary>
      DiagnosticResponse DiagnosticCommandResponse(int sessionId, byte[] diagnosticCommand);
      /// <summary>
      /// Gets the current camera image for the specified camera.
      /// </summary>
      PositionAndHref GetCameraImage(int sessionId, CameraType cameraType);
      /// <summary>
      /// Starts camera images of the specified area.
      /// </summary>
      System.Collections.Generic.List<PositionAndHref> StartCameraImagesOfArea(int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches);
      /// <summary>
      /// Starts camera images centered on the specified points.
      /// </summary>
      System.Collections.Generic.List<PositionAndHref> StartCameraImagesOfCenters(int sessionId, CameraType cameraType, System.Collections.Generic.List<Offset2D> centers);
      /// <summary>
      /// Stops the camera image stream.
      /// </summary>
      void StopCameraImages(int sessionId);
      /// <summary>
      /// Clears camera calibration.
      /// </summary>
      void ClearCameraCalibration(int sessionId, CameraType cameraType);
      /// <summary>
      /// Marks the laser-to-camera offset calibration pattern.
      /// </summary>
      void MarkLaserToCameraOffsetCalibrationPattern(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// This method determines the distance between the carriage camera and laser module.
      /// </summary>
      void DetermineLaserToCarriageCameraOffset(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// Calibrates carriage camera distortion.
      /// </summary>
      void CalibrateCarriageCameraDistortion(int sessionId);
      /// <summary>
      /// Calibrates the carriage camera perspective.
      /// </summary>
      void CalibrateCarriageCameraPerspective(int sessionId);
      /// <summary>
      /// Sets the exposure mode for a camera.
      /// </summary>
      void SetCameraExposureMode(int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode);
      /// <summary>
      /// Sets manual exposure for the camera.
      /// </summary>
      void SetCameraManualExposure(int sessionId, CameraType cameraType, double manualExposureValue);
      /// <summary>
      /// Moves the carriage to the specified calibration position.
      /// </summary>
      void MoveToCalibrationPosition(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// Confirms the fiducial locations for the specified layer.
      /// </summary>
      void ConfirmFiducialLocations(int sessionId, int layerId);
      /// <summary>
      /// Gets the number of power density optics calibration stages.
      /// </summary>
      int GetNumberOfPowerDensityOpticsCalibrationStages(int sessionId);
      /// <summary>
      /// Marks the power density optics calibration pattern for the specified stage.
      /// </summary>
      System.Collections.Generic.List<string> MarkPowerDensityOpticsCalibrationPattern(int sessionId, int stage, Thrift.Collections.THashSet<LaserPort> userSelectedLaserPorts);
      /// <summary>
      /// Records the best power density optics calibration marking.
      /// </summary>
      void RecordBestPowerDensityOpticsCalibrationMarking(int sessionId, int stage, string bestMarking, double materialThicknessInches);
      /// <summary>
      /// Cancels power density optics calibration of the current type.
      /// </summary>
      void CancelPowerDensityOpticsCalibration(int sessionId);
      /// <summary>
      /// Calibrates door camera lens distortion.
      /// </summary>
      DoorCameraCalibrationState CalibrateDoorCameraLens(int sessionId, string currentState);
      /// <summary>
      /// Marks the door camera perspective calibration pattern.
      /// </summary>
      void MarkDoorCameraPerspectiveCalibrationPattern(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// Calibrates the door camera perspective.
      /// </summary>
      void CalibrateDoorCameraPerspective(int sessionId);
      /// <summary>
      /// Gets the camera calibration image description.
      /// </summary>
      string GetCameraCalibrationImageDescription(int sessionId, CameraType cameraType, string imageUrl);
      /// <summary>
      /// Marks the dimensional calibration pattern.
      /// </summary>
      void MarkDimensionalCalibrationPattern(int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration);
      /// <summary>
      /// Calibrates X Y dimensions to reflect the actual physical device being used, using the specified cut dimensions.
      /// </summary>
      void CalibrateXYDimensionsWithDimensions(int sessionId, DimensionalCalibrationDimensions dimensions);
      /// <summary>
      /// Calibrates XY dimensions to reflect the actual physical device being used, using the specified linear scales.
      /// </summary>
      void CalibrateXYDimensionsWithScales(int sessionId, DimensionalCalibrationScales scales);
      /// <summary>
      /// Uncalibrates XY dimensions.
      /// </summary>
      void UncalibrateXYDimensions(int sessionId);
      /// <summary>
      /// Converts dimensional calibration dimension to scales.
      /// </summary>
      DimensionalCalibrationScales DimensionalCalibrationDimensionsToScales(DimensionalCalibrationDimensions dimensions);
      /// <summary>
      /// Gets raster tuning possible answers.
      /// </summary>
      System.Collections.Generic.List<string> GetRasterTuningPossibleAnswers(int sessionId, bool forFastSpeed);
      /// <summary>
      /// Marks the raster tuning calibration pattern.
      /// </summary>
      void MarkRasterTuningCalibrationPattern(int sessionId, bool forFastSpeed);
      /// <summary>
      /// Resets raster tuning calibration, causing it to start over from the default position.
      /// </summary>
      void ResetRasterTuningCalibration(int sessionId);
      /// <summary>
      /// Records the best raster tuning calibration marking.
      /// </summary>
      void RecordBestRasterTuningCalibrationMarking(int sessionId, bool forFastSpeed, string bestMarking);
      /// <summary>
      /// Saves automation settings.
      /// </summary>
      void SaveAutomationSettings(int sessionId, Automation.AutomationSettings settings);
      /// <summary>
      /// Raises the door.
      /// </summary>
      void RaiseDoor(int sessionId);
      /// <summary>
      /// Raises the door a step.
      /// </summary>
      void RaiseDoorAStep(int sessionId);
      /// <summary>
      /// Lowers the door.
      /// </summary>
      void LowerDoor(int sessionId);
      /// <summary>
      /// Lowers the door a notch for calibration.
      /// </summary>
      void LowerDoorANotchForCalibration(int sessionId);
      /// <summary>
      /// Lowers the door a step.
      /// </summary>
      void LowerDoorAStep(int sessionId);
      /// <summary>
      /// Stops the door if it is moving.
      /// </summary>
      void StopDoor(int sessionId);
      /// <summary>
      /// Sets the door home position.
      /// </summary>
      void SetDoorHomePosition(int sessionId, int position);
      /// <summary>
      /// Bounces the door slowly.
      /// </summary>
      void SlowDoorBounce(int sessionId);
      /// <summary>
      /// Calibrates the door.
      /// </summary>
      void CalibrateDoor(int sessionId);
      /// <summary>
      /// Clears the counter that counts when the door is over temperature.
      /// 
      /// </summary>
      void ClearDoorOverTemperatureCount(int sessionId);
      /// <summary>
      /// Sets the door open position.
      /// </summary>
      void SetDoorOpenPosition(int sessionId, int openPosition);
      /// <summary>
      /// Starts door cycle mode.
      /// This is used by test routines to repeatedly operate the door.
      /// 
      /// </summary>
      void StartDoorCycleMode(int sessionId);
      /// <summary>
      /// Stops door cycle mode.
      /// </summary>
      void StopDoorCycleMode(int sessionId);
      /// <summary>
      /// Executes a debug command.
      /// </summary>
      string ExecuteDebugCommand(int sessionId, string command);
      /// <summary>
      /// Cancels the task with the given task ID.
      /// </summary>
      void CancelTask(int sessionId, int taskId);
      /// <summary>
      /// Sets the unit serial number.
      /// </summary>
      void SetSerialNumber(int sessionId, string serialNumber);
      /// <summary>
      /// Sets the model number.
      /// </summary>
      void SetModelNumber(int sessionId, int modelNumber);
    }
    /// <summary>
    /// Task-based form of ISync. Each member is the ISync member of the same name with Async
    /// appended and the same parameters. It returns Task where ISync returns void, and
    /// Task&lt;T&gt; where ISync returns T. The two lists run in the same order with the same
    /// summaries, so any member added, removed or changed in one needs the same change here and on
    /// the other end of the Thrift connection. No member takes a CancellationToken, so an awaited
    /// call cannot be abandoned from the caller's side through this interface. CancelTaskAsync
    /// takes an int taskId rather than a Task. WaitForStatusChangeAsync is the form to use when no
    /// thread should be held while waiting for the status to move on from the given UniqueId. As in
    /// ISync, the continuous moves, camera image streams and door cycle mode still need their
    /// matching Stop...Async call to end them. GetRecentEventsAsync, HomeXYAsync and HomeRAsync
    /// keep the sessionID spelling for callers that pass arguments by name.
    /// </summary>
    public interface IAsync
    {
      /// <summary>
      /// Checks the specified API version to ensure compatibility with this version
      /// </summary>
      Task ValidateApiVersionAsync(ApiVersion apiVersion);
      /// <summary>
      /// Starts up the laser system
      /// </summary>
      Task TurnOnMachineAsync(int sessionId);
      /// <summary>
      /// Turns off the machine
      /// </summary>
      Task TurnOffMachineAsync(int sessionId);
      /// <summary>
      /// Gets the product copyright text
      /// </summary>
      Task<string> GetCopyrightTextAsync();
      /// <summary>
      /// Indicates whether this computer meets system requirements and can perform full camera calibrations.
      /// </summary>
      Task<bool> PcSupportsCameraDistortionCalibrationAsync(int sessionId);
      /// <summary>
      /// Gets a list of system properties, which are name-value pairs.
      /// </summary>
      Task<System.Collections.Generic.List<SystemProperty>> GetSystemPropertiesAsync(int sessionId);
      /// <summary>
      /// Changes machine settings.
      /// </summary>
      Task ChangeMachineSettingsAsync(int sessionId, MachineSettings settings);
      /// <summary>
      /// Changes miscellaneous settings.
      /// </summary>
      Task ChangeSettingsAsync(int sessionId, LaserSystemSettings settings);
      /// <summary>
      /// Displays an error message in a non-GUI context
      /// </summary>
      Task DisplayNonGuiErrorAsync(string errorMessage);
      /// <summary>
      /// Displays information message in a non-GUI context
      /// </summary>
      Task DisplayNonGuiInformationAsync(string informationMessage);
      /// <summary>
      /// Retrieves the list of system events (status messages) sequenced after the specified sequence number
      /// </summary>
      Task<System.Collections.Generic.List<Event>> GetRecentEventsAsync(int sessionID, int afterSequenceNumber);
      /// <summary>
      /// Waits until the status changes from the specified UniqueId
      ///
      /// </summary>
      Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId);
      /// <summary>
      /// Records a raw incoming command for development debugging. This is used by the GUI, which records
      /// everything the user does.
      /// 
      /// </summary>
      Task RecordMessageAsync(int sessionId, string message);
      /// <summary>
      /// Sets a LED on the control panel
      /// </summary>
      Task SetControlPanelLedStateAsync(int sessionId, ControlPanelLed led, ControlPanelLedState ledState);
      /// <summary>
      /// Sets the laser port's diode mode.
      /// 
      /// </summary>
      Task SetLaserPortDiodeModeAsync(int sessionId, LaserPort port, LaserDiodeMode laserDiodeMode);
      /// <summary>
      /// Returns the laser diode modes to their default states.
      /// </summary>
      Task RestoreLaserDiodeModesAsync(int sessionId);
      /// <summary>
      /// Adjusts the brightness of the LED lighting.
      /// 
      /// </summary>
      Task SetLedLightingAsync(int sessionId, double brightnessFraction);
      /// <summary>
      /// Sets the laser's identity
      /// 
      /// </summary>
      Task SetLaserIdAsync(int sessionId, LaserPort port, LaserId id);
      /// <summary>
      /// Sets the vacuum hold-down's fan speed
      /// 
      /// </summary>
      Task SetVacuumHoldDownFractionAsync(int sessionId, double holdDownFraction);
      /// <summary>
      /// Sets the X field position to zero
      /// 
      /// </summary>
      Task SetZeroXFieldPositionAsync(int sessionId);
      /// <summary>
      /// Sets the Y field position to zero
      /// 
      /// </summary>
      Task SetZeroYFieldPositionAsync(int sessionId);
      /// <summary>
      /// Resets the Y field position to unknown
      /// 
      /// </summary>
      Task ResetZeroYFieldPositionAsync(int sessionId);
      /// <summary>
      /// Writes an automation output pin
      /// </summary>
      Task WriteAutomationOutputPinAsync(int sessionId, int portId, bool value);
      /// <summary>
      /// Runs the specified jobs.
      /// </summary>
      Task RunJobsAsync(int sessionId, int startLayerId, bool suppressDeleteAfterPrint, Thrift.Collections.THashSet<JobWarningId> enabledWarnings);
      /// <summary>
      /// Pauses the running job if there is one.
      /// 
      /// </summary>
      Task PauseJobAsync(int sessionId);
      /// <summary>
      /// Resumes the running job if there is one and it's in the paused state.
      /// 
      /// </summary>
      Task ResumeJobAsync(int sessionId);
      /// <summary>
      /// Stops the running job if there is one.
      /// </summary>
      Task StopJobAsync(int sessionId);
      /// <summary>
      /// Retrieves the reference machine.
      /// </summary>
      Task<SelectedMachine> GetReferenceMachineAsync(int sessionId);
      /// <summary>
      /// Retrieves fiber waveforms and frequencies for the specified laser power.
      /// </summary>
      Task<WaveformsAndFrequencies> GetFiberWaveformsAndFrequenciesAsync(int sessionId, int watts);
      /// <summary>
      /// Saves the current Y location as the rotary Y offset.
      /// 
      /// This returns the value that was saved.
      /// 
      /// </summary>
      Task<double> SaveRotaryYOffsetAsync(int sessionId);
      /// <summary>
      /// Resets rotary Z offset so that it does not affect cutting table zero.
      /// 
      /// </summary>
      Task ResetRotaryZOffsetAsync(int sessionId);
      /// <summary>
      /// Saves the rotary Z offset.
      /// </summary>
      Task SaveRotaryZOffsetAsync(int sessionId);
      /// <summary>
      /// Resets the cutting table's Z offset.
      /// 
      /// </summary>
      Task ResetCuttingTableZOffsetAsync(int sessionId);
      /// <summary>
      /// Calibrates the top surface of the cutting table.
      /// 
      /// </summary>
      Task SaveCuttingTableZOffsetAsync(int sessionId);
      /// <summary>
      /// Gets default mirror deflections for Super Speed with the specified Power Density optics.
      /// </summary>
      Task<System.Collections.Generic.Dictionary<ImageDensity, int>> GetDefaultSuperSpeedDeflectionsAsync(int sessionId, PowerDensityOptics powerDensityOptics);
      /// <summary>
      /// Homes the Super Speed system.
      /// 
      /// </summary>
      Task HomeSuperSpeedAsync(int sessionId);
      /// <summary>
      /// Deflects the Super Speed mirrors.
      /// 
      /// </summary>
      Task DeflectMirrorsAsync(int sessionId, int deflectionSteps);
      /// <summary>
      /// Gets the UAC status.
      /// </summary>
      Task<UacStatus> GetUacStatusAsync(int sessionId);
      /// <summary>
      /// Gets information about the host computer this laser system is running.
      /// </summary>
      Task<HostComputer> GetHostComputerInformationAsync(int sessionId);
      /// <summary>
      /// Updates control file settings.
      /// </summary>
      Task UpdateControlFileSettingsAsync(int sessionId, int controlFileId, ControlFileSettings controlFileSettings);
      /// <summary>
      /// Updates layer settings.
      /// </summary>
      Task UpdateLayerSettingsAsync(int sessionId, int layerId, LayerSettings layerSettings);
      /// <summary>
      /// Writes the laser serial number.
      /// </summary>
      Task WriteLaserSerialNumberAsync(int sessionId, LaserPort laserPort, int laserSerialNumber);
      /// <summary>
      /// Writes the laser tickle parameters.
      /// </summary>
      Task WriteLaserTickleParamsAsync(int sessionId, LaserPort laserPort, LaserTickle tickleParams);
      /// <summary>
      /// Clears the laser error log.
      /// </summary>
      Task ClearLaserErrorLogAsync(int sessionId, LaserPort laserPort);
      /// <summary>
      /// Sets the air assist levels.
      /// </summary>
      Task SetAirAssistAsync(int sessionId, double airFraction, double gasFraction);
      /// <summary>
      /// Turns the compressor on.
      /// </summary>
      Task TurnCompressorOnAsync(int sessionId);
      /// <summary>
      /// Turns the compressor off.
      /// </summary>
      Task TurnCompressorOffAsync(int sessionId);
      /// <summary>
      /// Enables the specified servo.
      /// </summary>
      Task EnableServoAsync(int sessionId, Axis axis, bool enabled);
      /// <summary>
      /// Turns the UAC on.
      /// </summary>
      Task TurnUacOnAsync(int sessionId);
      /// <summary>
      /// Turns the UAC off.
      /// </summary>
      Task TurnUacOffAsync(int sessionId);
      /// <summary>
      /// Turns the Air Cleaner Cart on.
      /// </summary>
      Task TurnAirCleanerCartOnAsync(int sessionId);
      /// <summary>
      /// Turns the Air Cleaner Cart off.
      /// </summary>
      Task TurnAirCleanerCartOffAsync(int sessionId);
      /// <summary>
      /// Resets transmission failure counts.
      /// </summary>
      Task ResetTransmissionFailureCountsAsync(int sessionId);
      /// <summary>
      /// Gets the job records whose start times fall within the specified range.
      /// </summary>
      Task<System.Collections.Generic.List<JobRecord>> QueryJobRecordsAsync(int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601);
      /// <summary>
      /// Resets the distance traveled counter.
      /// </summary>
      Task ResetDistanceTraveledAsync(int sessionId);
      /// <summary>
      /// Activates the Air Cleaner Cart filter with the specified activation code.
      /// 
      /// </summary>
      Task ActivateAirCleanerCartFilterAsync(int sessionId, string activationCode);
      /// <summary>
      /// Moves the X and Y axes continuously.
      /// </summary>
      Task MoveContinuouslyXYAsync(int sessionId, double directionRadians, double magnitudeFraction);
      /// <summary>
      /// Moves the X and R axes continuously.
      /// </summary>
      Task MoveContinuouslyXRAsync(int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches);
      /// <summary>
      /// Variant of MoveContinuouslyXY that takes rotary into account.
      /// </summary>
      Task MoveContinuouslyXYWithRotaryAsync(int sessionId, double directionRadians, double magnitudeFraction, double diameterInches);
      /// <summary>
      /// Variant of MoveContinuouslyXYWithRotary for use during calibration.
      /// </summary>
      Task MoveContinuouslyXYWithRotaryForCalibrationAsync(int sessionId, double directionRadians, double magnitudeFraction);
      /// <summary>
      /// Stops moving the specified axes continuously.
      /// </summary>
      Task StopMovingContinuouslyXYAsync(int sessionId);
      /// <summary>
      /// Stops moving the specified axes continuously.
      /// </summary>
      Task StopMovingContinuouslyXRAsync(int sessionId);
      /// <summary>
      /// Moves the specified axis incrementally.
      /// </summary>
      Task MoveIncrementallyXYAsync(int sessionId, double directionRadians, XYIncrement increment);
      /// <summary>
      /// Moves X and R incrementally.
      /// </summary>
      Task MoveIncrementallyXRAsync(int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches);
      /// <summary>
      /// Variant of MoveIncrementallyXY that takes rotary into account.
      /// </summary>
      Task MoveIncrementallyXYWithRotaryAsync(int sessionId, double directionRadians, XYIncrement increment, double diameterInches);
      /// <summary>
      /// Variant of MoveIncrementallyXYWithRotary used for calibration.
      /// </summary>
      Task MoveIncrementallyXYWithRotaryForCalibrationAsync(int sessionId, double directionRadians, XYIncrement increment);
      /// <summary>
      /// Moves the selected component to the specified X and Y location.
      /// </summary>
      Task GoToXYAsync(int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior);
      /// <summary>
      /// Variant of GoToXY that takes rotary into account.
      /// </summary>
      Task GoToXYWithRotaryAsync(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches);
      /// <summary>
      /// Variant of GoToXYWithRotary used for calibration.
      /// </summary>
      Task GoToXYWithRotaryForCalibrationAsync(int sessionId, Position2D position, MovableComponent movableComponent);
      /// <summary>
      /// Moves the selected component to the specified X and R position.
      /// </summary>
      Task GoToXRAsync(int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches);
      /// <summary>
      /// Moves the R axis to the specified angle in place.
      /// </summary>
      Task GoToRInPlaceAsync(int sessionId, double radians, MovableComponent movableComponent, double diameterInches);
      /// <summary>
      /// Homes the XY axes.
      /// </summary>
      Task HomeXYAsync(int sessionID);
      /// <summary>
      /// Homes the rotation axis.
      /// </summary>
      Task HomeRAsync(int sessionID);
      /// <summary>
      /// Moves the Z axis indefinitely.
      /// </summary>
      Task MoveContinuouslyZAsync(int sessionId, ZDirection direction);
      /// <summary>
      /// Move Z continuously with rotary
      /// </summary>
      Task MoveContinuouslyZWithRotaryAsync(int sessionId, ZDirection direction, double diameterInches);
      /// <summary>
      /// Move Z continuously for use in calibration.
      /// </summary>
      Task MoveContinuouslyZForCalibrationAsync(int sessionId, ZDirection direction);
      /// <summary>
      /// Stops moving the Z axis continuously.
      /// </summary>
      Task StopMovingContinuouslyZAsync(int sessionId);
      /// <summary>
      /// Moves the Z axis incrementally by one increment.
      /// </summary>
      Task MoveIncrementallyZAsync(int sessionId, ZDirection direction, ZIncrement increment);
      /// <summary>
      /// Moves Z incrementally with rotary.
      /// </summary>
      Task MoveIncrementallyZWithRotaryAsync(int sessionId, ZDirection direction, ZIncrement increment, double diameterInches);
      /// <summary>
      /// Variant of MoveIncrementallyZ used for calibration.
      /// </summary>
      Task MoveIncrementallyZForCalibrationAsync(int sessionId, ZDirection direction, ZIncrement increment);
      /// <summary>
      /// Moves the Z axis to the specified position.
      /// </summary>
      Task MoveToZAsync(int sessionId, double inches);
      /// <summary>
      /// Moves the Z axis to the specified position.
      /// </summary>
      Task MoveToZWithRotaryAsync(int sessionId, double inches, double diameterInches);
      /// <summary>
      /// Homes the Z axis.
      /// </summary>
      Task HomeZAsync(int sessionId);
      /// <summary>
      /// Moves the C axis indefinitely.
      /// </summary>
      Task MoveContinuouslyCAsync(int sessionId, double magnitudeFraction);
      /// <summary>
      /// Moves C continuously with rotary.
      /// </summary>
      Task MoveContinuouslyCWithRotaryAsync(int sessionId, double magnitudeFraction, double diameter);
      /// <summary>
      /// Stops moving the C axis continuously.
      /// </summary>
      Task StopMovingContinuouslyCAsync(int sessionId);
      /// <summary>
      /// Moves the C axis incrementally by one increment.
      /// </summary>
      Task MoveIncrementallyCAsync(int sessionId, VerticalIncrement increment);
      /// <summary>
      /// Moves C incrementally with rotary.
      /// </summary>
      Task MoveIncrementallyCWithRotaryAsync(int sessionId, VerticalIncrement increment, double diameter);
      /// <summary>
      /// Moves the C axis to the specified position.
      /// </summary>
      Task MoveToCAsync(int sessionId, double inches);
      /// <summary>
      /// Moves the C axis to the specified position.
      /// </summary>
      Task MoveToCWithRotaryAsync(int sessionId, double inches, double diameter);
      /// <summary>
      /// Homes the C axis.
      /// </summary>
      Task HomeCAsync(int sessionId);
      /// <summary>
      /// Autofocuses the laser XY for the specified movable component.
      /// </summary>
      Task AutofocusLaserXYAsync(int sessionId, MovableComponent movableComponent);
      /// <summary>
      /// Autofocuses the laser XR for the specified movable component.
      /// </summary>
      Task AutofocusLaserXRAsync(int sessionId, MovableComponent movableComponent, double xInches, double diameter);
      /// <summary>
      /// Extends the laser autofocus probe so it can autofocus.
      /// </summary>
      Task ExtendLaserAutofocusProbeAsync(int sessionId);
      /// <summary>
      /// Retracts the laser autofocus probe.
      /// </summary>
      Task RetractLaserAutofocusProbeAsync(int sessionId);
      /// <summary>
      /// Sets the laser autofocus probe's extended inductance value to support autofocus.
      /// </summary>
      Task SetLaserAutofocusProbeExtendedInductanceAsync(int sessionId, int inductance);
      /// <summary>
      /// Sets the laser autofocus probe's retracted inductance value to support autofocus.
      /// </summary>
      Task SetLaserAutofocusProbeRetractedInductanceAsync(int sessionId, int inductance);
      /// <summary>
      /// Sets the laser autofocus probe's extended inductance value to the same as the sensor reads now.
      /// </summary>
      Task RecordLaserAutofocusProbeExtendedInductanceAsync(int sessionId);
      /// <summary>
      /// Sets the laser autofocus probe's retracted inductance value to the same as the sensor reads now.
      /// </summary>
      Task RecordLaserAutofocusProbeRetractedInductanceAsync(int sessionId);
      /// <summary>
      /// Returns whether the laser autofocus probe inductance values have been calibrated.
      /// </summary>
      Task<bool> IsLaserAutofocusProbeInductanceCalibratedAsync(int sessionId);
      /// <summary>
      /// Calibrates the length of the cutting table's Y axis.
      /// </summary>
      Task CalibrateYAxisAsync(int sessionId);
      /// <summary>
      /// Sets the Y1-Y2 offset for homing.
      /// </summary>
      Task SetY1Y2HomingOffsetAsync(int sessionId, double offsetInches);
      /// <summary>
      /// Gets the rotary axis homing offset, in steps.
      /// 
      /// </summary>
      Task<int> GetRotaryHomingOffsetStepsAsync(int sessionId);
      /// <summary>
      /// Sets the rotary axis homing offset, in steps.
      /// </summary>
      Task SetRotaryHomingOffsetStepsAsync(int sessionId, int offsetSteps);
      /// <summary>
      /// Resets the carriage offset in inches for the Power Density optics that are currently installed.
      /// </summary>
      Task ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOpticsAsync(int sessionId);
      /// <summary>
      /// Sets the carriage offset in inches for the Power Density optics that are currently installed.
      /// </summary>
      Task SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOpticsAsync(int sessionId, double carriageOffsetInches);
      /// <summary>
      /// Gets the motor current for the specified axis.
      /// </summary>
      Task<double> GetMotorCurrentAsync(int sessionId, Axis axis);
      /// <summary>
      /// Gets the default alignment configuration for this system.
      /// </summary>
      Task<AlignmentConfiguration> GetDefaultAlignmentConfigurationAsync(int sessionId);
      /// <summary>
      /// Gets the default alignment positions for the specified fixture.
      /// </summary>
      Task<System.Collections.Generic.List<Position2D>> GetDefaultAlignmentPositionsAsync(int sessionId, Fixture fixture);
      /// <summary>
      /// Fires the laser to facilitate alignment.
      /// </summary>
      Task<int> FireLaserForAlignmentAsync(int sessionId, LaserPort Port, double DurationSeconds, double PowerFraction);
      /// <summary>
      /// Gets the periodic-status diagnostics message.
      /// </summary>
      Task<byte[]> GetPeriodicStatusAsync(int sessionId);
      /// <summary>
      /// Gets a diagnostic response for a command that was issued.
      /// </summary>
      Task<DiagnosticResponse> DiagnosticCommandResponseAsync(int sessionId, byte[] diagnosticCommand);
      /// <summary>
      /// Gets the current camera image for the specified camera.
      /// </summary>
      Task<PositionAndHref> GetCameraImageAsync(int sessionId, CameraType cameraType);
      /// <summary>
      /// Starts camera images of the specified area.
      /// </summary>
      Task<System.Collections.Generic.List<PositionAndHref>> StartCameraImagesOfAreaAsync(int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches);
      /// <summary>
      /// Starts camera images centered on the specified points.
      /// </summary>
      Task<System.Collections.Generic.List<PositionAndHref>> StartCameraImagesOfCentersAsync(int sessionId, CameraType cameraType, System.Collections.Generic.List<Offset2D> centers);
      /// <summary>
      /// Stops the camera image stream.
      /// </summary>
      Task StopCameraImagesAsync(int sessionId);
      /// <summary>
      /// Clears camera calibration.
      /// </summary>
      Task ClearCameraCalibrationAsync(int sessionId, CameraType cameraType);
      /// <summary>
      /// Marks the laser-to-camera offset calibration pattern.
      /// </summary>
      Task MarkLaserToCameraOffsetCalibrationPatternAsync(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// This method determines the distance between the carriage camera and laser module.
      /// </summary>
      Task DetermineLaserToCarriageCameraOffsetAsync(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// Calibrates carriage camera distortion.
      /// </summary>
      Task CalibrateCarriageCameraDistortionAsync(int sessionId);
      /// <summary>
      /// Calibrates the carriage camera perspective.
      /// </summary>
      Task CalibrateCarriageCameraPerspectiveAsync(int sessionId);
      /// <summary>
      /// Sets the exposure mode for a camera.
      /// </summary>
      Task SetCameraExposureModeAsync(int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode);
      /// <summary>
      /// Sets manual exposure for the camera.
      /// </summary>
      Task SetCameraManualExposureAsync(int sessionId, CameraType cameraType, double manualExposureValue);
      /// <summary>
      /// Moves the carriage to the specified calibration position.
      /// </summary>
      Task MoveToCalibrationPositionAsync(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// Confirms the fiducial locations for the specified layer.
      /// </summary>
      Task ConfirmFiducialLocationsAsync(int sessionId, int layerId);
      /// <summary>
      /// Gets the number of power density optics calibration stages.
      /// </summary>
      Task<int> GetNumberOfPowerDensityOpticsCalibrationStagesAsync(int sessionId);
      /// <summary>
      /// Marks the power density optics calibration pattern for the specified stage.
      /// </summary>
      Task<System.Collections.Generic.List<string>> MarkPowerDensityOpticsCalibrationPatternAsync(int sessionId, int stage, Thrift.Collections.THashSet<LaserPort> userSelectedLaserPorts);
      /// <summary>
      /// Records the best power density optics calibration marking.
      /// </summary>
      Task RecordBestPowerDensityOpticsCalibrationMarkingAsync(int sessionId, int stage, string bestMarking, double materialThicknessInches);
      /// <summary>
      /// Cancels power density optics calibration of the current type.
      /// </summary>
      Task CancelPowerDensityOpticsCalibrationAsync(int sessionId);
      /// <summary>
      /// Calibrates door camera lens distortion.
      /// </summary>
      Task<DoorCameraCalibrationState> CalibrateDoorCameraLensAsync(int sessionId, string currentState);
      /// <summary>
      /// Marks the door camera perspective calibration pattern.
      /// </summary>
      Task MarkDoorCameraPerspectiveCalibrationPatternAsync(int sessionId, CalibrationPosition calibrationPosition);
      /// <summary>
      /// Calibrates the door camera perspective.
      /// </summary>
      Task CalibrateDoorCameraPerspectiveAsync(int sessionId);
      /// <summary>
      /// Gets the camera calibration image description.
      /// </summary>
      Task<string> GetCameraCalibrationImageDescriptionAsync(int sessionId, CameraType cameraType, string imageUrl);
      /// <summary>
      /// Marks the dimensional calibration pattern.
      /// </summary>
      Task MarkDimensionalCalibrationPatternAsync(int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration);
      /// <summary>
      /// Calibrates X Y dimensions to reflect the actual physical device being used, using the specified cut dimensions.
      /// </summary>
      Task CalibrateXYDimensionsWithDimensionsAsync(int sessionId, DimensionalCalibrationDimensions dimensions);
      /// <summary>
      /// Calibrates XY dimensions to reflect the actual physical device being used, using the specified linear scales.
      /// </summary>
      Task CalibrateXYDimensionsWithScalesAsync(int sessionId, DimensionalCalibrationScales scales);
      /// <summary>
      /// Uncalibrates XY dimensions.
      /// </summary>
      Task UncalibrateXYDimensionsAsync(int sessionId);
      /// <summary>
      /// Converts dimensional calibration dimension to scales.
      /// </summary>
      Task<DimensionalCalibrationScales> DimensionalCalibrationDimensionsToScalesAsync(DimensionalCalibrationDimensions dimensions);
      /// <summary>
      /// Gets raster tuning possible answers.
      /// </summary>
      Task<System.Collections.Generic.List<string>> GetRasterTuningPossibleAnswersAsync(int sessionId, bool forFastSpeed);
      /// <summary>
      /// Marks the raster tuning calibration pattern.
      /// </summary>
      Task MarkRasterTuningCalibrationPatternAsync(int sessionId, bool forFastSpeed);
      /// <summary>
      /// Resets raster tuning calibration, causing it to start over from the default position.
      /// </summary>
      Task ResetRasterTuningCalibrationAsync(int sessionId);
      /// <summary>
      /// Records the best raster tuning calibration marking.
      /// </summary>
      Task RecordBestRasterTuningCalibrationMarkingAsync(int sessionId, bool forFastSpeed, string bestMarking);
      /// <summary>
      /// Saves automation settings.
      /// </summary>
      Task SaveAutomationSettingsAsync(int sessionId, Automation.AutomationSettings settings);
      /// <summary>
      /// Raises the door.
      /// </summary>
      Task RaiseDoorAsync(int sessionId);
      /// <summary>
      /// Raises the door a step.
      /// </summary>
      Task RaiseDoorAStepAsync(int sessionId);
      /// <summary>
      /// Lowers the door.
      /// </summary>
      Task LowerDoorAsync(int sessionId);
      /// <summary>
      /// Lowers the door a notch for calibration.
      /// </summary>
      Task LowerDoorANotchForCalibrationAsync(int sessionId);
      /// <summary>
      /// Lowers the door a step.
      /// </summary>
      Task LowerDoorAStepAsync(int sessionId);
      /// <summary>
      /// Stops the door if it is moving.
      /// </summary>
      Task StopDoorAsync(int sessionId);
      /// <summary>
      /// Sets the door home position.
      /// </summary>
      Task SetDoorHomePositionAsync(int sessionId, int position);
      /// <summary>
      /// Bounces the door slowly.
      /// </summary>
      Task SlowDoorBounceAsync(int sessionId);
      /// <summary>
      /// Calibrates the door.
      /// </summary>
      Task CalibrateDoorAsync(int sessionId);
      /// <summary>
      /// Clears the counter that counts when the door is over temperature.
      /// 
      /// </summary>
      Task ClearDoorOverTemperatureCountAsync(int sessionId);
      /// <summary>
      /// Sets the door open position.
      /// </summary>
      Task SetDoorOpenPositionAsync(int sessionId, int openPosition);
      /// <summary>
      /// Starts door cycle mode.
      /// This is used by test routines to repeatedly operate the door.
      /// 
      /// </summary>
      Task StartDoorCycleModeAsync(int sessionId);
      /// <summary>
      /// Stops door cycle mode.
      /// </summary>
      Task StopDoorCycleModeAsync(int sessionId);
      /// <summary>
      /// Executes a debug command.
      /// </summary>
      Task<string> ExecuteDebugCommandAsync(int sessionId, string command);
      /// <summary>
      /// Cancels the task with the given task ID.
      /// </summary>
      Task CancelTaskAsync(int sessionId, int taskId);
      /// <summary>
      /// Sets the unit serial number.
      /// </summary>
      Task SetSerialNumberAsync(int sessionId, string serialNumber);
      /// <summary>
      /// Sets the model number.
      /// </summary>
      Task SetModelNumberAsync(int sessionId, int modelNumber);
    }
  }
}
#pragma warning restore 1591
