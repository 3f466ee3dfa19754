/*
 * Declares the task-based form of every Jobs service operation. Each method takes the same
 * parameters as its blocking counterpart in ISync and returns its result wrapped in Task, with a
 * plain Task where the blocking form returns void.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    /// <remarks>Asynchronous methods</remarks>
    public interface IAsync
    {
      Task ValidateApiVersionAsync(ApiVersion apiVersion);

      /// <summary>
      /// The session id comes first, as it does in every operation except ValidateApiVersion.
      /// </summary>
      Task<List<Event>> GetRecentEventsAsync(int sessionId, int afterSequenceNumber);

      Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId);

      Task<JobData> WaitForJobDataChangeAsync(int sessionId, int jobId, int uniqueId);

      Task<RenderedPositionAndImage> GetPreviewSvgAsync(int sessionId, string imageToken);

      /// <summary>
      /// The Blob result corresponds to field 0 of GetThumbnail_result.
      /// </summary>
      Task<Blob> GetThumbnailAsync(int sessionId, string imageToken);

      Task DeleteAsync(int sessionId, int jobId);

      /// <summary>
      /// Parameters follow the field ids 1 to 6 of Import_args, in order.
      /// </summary>
      Task<int> ImportAsync(int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches);

      Task<byte[]> BulkExportAsync(int sessionId, List<int> jobIds);

      Task<List<int>> BulkImportAsync(int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches);

      Task SetPermanentAsync(int sessionId, int jobId, bool isPermanent);

      Task UpdateJobSettingsAsync(int sessionId, PrintSettings printSettings);

      Task SynchronouslyUpdateJobSettingsAsync(int sessionId, PrintSettings printSettings);

      Task ChangeSettingsAsync(int sessionId, Settings settings);

      Task<PrintSettings> GetJobSettingsAsync(int sessionId, int jobId);

      Task<int> MostRecentJobIdAsync(int sessionId);

      Task SaveTemplateImageForFiducialAsync(int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage);

      Task ClearFiducialTemplateImagesAsync(int sessionId, int controlFileId);

      /// <summary>
      /// Like GetThumbnailAsync, this takes the same session id and image token pair, and the Blob
      /// matches field 0 of GetTemplateImageForFiducial_result.
      /// </summary>
      Task<Blob> GetTemplateImageForFiducialAsync(int sessionId, string imageToken);

      Task<PositionAndImage> GetRecognizedImageForFiducialAsync(int sessionId, string imageToken);
    }
  }
}
