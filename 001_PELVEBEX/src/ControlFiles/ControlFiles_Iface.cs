/*
 * Declares the full client contract for the control-file service. Iface joins the synchronous and
 * asynchronous contracts and adds, for each operation, a Begin_/End_ pair in the .NET asynchronous
 * programming model. Each Begin_ method takes an AsyncCallback and a caller state object ahead of
 * the operation's own arguments and returns an IAsyncResult. The matching End_ method takes that
 * IAsyncResult back and yields the operation's result, or nothing for void operations. Every
 * operation except ValidateApiVersion takes a sessionId as its first own argument.
 */
using System;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    /// <summary>
    /// A class implementing Iface must also satisfy ISync and IAsync, so one object can be called
    /// in either style.
    /// </summary>
    public interface Iface : ControlFiles.ISync, ControlFiles.IAsync
    {
      /// <summary>
      /// Under the Begin/End pattern, End_ValidateApiVersion must receive the IAsyncResult returned
      /// by this Begin_ call. Because it is void, it can report failure only by throwing.
      /// </summary>
      System.IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion);
      void End_ValidateApiVersion(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetRecentEvents(AsyncCallback callback, object state, int sessionId, int afterSequenceNumber);
      /// <summary>
      /// Yields a List&lt;Event&gt; for the session and afterSequenceNumber that were given to the
      /// matching Begin_ call.
      /// </summary>
      System.Collections.Generic.List<Event> End_GetRecentEvents(IAsyncResult asyncResult);

      /// <summary>
      /// The three WaitFor pairs share the sessionId plus uniqueId shape, and the layer-data pair
      /// also takes a layerId. Their End_ methods return Status, LayerData and ClientSyncInfo
      /// respectively.
      /// </summary>
      System.IAsyncResult Begin_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId);
      Status End_WaitForStatusChange(IAsyncResult asyncResult);

      System.IAsyncResult Begin_WaitForLayerDataChange(AsyncCallback callback, object state, int sessionId, int layerId, int uniqueId);
      LayerData End_WaitForLayerDataChange(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetPreviewSvg(AsyncCallback callback, object state, int sessionId, string imageUrl);
      RenderedPositionAndImage End_GetPreviewSvg(IAsyncResult asyncResult);

      System.IAsyncResult Begin_Delete(AsyncCallback callback, object state, int sessionId, int controlFileId);
      void End_Delete(IAsyncResult asyncResult);

      /// <summary>
      /// Design file content travels as a raw byte array, here and in the creation call below. The
      /// width comes back as a double.
      /// </summary>
      System.IAsyncResult Begin_BitmapWidthInches(AsyncCallback callback, object state, int sessionId, byte[] designFileContent);
      double End_BitmapWidthInches(IAsyncResult asyncResult);

      System.IAsyncResult Begin_CreateControlFilesFromDesignFile(AsyncCallback callback, object state, int sessionId, byte[] designFileContent, ControlFileSettings controlFileSettings, ControlFileCreationOptions options, double fieldWidthInches, double fieldHeightInches);
      /// <summary>
      /// Returns a single int, while the archive variant below returns a List&lt;int&gt;. Callers
      /// of the two must therefore handle one value in one case and a collection in the other.
      /// </summary>
      int End_CreateControlFilesFromDesignFile(IAsyncResult asyncResult);

      /// <summary>
      /// The field size is given in inches as two doubles, the same way as in the design-file
      /// creation call.
      /// </summary>
      System.IAsyncResult Begin_CreateControlFilesFromArchive(AsyncCallback callback, object state, int sessionId, byte[] zippedControlFiles, double fieldWidthInches, double fieldHeightInches);
      System.Collections.Generic.List<int> End_CreateControlFilesFromArchive(IAsyncResult asyncResult);

      System.IAsyncResult Begin_SetPermanent(AsyncCallback callback, object state, int sessionId, int controlFileId, bool isPermanent);
      void End_SetPermanent(IAsyncResult asyncResult);

      System.IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings);
      void End_ChangeSettings(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetControlFileSettings(AsyncCallback callback, object state, int sessionId, int controlFileId);
      ControlFileSettings End_GetControlFileSettings(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetLayerSettings(AsyncCallback callback, object state, int sessionId, int layerId);
      LayerSettings End_GetLayerSettings(IAsyncResult asyncResult);

      System.IAsyncResult Begin_MostRecentControlFileId(AsyncCallback callback, object state, int sessionId);
      int End_MostRecentControlFileId(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetControlFileId(AsyncCallback callback, object state, int sessionId, int layerId);
      int End_GetControlFileId(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetLayers(AsyncCallback callback, object state, int sessionId, int controlFileId);
      System.Collections.Generic.List<int> End_GetLayers(IAsyncResult asyncResult);

      System.IAsyncResult Begin_SaveTemplateImageForFiducial(AsyncCallback callback, object state, int sessionId, int layerId, int fiducialIndex, byte[] templateImage);
      void End_SaveTemplateImageForFiducial(IAsyncResult asyncResult);

      System.IAsyncResult Begin_ClearFiducialTemplateImages(AsyncCallback callback, object state, int sessionId, int layerId);
      void End_ClearFiducialTemplateImages(IAsyncResult asyncResult);

      System.IAsyncResult Begin_GetImageForFiducial(AsyncCallback callback, object state, int sessionId, string imageUrl);
      PositionAndHref End_GetImageForFiducial(IAsyncResult asyncResult);

      /// <summary>
      /// Both duration pairs take a SelectedMachine and return whole seconds as an int. The
      /// estimate pair also takes a timeStepSizeFactor double.
      /// </summary>
      System.IAsyncResult Begin_ComputeMinimumJobDurationSeconds(AsyncCallback callback, object state, int sessionId, int layerId, SelectedMachine machine);
      int End_ComputeMinimumJobDurationSeconds(IAsyncResult asyncResult);

      System.IAsyncResult Begin_EstimateJobDurationSeconds(AsyncCallback callback, object state, int sessionId, int layerId, double timeStepSizeFactor, SelectedMachine machine);
      int End_EstimateJobDurationSeconds(IAsyncResult asyncResult);

      System.IAsyncResult Begin_CancelTask(AsyncCallback callback, object state, int sessionId, int taskId);
      void End_CancelTask(IAsyncResult asyncResult);

      System.IAsyncResult Begin_WaitForClientSyncChange(AsyncCallback callback, object state, int sessionId, int uniqueId);
      ClientSyncInfo End_WaitForClientSyncChange(IAsyncResult asyncResult);

      System.IAsyncResult Begin_PublishSelectedLayer(AsyncCallback callback, object state, int sessionId, int layerId);
      void End_PublishSelectedLayer(IAsyncResult asyncResult);
    }
  }
}
