#pragma warning disable 472 // Disable warning for .NET framework because there nullable are not understood.
#nullable enable

using System;
using System.Collections.Generic;
using Thrift.Collections;
using PELVEBEX.Automation;

namespace PELVEBEX.LaserSystem
{
    /// <summary>
    /// Describes a machine and a specified current machine state, and then provides methods for
    /// manipulating that machine in specific ways.
    /// </summary>
    internal partial class LaserSystem
    {
        // Low-level Thrift Service Client Interface:
        public interface Iface : LaserSystem.ISync, LaserSystem.IAsync
        {
            /// <summary>
            /// Each Begin_ method here starts a remote call and returns at once. Its IAsyncResult
            /// must be passed to the matching End_ method, once, to finish the call. This one and a
            /// few others take no session id, so they can be called before a session exists.
            /// </summary>
            System.IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion);
            /// <summary>
            /// End_ methods follow the .NET Begin/End pattern. They block until the call completes
            /// and then surface its result or its failure, so an error thrown by the call appears
            /// here rather than at Begin_.
            /// </summary>
            void End_ValidateApiVersion(IAsyncResult asyncResult);

            /// <summary>
            /// Turn the laser system on, if it is not already on.
            /// </summary>
            System.IAsyncResult Begin_TurnOnMachine(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// Turning on an already-on machine is described as a no-op, so repeating this call is
            /// harmless by contract.
            /// </summary>
            void End_TurnOnMachine(IAsyncResult asyncResult);

            /// <summary>
            /// Turn the laser system off, if it is not already off.
            /// </summary>
            System.IAsyncResult Begin_TurnOffMachine(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// Turning off an already-off machine is likewise described as a no-op.
            /// </summary>
            void End_TurnOffMachine(IAsyncResult asyncResult);

            /// <summary>
            /// Get the copyright text.
            /// </summary>
            /// <returns>The copyright.</returns>
            System.IAsyncResult Begin_GetCopyrightText(AsyncCallback callback, object state);
            /// <summary>
            /// This takes no session id, so the text can be read without a session.
            /// </summary>
            string End_GetCopyrightText(IAsyncResult asyncResult);

            /// <summary>
            /// Return true iff this PC supports camera distortion calibration.
            /// </summary>
            System.IAsyncResult Begin_PcSupportsCameraDistortionCalibration(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The answer concerns the PC that hosts the server, not the caller's machine.
            /// </summary>
            bool End_PcSupportsCameraDistortionCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Get the properties of the machine and its server.
            /// </summary>
            System.IAsyncResult Begin_GetSystemProperties(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The list may be empty. Callers should not assume any particular property is present.
            /// </summary>
            List<SystemProperty> End_GetSystemProperties(IAsyncResult asyncResult);

            /// <summary>
            /// Modifies machine wide settings.
            /// </summary>
            System.IAsyncResult Begin_ChangeMachineSettings(AsyncCallback callback, object state, int sessionId, MachineSettings settings);
            /// <summary>
            /// MachineSettings apply machine-wide. Compare ChangeSettings, which takes
            /// LaserSystemSettings instead.
            /// </summary>
            void End_ChangeMachineSettings(IAsyncResult asyncResult);

            /// <summary>
            /// Modifies the laser system settings.
            /// </summary>
            System.IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, LaserSystemSettings settings);
            void End_ChangeSettings(IAsyncResult asyncResult);

            /// <summary>
            /// Displays the specified message as a non-GUI error to the user.
            /// </summary>
            System.IAsyncResult Begin_DisplayNonGuiError(AsyncCallback callback, object state, string errorMessage);
            /// <summary>
            /// This takes no session id, and the message goes to the server side's user rather than
            /// the caller.
            /// </summary>
            void End_DisplayNonGuiError(IAsyncResult asyncResult);

            /// <summary>
            /// Displays the specified message as a non-GUI informational message to the user.
            /// </summary>
            System.IAsyncResult Begin_DisplayNonGuiInformation(AsyncCallback callback, object state, string informationMessage);
            /// <summary>
            /// This takes no session id, the same as DisplayNonGuiError.
            /// </summary>
            void End_DisplayNonGuiInformation(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the most recent events, from the given sequence number.
            /// </summary>
            System.IAsyncResult Begin_GetRecentEvents(AsyncCallback callback, object state, int sessionID, int afterSequenceNumber);
            /// <summary>
            /// Only events after afterSequenceNumber are returned. To poll without gaps or repeats,
            /// pass the highest sequence number already seen. This parameter is spelled sessionID
            /// here and in HomeXY and HomeR.
            /// </summary>
            List<Event> End_GetRecentEvents(IAsyncResult asyncResult);

            /// <summary>
            /// Waits for the Status value of a machine to change before returning.
            /// </summary>
            System.IAsyncResult Begin_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId);
            /// <summary>
            /// This is designed to wait until the status changes, so End_ can block for a long
            /// time. Call it off any thread that must stay responsive. uniqueId is passed alongside
            /// the session id.
            /// </summary>
            Status End_WaitForStatusChange(IAsyncResult asyncResult);

            /// <summary>
            /// Write the specified string to the server's log.
            /// </summary>
            System.IAsyncResult Begin_RecordMessage(AsyncCallback callback, object state, int sessionId, string message);
            /// <summary>
            /// The string is written to the server's log, not the client's.
            /// </summary>
            void End_RecordMessage(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the state of a control panel LED.
            /// </summary>
            System.IAsyncResult Begin_SetControlPanelLedState(AsyncCallback callback, object state, int sessionId, ControlPanelLed led, ControlPanelLedState ledState);
            /// <summary>
            /// The LED and its state are both enums, so only their defined values can be sent.
            /// </summary>
            void End_SetControlPanelLedState(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the diode mode of the given laser port.
            /// </summary>
            System.IAsyncResult Begin_SetLaserPortDiodeMode(AsyncCallback callback, object state, int sessionId, LaserPort port, LaserDiodeMode laserDiodeMode);
            /// <summary>
            /// The diode mode is set per port. RestoreLaserDiodeModes puts back the mode of every
            /// port.
            /// </summary>
            void End_SetLaserPortDiodeMode(IAsyncResult asyncResult);

            /// <summary>
            /// Restores the diode modes for each port.
            /// </summary>
            System.IAsyncResult Begin_RestoreLaserDiodeModes(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This restores all ports at once, with no port argument.
            /// </summary>
            void End_RestoreLaserDiodeModes(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the brightness of the device's LED lighting as a fraction between 0.0 and 1.0.
            /// </summary>
            System.IAsyncResult Begin_SetLedLighting(AsyncCallback callback, object state, int sessionId, double brightnessFraction);
            /// <summary>
            /// brightnessFraction is documented as 0.0 to 1.0. For example, 0.25 asks for a quarter
            /// of full brightness.
            /// </summary>
            void End_SetLedLighting(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the laser ID for the given port.
            /// </summary>
            System.IAsyncResult Begin_SetLaserId(AsyncCallback callback, object state, int sessionId, LaserPort port, LaserId id);
            /// <summary>
            /// The laser ID is set per port.
            /// </summary>
            void End_SetLaserId(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the vacuum hold down as a fraction.
            /// </summary>
            System.IAsyncResult Begin_SetVacuumHoldDownFraction(AsyncCallback callback, object state, int sessionId, double holdDownFraction);
            /// <summary>
            /// holdDownFraction is a fraction, so it is expected in the same 0.0 to 1.0 form as the
            /// other fraction arguments.
            /// </summary>
            void End_SetVacuumHoldDownFraction(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the zero of the X axis field to its current position.
            /// </summary>
            System.IAsyncResult Begin_SetZeroXFieldPosition(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The current X position becomes the new zero, so the axis must be at the intended
            /// spot before this call.
            /// </summary>
            void End_SetZeroXFieldPosition(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the zero of the Y axis field to its current position.
            /// </summary>
            System.IAsyncResult Begin_SetZeroYFieldPosition(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The current Y position becomes the new zero. ResetZeroYFieldPosition undoes this.
            /// </summary>
            void End_SetZeroYFieldPosition(IAsyncResult asyncResult);

            /// <summary>
            /// Resets the zero of the Y axis field.
            /// </summary>
            System.IAsyncResult Begin_ResetZeroYFieldPosition(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This resets the Y zero set by SetZeroYFieldPosition. There is no matching reset for
            /// X in this interface.
            /// </summary>
            void End_ResetZeroYFieldPosition(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the state of one of the digital automation outputs.
            /// </summary>
            System.IAsyncResult Begin_WriteAutomationOutputPin(AsyncCallback callback, object state, int sessionId, int portId, bool value);
            /// <summary>
            /// portId selects a digital output pin, and value sets it high (true) or low (false).
            /// </summary>
            void End_WriteAutomationOutputPin(IAsyncResult asyncResult);

            /// <summary>
            /// Runs the jobs, starting at the given layer.
            /// </summary>
            System.IAsyncResult Begin_RunJobs(AsyncCallback callback, object state, int sessionId, int startLayerId, bool suppressDeleteAfterPrint, THashSet<JobWarningId> enabledWarnings);
            /// <summary>
            /// The job starts from startLayerId. Only the warnings in enabledWarnings are active.
            /// suppressDeleteAfterPrint keeps the job from being deleted after printing.
            /// </summary>
            void End_RunJobs(IAsyncResult asyncResult);

            /// <summary>
            /// Pauses an actively running job.
            /// </summary>
            System.IAsyncResult Begin_PauseJob(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This pauses only an actively running job. ResumeJob continues it.
            /// </summary>
            void End_PauseJob(IAsyncResult asyncResult);

            /// <summary>
            /// Resumes a paused job.
            /// </summary>
            System.IAsyncResult Begin_ResumeJob(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This resumes only a paused job.
            /// </summary>
            void End_ResumeJob(IAsyncResult asyncResult);

            /// <summary>
            /// Stops a job for which RunJobs has been sent.
            /// </summary>
            System.IAsyncResult Begin_StopJob(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This applies to a job for which RunJobs has been sent, including one that is paused.
            /// </summary>
            void End_StopJob(IAsyncResult asyncResult);

            /// <summary>
            /// Get the reference machine of this session.
            /// </summary>
            System.IAsyncResult Begin_GetReferenceMachine(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The result is the reference machine of this session, not a global setting.
            /// </summary>
            SelectedMachine End_GetReferenceMachine(IAsyncResult asyncResult);

            /// <summary>
            /// Requests waveform and frequency information about a fiber laser of the given wattage.
            /// </summary>
            System.IAsyncResult Begin_GetFiberWaveformsAndFrequencies(AsyncCallback callback, object state, int sessionId, int watts);
            /// <summary>
            /// watts picks the fiber laser rating that the waveforms and frequencies are looked up
            /// for.
            /// </summary>
            WaveformsAndFrequencies End_GetFiberWaveformsAndFrequencies(IAsyncResult asyncResult);

            /// <summary>
            /// Saves the rotary Y offset and returns it.
            /// </summary>
            System.IAsyncResult Begin_SaveRotaryYOffset(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// Unlike the other Save offset calls, this one also returns the saved value, as a
            /// double.
            /// </summary>
            double End_SaveRotaryYOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Resets the rotary Z offset.
            /// </summary>
            System.IAsyncResult Begin_ResetRotaryZOffset(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// Reset and Save come in pairs for the rotary Z offset and the cutting table Z offset.
            /// </summary>
            void End_ResetRotaryZOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Saves the rotary Z offset.
            /// </summary>
            System.IAsyncResult Begin_SaveRotaryZOffset(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This saves the rotary Z offset and returns nothing, unlike SaveRotaryYOffset.
            /// </summary>
            void End_SaveRotaryZOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Resets the cutting table Z offset.
            /// </summary>
            System.IAsyncResult Begin_ResetCuttingTableZOffset(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This resets only the cutting table Z offset, not the rotary one.
            /// </summary>
            void End_ResetCuttingTableZOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Saves the cutting table Z offset.
            /// </summary>
            System.IAsyncResult Begin_SaveCuttingTableZOffset(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This saves the cutting table Z offset.
            /// </summary>
            void End_SaveCuttingTableZOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Finds Super Speed default deflections for each image density based on the specified power density optics.
            /// </summary>
            System.IAsyncResult Begin_GetDefaultSuperSpeedDeflections(AsyncCallback callback, object state, int sessionId, PowerDensityOptics powerDensityOptics);
            /// <summary>
            /// The result maps each ImageDensity to a default deflection as an int. It is the same
            /// unit as the deflectionSteps that DeflectMirrors takes.
            /// </summary>
            Dictionary<ImageDensity, int> End_GetDefaultSuperSpeedDeflections(IAsyncResult asyncResult);

            /// <summary>
            /// Homes the super speed mirrors.
            /// </summary>
            System.IAsyncResult Begin_HomeSuperSpeed(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This homes the super speed mirrors, which gives DeflectMirrors a known starting
            /// point.
            /// </summary>
            void End_HomeSuperSpeed(IAsyncResult asyncResult);

            /// <summary>
            /// Deflects the super speed mirrors the specified number of steps.
            /// </summary>
            System.IAsyncResult Begin_DeflectMirrors(AsyncCallback callback, object state, int sessionId, int deflectionSteps);
            /// <summary>
            /// deflectionSteps is a count of steps, not an angle.
            /// </summary>
            void End_DeflectMirrors(IAsyncResult asyncResult);

            /// <summary>
            /// Returns the status of the UAC.
            /// </summary>
            System.IAsyncResult Begin_GetUacStatus(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This reads the UAC state. TurnUacOn and TurnUacOff change it.
            /// </summary>
            UacStatus End_GetUacStatus(IAsyncResult asyncResult);

            /// <summary>
            /// Gathers information about the computer that controls the machine.
            /// </summary>
            System.IAsyncResult Begin_GetHostComputerInformation(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The information describes the computer that controls the machine, which need not be
            /// the caller's computer.
            /// </summary>
            HostComputer End_GetHostComputerInformation(IAsyncResult asyncResult);

            /// <summary>
            /// Modifies settings in a control file.
            /// </summary>
            System.IAsyncResult Begin_UpdateControlFileSettings(AsyncCallback callback, object state, int sessionId, int controlFileId, ControlFileSettings controlFileSettings);
            /// <summary>
            /// controlFileId selects the control file, and its settings are replaced by
            /// controlFileSettings.
            /// </summary>
            void End_UpdateControlFileSettings(IAsyncResult asyncResult);

            /// <summary>
            /// Modifies settings in a layer within a control file.
            /// </summary>
            System.IAsyncResult Begin_UpdateLayerSettings(AsyncCallback callback, object state, int sessionId, int layerId, LayerSettings layerSettings);
            /// <summary>
            /// layerId selects a layer inside a control file. The file is not named here.
            /// </summary>
            void End_UpdateLayerSettings(IAsyncResult asyncResult);

            /// <summary>
            /// Writes the serial number of the laser on the given port.
            /// </summary>
            System.IAsyncResult Begin_WriteLaserSerialNumber(AsyncCallback callback, object state, int sessionId, LaserPort laserPort, int laserSerialNumber);
            /// <summary>
            /// This writes to the laser hardware on that port, and the serial number is an int.
            /// </summary>
            void End_WriteLaserSerialNumber(IAsyncResult asyncResult);

            /// <summary>
            /// Writes the tickle parameters of the laser on the given port.
            /// </summary>
            System.IAsyncResult Begin_WriteLaserTickleParams(AsyncCallback callback, object state, int sessionId, LaserPort laserPort, LaserTickle tickleParams);
            /// <summary>
            /// This writes the tickle parameters to the laser on the given port.
            /// </summary>
            void End_WriteLaserTickleParams(IAsyncResult asyncResult);

            /// <summary>
            /// Clears the error log of the laser on the given port.
            /// </summary>
            System.IAsyncResult Begin_ClearLaserErrorLog(AsyncCallback callback, object state, int sessionId, LaserPort laserPort);
            /// <summary>
            /// This clears the error log of one laser, chosen by port.
            /// </summary>
            void End_ClearLaserErrorLog(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the air assist and gas assist flows as fractions.
            /// </summary>
            System.IAsyncResult Begin_SetAirAssist(AsyncCallback callback, object state, int sessionId, double airFraction, double gasFraction);
            /// <summary>
            /// Air and gas are set together as two fractions. Setting one means restating the
            /// other.
            /// </summary>
            void End_SetAirAssist(IAsyncResult asyncResult);

            /// <summary>
            /// Turns the compressor on.
            /// </summary>
            System.IAsyncResult Begin_TurnCompressorOn(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// TurnCompressorOff reverses this.
            /// </summary>
            void End_TurnCompressorOn(IAsyncResult asyncResult);

            /// <summary>
            /// Turns the compressor off.
            /// </summary>
            System.IAsyncResult Begin_TurnCompressorOff(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// TurnCompressorOn reverses this.
            /// </summary>
            void End_TurnCompressorOff(IAsyncResult asyncResult);

            /// <summary>
            /// Enables or disables a specific motor servo.
            /// </summary>
            System.IAsyncResult Begin_EnableServo(AsyncCallback callback, object state, int sessionId, Axis axis, bool enabled);
            /// <summary>
            /// This enables or disables the servo of one axis. A disabled axis is not expected to
            /// move.
            /// </summary>
            void End_EnableServo(IAsyncResult asyncResult);

            /// <summary>
            /// Turns the UAC on.
            /// </summary>
            System.IAsyncResult Begin_TurnUacOn(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// TurnUacOff reverses this.
            /// </summary>
            void End_TurnUacOn(IAsyncResult asyncResult);

            /// <summary>
            /// Turns the UAC off.
            /// </summary>
            System.IAsyncResult Begin_TurnUacOff(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// TurnUacOn reverses this.
            /// </summary>
            void End_TurnUacOff(IAsyncResult asyncResult);

            /// <summary>
            /// Turns the Air Cleaner Cart on.
            /// </summary>
            System.IAsyncResult Begin_TurnAirCleanerCartOn(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// TurnAirCleanerCartOff reverses this.
            /// </summary>
            void End_TurnAirCleanerCartOn(IAsyncResult asyncResult);

            /// <summary>
            /// Turns the Air Cleaner Cart off.
            /// </summary>
            System.IAsyncResult Begin_TurnAirCleanerCartOff(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// TurnAirCleanerCartOn reverses this.
            /// </summary>
            void End_TurnAirCleanerCartOff(IAsyncResult asyncResult);

            /// <summary>
            /// Zero the communication failure counts.
            /// </summary>
            System.IAsyncResult Begin_ResetTransmissionFailureCounts(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This zeroes the communication failure counts, so later counts start from this point.
            /// </summary>
            void End_ResetTransmissionFailureCounts(IAsyncResult asyncResult);

            /// <summary>
            /// Return the Job Records stored on the machine that are between firstStartTimeIso8601 and the lastStartTimeIso8601.
            /// </summary>
            System.IAsyncResult Begin_QueryJobRecords(AsyncCallback callback, object state, int sessionId, string firstStartTimeIso8601, string lastStartTimeIso8601);
            /// <summary>
            /// Both bounds are ISO 8601 text, not DateTime values, so callers format them first.
            /// The result may be empty.
            /// </summary>
            List<JobRecord> End_QueryJobRecords(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the distance traveled counter to zero.
            /// </summary>
            System.IAsyncResult Begin_ResetDistanceTraveled(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This zeroes the distance traveled counter.
            /// </summary>
            void End_ResetDistanceTraveled(IAsyncResult asyncResult);

            /// <summary>
            /// Activates the Air Cleaner Cart filter with the given activation code.
            /// </summary>
            System.IAsyncResult Begin_ActivateAirCleanerCartFilter(AsyncCallback callback, object state, int sessionId, string activationCode);
            /// <summary>
            /// The activation code is passed as given, and the server decides whether it is valid.
            /// </summary>
            void End_ActivateAirCleanerCartFilter(IAsyncResult asyncResult);

            /// <summary>
            /// Move the X and Y axes continuously in the given direction.
            /// 
            /// Use StopMovingContinuouslyXY to stop the X and Y motors.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyXY(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction);
            /// <summary>
            /// Motion keeps going after End_ returns, until StopMovingContinuouslyXY is called.
            /// Always pair the two. directionRadians gives the heading and magnitudeFraction the
            /// speed as a fraction.
            /// </summary>
            void End_MoveContinuouslyXY(IAsyncResult asyncResult);

            /// <summary>
            /// Move the X and rotary axes continuously in the given direction.
            /// 
            /// Use StopMovingContinuouslyXR to stop the X and R motors.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyXR(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction, double centerXInches, double diameterInches);
            /// <summary>
            /// Pair this with StopMovingContinuouslyXR, not the XY stop. centerXInches and
            /// diameterInches describe the rotary work in inches.
            /// </summary>
            void End_MoveContinuouslyXR(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveContinuouslyXY"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyXYWithRotary(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction, double diameterInches);
            /// <summary>
            /// This is stopped with StopMovingContinuouslyXY, like the plain XY version.
            /// diameterInches is in inches.
            /// </summary>
            void End_MoveContinuouslyXYWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveContinuouslyXY"/>, but with a rotary axis, for calibration.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, double directionRadians, double magnitudeFraction);
            /// <summary>
            /// This is the calibration variant, and it takes no diameter.
            /// </summary>
            void End_MoveContinuouslyXYWithRotaryForCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Stop moving the X and Y axes.
            /// </summary>
            System.IAsyncResult Begin_StopMovingContinuouslyXY(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This stops only the XY continuous moves, not Z, C or XR.
            /// </summary>
            void End_StopMovingContinuouslyXY(IAsyncResult asyncResult);

            /// <summary>
            /// Stop moving the X and Rotary axes.
            /// </summary>
            System.IAsyncResult Begin_StopMovingContinuouslyXR(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This stops only the XR continuous move.
            /// </summary>
            void End_StopMovingContinuouslyXR(IAsyncResult asyncResult);

            /// <summary>
            /// Move the X and Y axes a small relative distance in the direction specified in radians.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyXY(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment);
            /// <summary>
            /// Each call moves one step of the size given by increment, so repeated calls add up.
            /// </summary>
            void End_MoveIncrementallyXY(IAsyncResult asyncResult);

            /// <summary>
            /// Move the X and rotary axes a small relative distance in the direction specified in radians.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyXR(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment, double centerXInches, double diameterInches);
            /// <summary>
            /// This is the XR counterpart of MoveIncrementallyXY and needs the rotary center and
            /// diameter in inches.
            /// </summary>
            void End_MoveIncrementallyXR(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveIncrementallyXY"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyXYWithRotary(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment, double diameterInches);
            /// <summary>
            /// This is the incremental form with a rotary axis, and diameterInches is in inches.
            /// </summary>
            void End_MoveIncrementallyXYWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveIncrementallyXY"/>, but with a rotary axis, for calibration.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, double directionRadians, XYIncrement increment);
            /// <summary>
            /// This is the calibration variant, and it takes no diameter.
            /// </summary>
            void End_MoveIncrementallyXYWithRotaryForCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Move to the specified absolute X, Y position.
            /// </summary>
            System.IAsyncResult Begin_GoToXY(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, MotionClippingBehavior motionClippingBehavior);
            /// <summary>
            /// The position is absolute. motionClippingBehavior decides what happens to a target
            /// outside travel, and movableComponent decides which part lands on the point.
            /// </summary>
            void End_GoToXY(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_GoToXY"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_GoToXYWithRotary(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches);
            /// <summary>
            /// Unlike GoToXY, this takes no clipping behavior.
            /// </summary>
            void End_GoToXYWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_GoToXY"/>, but with a rotary axis, for calibration.
            /// </summary>
            System.IAsyncResult Begin_GoToXYWithRotaryForCalibration(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent);
            /// <summary>
            /// This is the calibration variant, and it has neither a diameter nor clipping
            /// behavior.
            /// </summary>
            void End_GoToXYWithRotaryForCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Move to the specified absolute X, R position.
            /// </summary>
            System.IAsyncResult Begin_GoToXR(AsyncCallback callback, object state, int sessionId, Position2D position, MovableComponent movableComponent, double diameterInches);
            /// <summary>
            /// This moves to an absolute X and R position, using the rotary diameter in inches.
            /// </summary>
            void End_GoToXR(IAsyncResult asyncResult);

            /// <summary>
            /// Move the rotary axis to an absolute angle.
            /// </summary>
            System.IAsyncResult Begin_GoToRInPlace(AsyncCallback callback, object state, int sessionId, double radians, MovableComponent movableComponent, double diameterInches);
            /// <summary>
            /// The angle is in radians and is absolute. For example, 3.14159 is half a turn from
            /// zero.
            /// </summary>
            void End_GoToRInPlace(IAsyncResult asyncResult);

            /// <summary>
            /// Home the X and Y axes.
            /// </summary>
            System.IAsyncResult Begin_HomeXY(AsyncCallback callback, object state, int sessionID);
            /// <summary>
            /// This homes X and Y together. The parameter is spelled sessionID here.
            /// </summary>
            void End_HomeXY(IAsyncResult asyncResult);

            /// <summary>
            /// Home the rotary axis.
            /// </summary>
            System.IAsyncResult Begin_HomeR(AsyncCallback callback, object state, int sessionID);
            /// <summary>
            /// This homes only the rotary axis.
            /// </summary>
            void End_HomeR(IAsyncResult asyncResult);

            /// <summary>
            /// Raise or lower the Z axis continuously.
            /// 
            /// Use StopMovingContinuouslyZ to stop it.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyZ(AsyncCallback callback, object state, int sessionId, ZDirection direction);
            /// <summary>
            /// Z keeps moving after End_ returns, until StopMovingContinuouslyZ is called.
            /// </summary>
            void End_MoveContinuouslyZ(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveContinuouslyZ"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyZWithRotary(AsyncCallback callback, object state, int sessionId, ZDirection direction, double diameterInches);
            /// <summary>
            /// This is stopped with StopMovingContinuouslyZ, and diameterInches is in inches.
            /// </summary>
            void End_MoveContinuouslyZWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveContinuouslyZ"/>, for calibration.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyZForCalibration(AsyncCallback callback, object state, int sessionId, ZDirection direction);
            /// <summary>
            /// This is the calibration variant of continuous Z motion, and it is also stopped with
            /// StopMovingContinuouslyZ.
            /// </summary>
            void End_MoveContinuouslyZForCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Cancels continuous Z motion triggered by MoveContinuouslyZ
            /// </summary>
            System.IAsyncResult Begin_StopMovingContinuouslyZ(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This cancels continuous Z motion from any of the MoveContinuouslyZ variants.
            /// </summary>
            void End_StopMovingContinuouslyZ(IAsyncResult asyncResult);

            /// <summary>
            /// Raise or lower the Z axis a small increment.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyZ(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment);
            /// <summary>
            /// direction gives up or down, and increment gives the step size.
            /// </summary>
            void End_MoveIncrementallyZ(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveIncrementallyZ"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyZWithRotary(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment, double diameterInches);
            /// <summary>
            /// This is the rotary form, and diameterInches is in inches.
            /// </summary>
            void End_MoveIncrementallyZWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveIncrementallyZ"/>, for calibration.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyZForCalibration(AsyncCallback callback, object state, int sessionId, ZDirection direction, ZIncrement increment);
            /// <summary>
            /// This is the calibration variant, and it takes no diameter.
            /// </summary>
            void End_MoveIncrementallyZForCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Move the Z axis to an absolute position.
            /// </summary>
            System.IAsyncResult Begin_MoveToZ(AsyncCallback callback, object state, int sessionId, double inches);
            /// <summary>
            /// inches is an absolute Z position, not a distance to move.
            /// </summary>
            void End_MoveToZ(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveToZ"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveToZWithRotary(AsyncCallback callback, object state, int sessionId, double inches, double diameterInches);
            /// <summary>
            /// This is the rotary form, and the diameter is in inches.
            /// </summary>
            void End_MoveToZWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Home the Z axis.
            /// </summary>
            System.IAsyncResult Begin_HomeZ(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This homes only Z.
            /// </summary>
            void End_HomeZ(IAsyncResult asyncResult);

            /// <summary>
            /// Move the C axis continuously.
            /// 
            /// Use StopMovingContinuouslyC to stop it.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyC(AsyncCallback callback, object state, int sessionId, double magnitudeFraction);
            /// <summary>
            /// C keeps moving until StopMovingContinuouslyC is called. Unlike Z, it takes a
            /// magnitude fraction instead of a direction enum.
            /// </summary>
            void End_MoveContinuouslyC(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveContinuouslyC"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveContinuouslyCWithRotary(AsyncCallback callback, object state, int sessionId, double magnitudeFraction, double diameter);
            /// <summary>
            /// The argument here is named diameter, without Inches, unlike the Z and XY rotary
            /// calls.
            /// </summary>
            void End_MoveContinuouslyCWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Cancels continuous C motion triggered by MoveContinuouslyC
            /// </summary>
            System.IAsyncResult Begin_StopMovingContinuouslyC(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This cancels continuous C motion from either MoveContinuouslyC variant.
            /// </summary>
            void End_StopMovingContinuouslyC(IAsyncResult asyncResult);

            /// <summary>
            /// Move the C axis a small increment.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyC(AsyncCallback callback, object state, int sessionId, VerticalIncrement increment);
            /// <summary>
            /// C steps take a VerticalIncrement, not the ZIncrement that Z uses.
            /// </summary>
            void End_MoveIncrementallyC(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveIncrementallyC"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveIncrementallyCWithRotary(AsyncCallback callback, object state, int sessionId, VerticalIncrement increment, double diameter);
            /// <summary>
            /// This is the rotary form and takes diameter.
            /// </summary>
            void End_MoveIncrementallyCWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Move the C axis to an absolute position.
            /// </summary>
            System.IAsyncResult Begin_MoveToC(AsyncCallback callback, object state, int sessionId, double inches);
            /// <summary>
            /// inches is an absolute C position.
            /// </summary>
            void End_MoveToC(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_MoveToC"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_MoveToCWithRotary(AsyncCallback callback, object state, int sessionId, double inches, double diameter);
            /// <summary>
            /// This is the rotary form and takes diameter.
            /// </summary>
            void End_MoveToCWithRotary(IAsyncResult asyncResult);

            /// <summary>
            /// Home the C axis.
            /// </summary>
            System.IAsyncResult Begin_HomeC(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This homes only C.
            /// </summary>
            void End_HomeC(IAsyncResult asyncResult);

            /// <summary>
            /// Autofocus the laser at the X, Y position of the given component.
            /// </summary>
            System.IAsyncResult Begin_AutofocusLaserXY(AsyncCallback callback, object state, int sessionId, MovableComponent movableComponent);
            /// <summary>
            /// The focus point is at the X and Y of the chosen component.
            /// </summary>
            void End_AutofocusLaserXY(IAsyncResult asyncResult);

            /// <summary>
            /// Same as <see cref="Begin_AutofocusLaserXY"/>, but with a rotary axis.
            /// </summary>
            System.IAsyncResult Begin_AutofocusLaserXR(AsyncCallback callback, object state, int sessionId, MovableComponent movableComponent, double xInches, double diameter);
            /// <summary>
            /// This takes xInches and a rotary diameter, not a Y position.
            /// </summary>
            void End_AutofocusLaserXR(IAsyncResult asyncResult);

            /// <summary>
            /// Extends the laser autofocus probe.
            /// </summary>
            System.IAsyncResult Begin_ExtendLaserAutofocusProbe(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// RetractLaserAutofocusProbe reverses this.
            /// </summary>
            void End_ExtendLaserAutofocusProbe(IAsyncResult asyncResult);

            /// <summary>
            /// Retracts the laser autofocus probe.
            /// </summary>
            System.IAsyncResult Begin_RetractLaserAutofocusProbe(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// ExtendLaserAutofocusProbe reverses this.
            /// </summary>
            void End_RetractLaserAutofocusProbe(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the extended inductance of the laser autofocus probe.
            /// </summary>
            System.IAsyncResult Begin_SetLaserAutofocusProbeExtendedInductance(AsyncCallback callback, object state, int sessionId, int inductance);
            /// <summary>
            /// This sets the extended inductance directly.
            /// RecordLaserAutofocusProbeExtendedInductance takes the reading from the probe
            /// instead.
            /// </summary>
            void End_SetLaserAutofocusProbeExtendedInductance(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the retracted inductance of the laser autofocus probe.
            /// </summary>
            System.IAsyncResult Begin_SetLaserAutofocusProbeRetractedInductance(AsyncCallback callback, object state, int sessionId, int inductance);
            /// <summary>
            /// This sets the retracted inductance directly. The Record call takes the reading from
            /// the probe instead.
            /// </summary>
            void End_SetLaserAutofocusProbeRetractedInductance(IAsyncResult asyncResult);

            /// <summary>
            /// Records the current laser autofocus probe inductance as the extended inductance.
            /// </summary>
            System.IAsyncResult Begin_RecordLaserAutofocusProbeExtendedInductance(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The probe has to be physically extended when this runs, since the current reading
            /// becomes the extended value.
            /// </summary>
            void End_RecordLaserAutofocusProbeExtendedInductance(IAsyncResult asyncResult);

            /// <summary>
            /// Records the current laser autofocus probe inductance as the retracted inductance.
            /// </summary>
            System.IAsyncResult Begin_RecordLaserAutofocusProbeRetractedInductance(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The probe has to be retracted when this runs, since the current reading becomes the
            /// retracted value.
            /// </summary>
            void End_RecordLaserAutofocusProbeRetractedInductance(IAsyncResult asyncResult);

            /// <summary>
            /// Whether the laser autofocus probe inductance is calibrated.
            /// </summary>
            System.IAsyncResult Begin_IsLaserAutofocusProbeInductanceCalibrated(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The answer depends on both the extended and the retracted inductance being set.
            /// </summary>
            bool End_IsLaserAutofocusProbeInductanceCalibrated(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the Y axis.
            /// </summary>
            System.IAsyncResult Begin_CalibrateYAxis(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This runs the Y axis calibration.
            /// </summary>
            void End_CalibrateYAxis(IAsyncResult asyncResult);

            /// <summary>
            /// Changes the Y1/Y2 homing offset.
            /// </summary>
            System.IAsyncResult Begin_SetY1Y2HomingOffset(AsyncCallback callback, object state, int sessionId, double offsetInches);
            /// <summary>
            /// The offset between Y1 and Y2 is in inches.
            /// </summary>
            void End_SetY1Y2HomingOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the rotary axis' homing offset in steps.
            /// </summary>
            System.IAsyncResult Begin_GetRotaryHomingOffsetSteps(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The result is in motor steps, not inches or radians.
            /// </summary>
            int End_GetRotaryHomingOffsetSteps(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the rotary axis' homing offset in steps.
            /// </summary>
            System.IAsyncResult Begin_SetRotaryHomingOffsetSteps(AsyncCallback callback, object state, int sessionId, int offsetSteps);
            /// <summary>
            /// offsetSteps uses the same step units that GetRotaryHomingOffsetSteps returns.
            /// </summary>
            void End_SetRotaryHomingOffsetSteps(IAsyncResult asyncResult);

            /// <summary>
            /// Reset the carriage offset for the current optics to their default value.
            /// </summary>
            System.IAsyncResult Begin_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This applies only to the power density optics installed now.
            /// </summary>
            void End_ResetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(IAsyncResult asyncResult);

            /// <summary>
            /// Change the carriage offset for the current optics to the specified value.
            /// </summary>
            System.IAsyncResult Begin_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(AsyncCallback callback, object state, int sessionId, double carriageOffsetInches);
            /// <summary>
            /// The value is in inches and applies only to the optics installed now.
            /// </summary>
            void End_SetCarriageOffsetInchesForCurrentlyInstalledPowerDensityOptics(IAsyncResult asyncResult);

            /// <summary>
            /// Get the current drawn by the specified motor.
            /// </summary>
            System.IAsyncResult Begin_GetMotorCurrent(AsyncCallback callback, object state, int sessionId, Axis axis);
            /// <summary>
            /// This returns the current drawn by one axis motor, as a double.
            /// </summary>
            double End_GetMotorCurrent(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the default alignment configuration.
            /// </summary>
            System.IAsyncResult Begin_GetDefaultAlignmentConfiguration(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This returns the default alignment configuration.
            /// </summary>
            AlignmentConfiguration End_GetDefaultAlignmentConfiguration(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the default alignment positions for the specified fixture.
            /// </summary>
            System.IAsyncResult Begin_GetDefaultAlignmentPositions(AsyncCallback callback, object state, int sessionId, Fixture fixture);
            /// <summary>
            /// The list holds the default positions for the given fixture and may be empty.
            /// </summary>
            List<Position2D> End_GetDefaultAlignmentPositions(IAsyncResult asyncResult);

            /// <summary>
            /// Fires the laser on the given port for alignment.
            /// </summary>
            System.IAsyncResult Begin_FireLaserForAlignment(AsyncCallback callback, object state, int sessionId, LaserPort Port, double DurationSeconds, double PowerFraction);
            /// <summary>
            /// Duration is in seconds and power is a fraction. For example, 0.5 seconds at 0.1
            /// fires at a tenth of full power for half a second. The int result is returned as is.
            /// </summary>
            int End_FireLaserForAlignment(IAsyncResult asyncResult);

            /// <summary>
            /// Returns the periodic status data as bytes.
            /// </summary>
            System.IAsyncResult Begin_GetPeriodicStatus(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// The status comes back as raw bytes that the caller must decode.
            /// </summary>
            byte[] End_GetPeriodicStatus(IAsyncResult asyncResult);

            /// <summary>
            /// Sends a diagnostic command and returns the response.
            /// </summary>
            System.IAsyncResult Begin_DiagnosticCommandResponse(AsyncCallback callback, object state, int sessionId, byte[] diagnosticCommand);
            /// <summary>
            /// The command is sent as raw bytes, and the reply comes back in a DiagnosticResponse.
            /// </summary>
            DiagnosticResponse End_DiagnosticCommandResponse(IAsyncResult asyncResult);

            /// <summary>
            /// Captures a still camera image.
            /// </summary>
            System.IAsyncResult Begin_GetCameraImage(AsyncCallback callback, object state, int sessionId, CameraType cameraType);
            /// <summary>
            /// The image is returned as a position together with an href, not as pixel data.
            /// </summary>
            PositionAndHref End_GetCameraImage(IAsyncResult asyncResult);

            /// <summary>
            /// Takes camera images of the specified area.
            /// </summary>
            System.IAsyncResult Begin_StartCameraImagesOfArea(AsyncCallback callback, object state, int sessionId, CameraType cameraType, double x1Inches, double x2Inches, double y1Inches, double y2Inches);
            /// <summary>
            /// x1 to x2 and y1 to y2 mark out the area in inches. There is one result entry per
            /// image taken.
            /// </summary>
            List<PositionAndHref> End_StartCameraImagesOfArea(IAsyncResult asyncResult);

            /// <summary>
            /// Takes camera images at the specified centers.
            /// </summary>
            System.IAsyncResult Begin_StartCameraImagesOfCenters(AsyncCallback callback, object state, int sessionId, CameraType cameraType, List<Offset2D> centers);
            /// <summary>
            /// There is one image per center. An empty list of centers asks for no images.
            /// </summary>
            List<PositionAndHref> End_StartCameraImagesOfCenters(IAsyncResult asyncResult);

            /// <summary>
            /// Stop taking camera images.
            /// </summary>
            System.IAsyncResult Begin_StopCameraImages(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This stops an image run started by StartCameraImagesOfArea or
            /// StartCameraImagesOfCenters.
            /// </summary>
            void End_StopCameraImages(IAsyncResult asyncResult);

            /// <summary>
            /// Removes the calibration from the given camera type.
            /// </summary>
            System.IAsyncResult Begin_ClearCameraCalibration(AsyncCallback callback, object state, int sessionId, CameraType cameraType);
            /// <summary>
            /// This removes calibration for one camera type only.
            /// </summary>
            void End_ClearCameraCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Mark the laser to camera offset calibration pattern.
            /// </summary>
            System.IAsyncResult Begin_MarkLaserToCameraOffsetCalibrationPattern(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition);
            /// <summary>
            /// This marks the pattern that DetermineLaserToCarriageCameraOffset then reads, so mark
            /// first, then determine, at the same calibration position.
            /// </summary>
            void End_MarkLaserToCameraOffsetCalibrationPattern(IAsyncResult asyncResult);

            /// <summary>
            /// Determines the offset between the laser and the carriage camera.
            /// </summary>
            System.IAsyncResult Begin_DetermineLaserToCarriageCameraOffset(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition);
            /// <summary>
            /// Use the same calibration position as the marking step.
            /// </summary>
            void End_DetermineLaserToCarriageCameraOffset(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the carriage camera lens distortion.
            /// </summary>
            System.IAsyncResult Begin_CalibrateCarriageCameraDistortion(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This calibrates the carriage camera lens distortion.
            /// PcSupportsCameraDistortionCalibration reports whether the host PC can do it.
            /// </summary>
            void End_CalibrateCarriageCameraDistortion(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the carriage camera perspective.
            /// </summary>
            System.IAsyncResult Begin_CalibrateCarriageCameraPerspective(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This calibrates the carriage camera perspective.
            /// </summary>
            void End_CalibrateCarriageCameraPerspective(IAsyncResult asyncResult);

            /// <summary>
            /// Change the exposure mode for the given camera.
            /// </summary>
            System.IAsyncResult Begin_SetCameraExposureMode(AsyncCallback callback, object state, int sessionId, CameraType cameraType, CameraExposureMode cameraExposureMode);
            /// <summary>
            /// This changes the exposure mode of one camera type.
            /// </summary>
            void End_SetCameraExposureMode(IAsyncResult asyncResult);

            /// <summary>
            /// Change the manual exposure of the given camera.
            /// </summary>
            System.IAsyncResult Begin_SetCameraManualExposure(AsyncCallback callback, object state, int sessionId, CameraType cameraType, double manualExposureValue);
            /// <summary>
            /// The manual exposure value presumably matters only when the exposure mode is manual.
            /// </summary>
            void End_SetCameraManualExposure(IAsyncResult asyncResult);

            /// <summary>
            /// Move to the given calibration position.
            /// </summary>
            System.IAsyncResult Begin_MoveToCalibrationPosition(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition);
            /// <summary>
            /// This moves to the given calibration position.
            /// </summary>
            void End_MoveToCalibrationPosition(IAsyncResult asyncResult);

            /// <summary>
            /// Confirms the fiducial locations of the given layer.
            /// </summary>
            System.IAsyncResult Begin_ConfirmFiducialLocations(AsyncCallback callback, object state, int sessionId, int layerId);
            /// <summary>
            /// This confirms the fiducial locations of one layer, chosen by id.
            /// </summary>
            void End_ConfirmFiducialLocations(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the number of stages of power density optics calibration patterns.
            /// </summary>
            System.IAsyncResult Begin_GetNumberOfPowerDensityOpticsCalibrationStages(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// Valid stage numbers for the Mark and Record calls come from this count.
            /// </summary>
            int End_GetNumberOfPowerDensityOpticsCalibrationStages(IAsyncResult asyncResult);

            /// <summary>
            /// Mark a specific stage of the power density optics calibration pattern.
            /// </summary>
            System.IAsyncResult Begin_MarkPowerDensityOpticsCalibrationPattern(AsyncCallback callback, object state, int sessionId, int stage, THashSet<LaserPort> userSelectedLaserPorts);
            /// <summary>
            /// Only the ports the user selected are marked. The returned strings are the markings
            /// to choose the best from.
            /// </summary>
            List<string> End_MarkPowerDensityOpticsCalibrationPattern(IAsyncResult asyncResult);

            /// <summary>
            /// Records the best power density optics calibration marking and the material thickness.
            /// </summary>
            System.IAsyncResult Begin_RecordBestPowerDensityOpticsCalibrationMarking(AsyncCallback callback, object state, int sessionId, int stage, string bestMarking, double materialThicknessInches);
            /// <summary>
            /// bestMarking is one of the strings returned for the same stage, and thickness is in
            /// inches.
            /// </summary>
            void End_RecordBestPowerDensityOpticsCalibrationMarking(IAsyncResult asyncResult);

            /// <summary>
            /// Cancels the power density optics calibration.
            /// </summary>
            System.IAsyncResult Begin_CancelPowerDensityOpticsCalibration(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This cancels a power density optics calibration that is under way.
            /// </summary>
            void End_CancelPowerDensityOpticsCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Runs a step of the door camera lens calibration from the given state.
            /// </summary>
            System.IAsyncResult Begin_CalibrateDoorCameraLens(AsyncCallback callback, object state, int sessionId, string currentState);
            /// <summary>
            /// This is stepped: pass the state text from the previous result to get the next step.
            /// </summary>
            DoorCameraCalibrationState End_CalibrateDoorCameraLens(IAsyncResult asyncResult);

            /// <summary>
            /// Mark the door camera perspective calibration pattern.
            /// </summary>
            System.IAsyncResult Begin_MarkDoorCameraPerspectiveCalibrationPattern(AsyncCallback callback, object state, int sessionId, CalibrationPosition calibrationPosition);
            /// <summary>
            /// This marks the pattern that CalibrateDoorCameraPerspective then uses.
            /// </summary>
            void End_MarkDoorCameraPerspectiveCalibrationPattern(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the door camera perspective.
            /// </summary>
            System.IAsyncResult Begin_CalibrateDoorCameraPerspective(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This runs after MarkDoorCameraPerspectiveCalibrationPattern.
            /// </summary>
            void End_CalibrateDoorCameraPerspective(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the description of the camera calibration image by the specified url.
            /// </summary>
            System.IAsyncResult Begin_GetCameraCalibrationImageDescription(AsyncCallback callback, object state, int sessionId, CameraType cameraType, string imageUrl);
            /// <summary>
            /// The url identifies an image of the given camera type.
            /// </summary>
            string End_GetCameraCalibrationImageDescription(IAsyncResult asyncResult);

            /// <summary>
            /// Mark the dimensional calibration pattern.
            /// </summary>
            System.IAsyncResult Begin_MarkDimensionalCalibrationPattern(AsyncCallback callback, object state, int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration);
            /// <summary>
            /// Width and height are in inches, and materialId chooses the material.
            /// </summary>
            void End_MarkDimensionalCalibrationPattern(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the X-Y dimensions by using the specified measured dimensions.
            /// </summary>
            System.IAsyncResult Begin_CalibrateXYDimensionsWithDimensions(AsyncCallback callback, object state, int sessionId, DimensionalCalibrationDimensions dimensions);
            /// <summary>
            /// This calibrates from measured dimensions. CalibrateXYDimensionsWithScales does the
            /// same from scales.
            /// </summary>
            void End_CalibrateXYDimensionsWithDimensions(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the X-Y dimensions by using the specified dimensional calibration scales.
            /// </summary>
            System.IAsyncResult Begin_CalibrateXYDimensionsWithScales(AsyncCallback callback, object state, int sessionId, DimensionalCalibrationScales scales);
            /// <summary>
            /// The scales can come from DimensionalCalibrationDimensionsToScales.
            /// </summary>
            void End_CalibrateXYDimensionsWithScales(IAsyncResult asyncResult);

            /// <summary>
            /// Removes the X-Y dimensional calibration.
            /// </summary>
            System.IAsyncResult Begin_UncalibrateXYDimensions(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This removes the calibration set by either of the two CalibrateXYDimensions calls.
            /// </summary>
            void End_UncalibrateXYDimensions(IAsyncResult asyncResult);

            /// <summary>
            /// Converts the measured dimensions into calibration scales.
            /// </summary>
            System.IAsyncResult Begin_DimensionalCalibrationDimensionsToScales(AsyncCallback callback, object state, DimensionalCalibrationDimensions dimensions);
            /// <summary>
            /// This is a pure conversion with no session id, so it needs no session.
            /// </summary>
            DimensionalCalibrationScales End_DimensionalCalibrationDimensionsToScales(IAsyncResult asyncResult);

            /// <summary>
            /// Gets the raster tuning possible answers for fast or standard speed.
            /// </summary>
            System.IAsyncResult Begin_GetRasterTuningPossibleAnswers(AsyncCallback callback, object state, int sessionId, bool forFastSpeed);
            /// <summary>
            /// forFastSpeed picks fast or standard, and it must match across the Mark and Record
            /// calls.
            /// </summary>
            List<string> End_GetRasterTuningPossibleAnswers(IAsyncResult asyncResult);

            /// <summary>
            /// Mark the raster tuning calibration pattern.
            /// </summary>
            System.IAsyncResult Begin_MarkRasterTuningCalibrationPattern(AsyncCallback callback, object state, int sessionId, bool forFastSpeed);
            /// <summary>
            /// This marks the pattern for the speed chosen by forFastSpeed.
            /// </summary>
            void End_MarkRasterTuningCalibrationPattern(IAsyncResult asyncResult);

            /// <summary>
            /// Resets the raster tuning calibration to default.
            /// </summary>
            System.IAsyncResult Begin_ResetRasterTuningCalibration(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This resets the tuning for both speeds, since it takes no speed argument.
            /// </summary>
            void End_ResetRasterTuningCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Records the best raster tuning calibration marking.
            /// </summary>
            System.IAsyncResult Begin_RecordBestRasterTuningCalibrationMarking(AsyncCallback callback, object state, int sessionId, bool forFastSpeed, string bestMarking);
            /// <summary>
            /// bestMarking is one of the answers from GetRasterTuningPossibleAnswers for the same
            /// speed.
            /// </summary>
            void End_RecordBestRasterTuningCalibrationMarking(IAsyncResult asyncResult);

            /// <summary>
            /// Saves the specified automation settings.
            /// </summary>
            System.IAsyncResult Begin_SaveAutomationSettings(AsyncCallback callback, object state, int sessionId, PELVEBEX.Automation.AutomationSettings settings);
            /// <summary>
            /// The type is named in full to avoid a name clash.
            /// </summary>
            void End_SaveAutomationSettings(IAsyncResult asyncResult);

            /// <summary>
            /// Start raising the door.
            /// </summary>
            System.IAsyncResult Begin_RaiseDoor(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This starts the door moving, and StopDoor halts it.
            /// </summary>
            void End_RaiseDoor(IAsyncResult asyncResult);

            /// <summary>
            /// Raise the door a single step.
            /// </summary>
            System.IAsyncResult Begin_RaiseDoorAStep(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This raises the door by one step.
            /// </summary>
            void End_RaiseDoorAStep(IAsyncResult asyncResult);

            /// <summary>
            /// Start lowering the door.
            /// </summary>
            System.IAsyncResult Begin_LowerDoor(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This starts the door moving down, and StopDoor halts it.
            /// </summary>
            void End_LowerDoor(IAsyncResult asyncResult);

            /// <summary>
            /// Lower the door a notch, for calibration.
            /// </summary>
            System.IAsyncResult Begin_LowerDoorANotchForCalibration(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This lowers the door by one notch, for calibration.
            /// </summary>
            void End_LowerDoorANotchForCalibration(IAsyncResult asyncResult);

            /// <summary>
            /// Lower the door a single step.
            /// </summary>
            System.IAsyncResult Begin_LowerDoorAStep(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This lowers the door by one step.
            /// </summary>
            void End_LowerDoorAStep(IAsyncResult asyncResult);

            /// <summary>
            /// Stops the door.
            /// </summary>
            System.IAsyncResult Begin_StopDoor(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This stops the door after RaiseDoor or LowerDoor.
            /// </summary>
            void End_StopDoor(IAsyncResult asyncResult);

            /// <summary>
            /// Sets the door's home position.
            /// </summary>
            System.IAsyncResult Begin_SetDoorHomePosition(AsyncCallback callback, object state, int sessionId, int position);
            /// <summary>
            /// position is an int and is set as the door's home position.
            /// </summary>
            void End_SetDoorHomePosition(IAsyncResult asyncResult);

            /// <summary>
            /// Moves the door slowly up and down.
            /// </summary>
            System.IAsyncResult Begin_SlowDoorBounce(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This moves the door slowly up and down.
            /// </summary>
            void End_SlowDoorBounce(IAsyncResult asyncResult);

            /// <summary>
            /// Calibrates the door.
            /// </summary>
            System.IAsyncResult Begin_CalibrateDoor(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This runs the door calibration.
            /// </summary>
            void End_CalibrateDoor(IAsyncResult asyncResult);

            /// <summary>
            /// Clears the door over temperature count.
            /// </summary>
            System.IAsyncResult Begin_ClearDoorOverTemperatureCount(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This clears the door over temperature count.
            /// </summary>
            void End_ClearDoorOverTemperatureCount(IAsyncResult asyncResult);

            /// <summary>
            /// Changes the door open position setting.
            /// </summary>
            System.IAsyncResult Begin_SetDoorOpenPosition(AsyncCallback callback, object state, int sessionId, int openPosition);
            /// <summary>
            /// openPosition is an int and changes the door open position setting.
            /// </summary>
            void End_SetDoorOpenPosition(IAsyncResult asyncResult);

            /// <summary>
            /// Starts cycling the door.
            /// </summary>
            System.IAsyncResult Begin_StartDoorCycleMode(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// StopDoorCycleMode ends the cycling.
            /// </summary>
            void End_StartDoorCycleMode(IAsyncResult asyncResult);

            /// <summary>
            /// Stops cycling the door.
            /// </summary>
            System.IAsyncResult Begin_StopDoorCycleMode(AsyncCallback callback, object state, int sessionId);
            /// <summary>
            /// This ends the cycling started by StartDoorCycleMode.
            /// </summary>
            void End_StopDoorCycleMode(IAsyncResult asyncResult);

            /// <summary>
            /// Execute a debug command and return its output.
            /// </summary>
            System.IAsyncResult Begin_ExecuteDebugCommand(AsyncCallback callback, object state, int sessionId, string command);
            /// <summary>
            /// The command text is passed through as is, and its output comes back as a string.
            /// </summary>
            string End_ExecuteDebugCommand(IAsyncResult asyncResult);

            /// <summary>
            /// Cancels the indicated task.
            /// </summary>
            System.IAsyncResult Begin_CancelTask(AsyncCallback callback, object state, int sessionId, int taskId);
            /// <summary>
            /// taskId names the task to cancel.
            /// </summary>
            void End_CancelTask(IAsyncResult asyncResult);

            /// <summary>
            /// Set the serial number.
            /// </summary>
            System.IAsyncResult Begin_SetSerialNumber(AsyncCallback callback, object state, int sessionId, string serialNumber);
            /// <summary>
            /// The serial number is text here, but an int in WriteLaserSerialNumber.
            /// </summary>
            void End_SetSerialNumber(IAsyncResult asyncResult);

            /// <summary>
            /// Set the model number.
            /// </summary>
            System.IAsyncResult Begin_SetModelNumber(AsyncCallback callback, object state, int sessionId, int modelNumber);
            /// <summary>
            /// The model number is an int.
            /// </summary>
            void End_SetModelNumber(IAsyncResult asyncResult);
        }
    }
}
