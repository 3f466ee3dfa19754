/*
 * Declares the blocking form of the Jobs service operations, with the same names, parameters and
 * order as the task-based interface, but returning results directly.
 */
using System.Collections.Generic;

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    /// <remarks>Synchronous methods</remarks>
    public interface ISync
    {
      void ValidateApiVersion(ApiVersion apiVersion);

      List<Event> GetRecentEvents(int sessionId, int afterSequenceNumber);

      Status WaitForStatusChange(int sessionId, int uniqueId);

      JobData WaitForJobDataChange(int sessionId, int jobId, int uniqueId);

      RenderedPositionAndImage GetPreviewSvg(int sessionId, string imageToken);

      /// <summary>
      /// The returned Blob is what travels in field 0 of GetThumbnail_result. The result struct's
      /// other three slots are error outcomes.
      /// </summary>
      Blob GetThumbnail(int sessionId, string imageToken);

      void Delete(int sessionId, int jobId);

      /// <summary>
      /// Arguments map one to one onto Import_args ids 1 to 6: session, artwork bytes,
      /// PrintSettings, ImportOptions, width, then height.
      /// </summary>
      int Import(int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches);

      byte[] BulkExport(int sessionId, List<int> jobIds);

      List<int> BulkImport(int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches);

      void SetPermanent(int sessionId, int jobId, bool isPermanent);

      void UpdateJobSettings(int sessionId, PrintSettings printSettings);

      void SynchronouslyUpdateJobSettings(int sessionId, PrintSettings printSettings);

      void ChangeSettings(int sessionId, Settings settings);

      PrintSettings GetJobSettings(int sessionId, int jobId);

      int MostRecentJobId(int sessionId);

      void SaveTemplateImageForFiducial(int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage);

      void ClearFiducialTemplateImages(int sessionId, int controlFileId);

      /// <summary>
      /// Takes the same arguments as GetThumbnail. The Blob corresponds to field 0 of
      /// GetTemplateImageForFiducial_result, whose only other slot is ImageNotAvailable.
      /// </summary>
      Blob GetTemplateImageForFiducial(int sessionId, string imageToken);

      PositionAndImage GetRecognizedImageForFiducial(int sessionId, string imageToken);
    }
  }
}
