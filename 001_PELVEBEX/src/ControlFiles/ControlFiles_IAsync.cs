namespace PELVEBEX.ControlFiles
{
  using System.Threading.Tasks;
  internal partial class ControlFiles
  {
    public interface IAsync
    {
      /// <summary>
      /// Performs a check to see that the clients' API version matches the server's
      /// </summary>
      Task ValidateApiVersionAsync(ApiVersion apiVersion);
      /// <summary>
      /// Waits until a new event is received in a session and returns the events.  Throws
      /// InsufficientAccess if the session is not accessible.  Normally you'd call this repeatedly
      /// and track the largest event's sequenceNumber and ignore events that you already
      /// received.
      ///
      /// @return Any new events since the given sequence number.
      /// </summary>
      Task<System.Collections.Generic.List<Event>> GetRecentEventsAsync(int sessionId, int afterSequenceNumber);
      /// <summary>
      /// Waits until the given status has changed, and then returns the new  Avaiable/Busy status.
      /// Throws InsufficientAccess if the session is not accessible.
      ///
      /// If sessionId is given as zero, then this function acts as a server-side timer, and returns
      /// after 10 seconds no matter what.
      ///
      /// uniqueId is something you get from a previous GetStatus or WaitForStatusChange call, and
      /// if what you give doesn't match the server's current unique ID, then the server will return
      /// immediately, giving you a "new" status.  Thus:
      ///
      /// uniqueId == 0: Wait for a new completely new status
      ///
      /// uniqueId == (matches server): Wait for a change even if it's the next status, but you may
      ///                               miss intermediate statuses in the timing.
      ///
      /// uniqueId sess != sess: Get this status immediately, as it has changed since you last read it
      /// </summary>
      Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId);
      /// <summary>
      /// Waits until the given layer has been updated, and then returns its data.  InterruptingError and
      /// LayerDoesNotExist are your friends here too.
      ///
      /// uniqueId == 0: Wait for a new completely fresh Layer data packet
      ///
      /// uniqueId == (matches server): Wait for a change to the layer or for a reset, in which case
      ///                               you'll get a Layer complete with UniqueID.
      ///
      /// uniqueId sess != sess: This layer has had data since you last looked at the data, but if you
      ///                        only have a reset (they did the server asked the player to re-send
      ///                        their frames due to a fully-lost state) we don't return anything
      ///                        because you'd just return here again and again.
      /// </summary>
      Task<LayerData> WaitForLayerDataChangeAsync(int sessionId, int layerId, int uniqueId);
      /// <summary>
      /// Creates a screen preview image that corresponds to the given imageUrl, and returns it as
      /// an XML string.  If imageUrl doesn't correspond to a layer or control file, returns
      /// LayerOrControlFileDoesNotExist.  This is cached, so the results differ from those returned
      /// by CreateDesignFileFromImage().
      /// </summary>
      Task<RenderedPositionAndImage> GetPreviewSvgAsync(int sessionId, string imageUrl);
      /// <summary>
      /// When playingEnds, Delete won't be called unless SetPermanent((playingId), true) has been called previously.
      /// Permanent control files are never deleted, so you won't run out of memory.  Deleting a
      /// control file will cause the GetRecentDesigns to stop returning it.
      /// </summary>
      Task DeleteAsync(int sessionId, int controlFileId);
      /// <summary>
      /// Returns the width of the png portion of a design file, in inches.
      /// </summary>
      Task<double> BitmapWidthInchesAsync(int sessionId, byte[] designFileContent);
      /// <summary>
      /// Converts the given design file into its constituent control files for the
      /// layers.  Enqueues the first one for imminent playing, but in a sense this is
      /// just a server-side implementation detail.
      ///
      /// Throws InterruptingError if design could not be parsed or understood, and a description
      /// of the problem comes out in the LogAndTellUser debug channel as if it had arisen
      /// during show.
      ///
      /// This will add single control file for all the layers if options is CategorizeIntoLayers,
      /// otherwise there will be a control file per layer.  options = Timed is not yet supported.
      ///
      /// fieldWidthInches and fieldHeightInches could eventually be produced by the player by
      /// talking to the laser firmware, but for now CreateControlFilesFromDesignFile()
      /// will calibrate for whatever fieldWidthInches and fieldHeightInches you give it.
      /// Calibration information is saved between invocations, so you should be sure to
      /// call this before any files have been created.  For use with a full-size laser system,
      /// use 24 for fieldWidthInches, and 18 for fieldHeightInches.  For demo machines
      /// you can alternatively use 20 and 12.
      /// </summary>
      Task<int> CreateControlFilesFromDesignFileAsync(int sessionId, byte[] designFileContent, ControlFileSettings controlFileSettings, ControlFileCreationOptions options, double fieldWidthInches, double fieldHeightInches);
      /// <summary>
      /// Takes the given zipped set of control files, as created by say GetGCodeFromDesignFile(), and
      /// returns their unique IDs.  Enqueues the first one for imminent playing, but in a sense this is
      /// just a server-side implementation detail.
      ///
      /// You'll calibrate on the machine you want to create the control file for before calling this.
      ///
      /// Throws InterruptingError if design could not be parsed or understood, and a description
      /// of the problem comes out in the LogAndTellUser debug channel as if it had arisen
      /// during show.
      ///
      ///
      /// For use with a full-size laser system, use 24 for fieldWidthInches, and 18 for
      /// fieldHeightInches.  For demo machines you can alternatively use 20 and 12.
      /// </summary>
      Task<System.Collections.Generic.List<int>> CreateControlFilesFromArchiveAsync(int sessionId, byte[] zippedControlFiles, double fieldWidthInches, double fieldHeightInches);
      /// <summary>
      /// Marks the control file as permanent, so that calls to Delete() for that control file will do nothing.  Old permanent runs aren't
      /// returned in GetRecentDesigns, but once they're gone Delete will work for them.
      /// </summary>
      Task SetPermanentAsync(int sessionId, int controlFileId, bool isPermanent);
      /// <summary>
      /// Change the settings in the interface.  You set them in Interface, then tell us to reload and it'll change here.
      /// </summary>
      Task ChangeSettingsAsync(int sessionId, Settings settings);
      /// <summary>
      /// Gets the settings the interface application uses for generating control files that may
      /// vary from run to run
      /// </summary>
      Task<ControlFileSettings> GetControlFileSettingsAsync(int sessionId, int controlFileId);
      /// <summary>
      /// Gets the laser cutter settings from the firmware
      /// </summary>
      Task<LayerSettings> GetLayerSettingsAsync(int sessionId, int layerId);
      /// <summary>
      /// Gets the most recent control file Id
      /// </summary>
      Task<int> MostRecentControlFileIdAsync(int sessionId);
      /// <summary>
      /// Returns the control file id for the given layer
      /// </summary>
      Task<int> GetControlFileIdAsync(int sessionId, int layerId);
      /// <summary>
      /// Returns the layers in this control file, sorted by name
      /// </summary>
      Task<System.Collections.Generic.List<int>> GetLayersAsync(int sessionId, int controlFileId);
      /// <summary>
      /// Save a template image that will be used to detect the location of a fiducial,
      /// typically after zooming in on a fixed snapshot.
      /// </summary>
      Task SaveTemplateImageForFiducialAsync(int sessionId, int layerId, int fiducialIndex, byte[] templateImage);
      /// <summary>
      /// Clear saved template images that are used to detect the location of fiducials,
      /// typically before going back to fixed picture mode.
      /// </summary>
      Task ClearFiducialTemplateImagesAsync(int sessionId, int layerId);
      /// <summary>
      /// For fiducial images stored in the control file directory, this will find or create the
      /// fiducial image, and return the x and y positions of the fiducial.  If n (number of successful
      /// detections of the fiducial) is zero, x and y will be zero.  The title of the fiducial image
      /// will be the key that identifies the fiducial.  The sessionid must be valid, but is otherwise ignored.
      /// imageUrl is the url of the fiducial image, starting with images/ and ending
      /// with extension .png or .jpg (the file must exist with this name)
      /// </summary>
      Task<PositionAndHref> GetImageForFiducialAsync(int sessionId, string imageUrl);
      /// <summary>
      /// Determines the fast mode minimum job duration in seconds for a particular layer
      /// given the settings in Control Files
      /// Caller must be logged in
      /// </summary>
      Task<int> ComputeMinimumJobDurationSecondsAsync(int sessionId, int layerId, SelectedMachine machine);
      /// <summary>
      /// Estimates the time, if we must start a job now, for this layer
      /// How long it will take.  timeStepSizeFactor controls the fidelity of this measurement.
      /// You can use default settings with timeStepSizeFactor = 0.
      /// 0.05 may be suitable for a slower, higher fidelity, more accurate estimate.
      ///
      /// Caller must be logged in
      /// </summary>
      Task<int> EstimateJobDurationSecondsAsync(int sessionId, int layerId, double timeStepSizeFactor, SelectedMachine machine);
      /// <summary>
      ///  If this task is supported by the server, it will stop acquiring data and return
      ///  to an idle state, cancel the job, or stop generation, as
      ///  appropriate.  It doesn't wait for this shutdown to take place, it just makes a best effort.
      /// </summary>
      Task CancelTaskAsync(int sessionId, int taskId);
      /// <summary>
      /// This function returns as soon as a new sync record is available, or
      /// every synchronization_timeout_seconds (from session settings).
      /// If you call it for a sync object id that is not currently synchronized,
      /// it will return immediately.
      ///
      /// Caller must be logged in
      /// </summary>
      Task<ClientSyncInfo> WaitForClientSyncChangeAsync(int sessionId, int uniqueId);
      Task PublishSelectedLayerAsync(int sessionId, int layerId);
    }
  }
}
