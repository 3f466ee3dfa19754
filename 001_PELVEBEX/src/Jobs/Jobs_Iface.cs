/*
 * Combines the blocking and task-based interfaces and adds a Begin/End pair for each operation in
 * the IAsyncResult pattern. A single implementing type therefore offers three ways to make every
 * call. Each Begin method takes the callback and state object first, followed by that operation's
 * usual arguments. The matching End method takes the IAsyncResult that Begin returned and gives
 * back the same type as the blocking method, or nothing where that method is void.
 */
using System;
using System.Collections.Generic;

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    /// <summary>
    /// Iface inherits every member of ISync and IAsync, so code holding an Iface can use any of the
    /// three calling styles.
    /// </summary>
    public interface Iface : ISync, IAsync
    {
      #region "Combined service methods"

      /// <summary>
      /// The callback and state come before the operation arguments here and in every other Begin
      /// method, unlike the synchronous signatures.
      /// </summary>
      IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion);

      /// <summary>
      /// End methods take only the IAsyncResult, so the operation's arguments must all be supplied
      /// to Begin.
      /// </summary>
      void End_ValidateApiVersion(IAsyncResult asyncResult);

      IAsyncResult Begin_GetRecentEvents(AsyncCallback callback, object state, int sessionId, int afterSequenceNumber);

      /// <summary>
      /// Returns the same event list type as GetRecentEvents in ISync.
      /// </summary>
      List<Event> End_GetRecentEvents(IAsyncResult asyncResult);

      IAsyncResult Begin_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId);

      Status End_WaitForStatusChange(IAsyncResult asyncResult);

      /// <summary>
      /// Begin takes three ids here, in the same order as WaitForJobDataChange: session, job, then
      /// uniqueId.
      /// </summary>
      IAsyncResult Begin_WaitForJobDataChange(AsyncCallback callback, object state, int sessionId, int jobId, int uniqueId);

      JobData End_WaitForJobDataChange(IAsyncResult asyncResult);

      IAsyncResult Begin_GetPreviewSvg(AsyncCallback callback, object state, int sessionId, string imageToken);

      RenderedPositionAndImage End_GetPreviewSvg(IAsyncResult asyncResult);

      /// <summary>
      /// Takes the same session id and token pair as GetThumbnail.
      /// </summary>
      IAsyncResult Begin_GetThumbnail(AsyncCallback callback, object state, int sessionId, string imageToken);

      /// <summary>
      /// Returns the Blob carried by field 0 of GetThumbnail_result.
      /// </summary>
      Blob End_GetThumbnail(IAsyncResult asyncResult);

      IAsyncResult Begin_Delete(AsyncCallback callback, object state, int sessionId, int jobId);

      void End_Delete(IAsyncResult asyncResult);

      /// <summary>
      /// The six Import arguments follow callback and state in the Import_args field-id order.
      /// </summary>
      IAsyncResult Begin_Import(AsyncCallback callback, object state, int sessionId, byte[] artwork, PrintSettings job, ImportOptions options, double fieldWidthInches, double fieldHeightInches);

      /// <summary>
      /// Yields the int returned by Import.
      /// </summary>
      int End_Import(IAsyncResult asyncResult);

      IAsyncResult Begin_BulkExport(AsyncCallback callback, object state, int sessionId, List<int> jobIds);

      byte[] End_BulkExport(IAsyncResult asyncResult);

      /// <summary>
      /// Bulk import passes zipped job bytes and the field size, but no PrintSettings or
      /// ImportOptions.
      /// </summary>
      IAsyncResult Begin_BulkImport(AsyncCallback callback, object state, int sessionId, byte[] zippedJobs, double fieldWidthInches, double fieldHeightInches);

      /// <summary>
      /// The list of ints matches the return type of BulkImport.
      /// </summary>
      List<int> End_BulkImport(IAsyncResult asyncResult);

      IAsyncResult Begin_SetPermanent(AsyncCallback callback, object state, int sessionId, int jobId, bool isPermanent);

      void End_SetPermanent(IAsyncResult asyncResult);

      IAsyncResult Begin_UpdateJobSettings(AsyncCallback callback, object state, int sessionId, PrintSettings printSettings);

      void End_UpdateJobSettings(IAsyncResult asyncResult);

      IAsyncResult Begin_SynchronouslyUpdateJobSettings(AsyncCallback callback, object state, int sessionId, PrintSettings printSettings);

      void End_SynchronouslyUpdateJobSettings(IAsyncResult asyncResult);

      IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings);

      void End_ChangeSettings(IAsyncResult asyncResult);

      IAsyncResult Begin_GetJobSettings(AsyncCallback callback, object state, int sessionId, int jobId);

      PrintSettings End_GetJobSettings(IAsyncResult asyncResult);

      IAsyncResult Begin_MostRecentJobId(AsyncCallback callback, object state, int sessionId);

      int End_MostRecentJobId(IAsyncResult asyncResult);

      /// <summary>
      /// All four arguments of SaveTemplateImageForFiducial follow the callback and state, ending
      /// with the template image bytes.
      /// </summary>
      IAsyncResult Begin_SaveTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, int controlFileId, int fiducialIndex, byte[] templateImage);

      void End_SaveTemplateImageForFiducial(IAsyncResult asyncResult);

      IAsyncResult Begin_ClearFiducialTemplateImages(AsyncCallback callback, object state, int sessionId, int controlFileId);

      void End_ClearFiducialTemplateImages(IAsyncResult asyncResult);

      IAsyncResult Begin_GetTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageToken);

      /// <summary>
      /// Like End_GetThumbnail, this returns a Blob, here the one carried by field 0 of
      /// GetTemplateImageForFiducial_result.
      /// </summary>
      Blob End_GetTemplateImageForFiducial(IAsyncResult asyncResult);

      IAsyncResult Begin_GetRecognizedImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageToken);

      /// <summary>
      /// Returns PositionAndImage, the same type as GetRecognizedImageForFiducial.
      /// </summary>
      PositionAndImage End_GetRecognizedImageForFiducial(IAsyncResult asyncResult);

      #endregion
    }
  }
}
