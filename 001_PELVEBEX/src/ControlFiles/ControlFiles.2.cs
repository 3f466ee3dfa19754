/*
 * Dispatches incoming asynchronous Thrift calls to service handlers. The constructor fills a map
 * from each wire method name to its process function. ProcessAsync reads one message header, looks
 * up the handler by name and awaits it with the message's sequence id and both protocols. Unknown
 * names get an UnknownMethod exception reply instead. A transport IOException makes it return
 * false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles {
    public partial class AsyncProcessor : Thrift.TAsyncProcessor {
      /// <summary>
      /// Keys must match the method names clients write into TMessage exactly, such as "GetLayers",
      /// because the default string comparer is case-sensitive.
      /// </summary>
      protected System.Collections.Generic.Dictionary<string, ProcessFunction> processMap_ = new System.Collections.Generic.Dictionary<string, ProcessFunction>();
      private IAsync iface_;

      public AsyncProcessor(IAsync iface)
      {
        iface_ = iface;
        // The indexer overwrites an existing key, so registering a name twice keeps only the last
        // handler.
        processMap_["ValidateApiVersion"] = ValidateApiVersion_ProcessAsync;
        processMap_["GetRecentEvents"] = GetRecentEvents_ProcessAsync;
        processMap_["WaitForStatusChange"] = WaitForStatusChange_ProcessAsync;
        processMap_["WaitForLayerDataChange"] = WaitForLayerDataChange_ProcessAsync;
        processMap_["GetPreviewSvg"] = GetPreviewSvg_ProcessAsync;
        processMap_["Delete"] = Delete_ProcessAsync;
        processMap_["BitmapWidthInches"] = BitmapWidthInches_ProcessAsync;
        processMap_["CreateControlFilesFromDesignFile"] = CreateControlFilesFromDesignFile_ProcessAsync;
        processMap_["CreateControlFilesFromArchive"] = CreateControlFilesFromArchive_ProcessAsync;
        processMap_["SetPermanent"] = SetPermanent_ProcessAsync;
        processMap_["ChangeSettings"] = ChangeSettings_ProcessAsync;
        processMap_["GetControlFileSettings"] = GetControlFileSettings_ProcessAsync;
        processMap_["GetLayerSettings"] = GetLayerSettings_ProcessAsync;
        processMap_["MostRecentControlFileId"] = MostRecentControlFileId_ProcessAsync;
        processMap_["GetControlFileId"] = GetControlFileId_ProcessAsync;
        processMap_["GetLayers"] = GetLayers_ProcessAsync;
        processMap_["SaveTemplateImageForFiducial"] = SaveTemplateImageForFiducial_ProcessAsync;
        processMap_["ClearFiducialTemplateImages"] = ClearFiducialTemplateImages_ProcessAsync;
        processMap_["GetImageForFiducial"] = GetImageForFiducial_ProcessAsync;
        processMap_["ComputeMinimumJobDurationSeconds"] = ComputeMinimumJobDurationSeconds_ProcessAsync;
        processMap_["EstimateJobDurationSeconds"] = EstimateJobDurationSeconds_ProcessAsync;
        processMap_["CancelTask"] = CancelTask_ProcessAsync;
        processMap_["WaitForClientSyncChange"] = WaitForClientSyncChange_ProcessAsync;
        processMap_["PublishSelectedLayer"] = PublishSelectedLayer_ProcessAsync;
      }

      public async System.Threading.Tasks.Task<bool> ProcessAsync(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try {
          var msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // When msg.Name is absent, TryGetValue sets fn to null, which sends control to the error
          // path below.
          processMap_.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // The unread argument struct and the message end are consumed first, so the input
            // stream sits at the next message before the reply goes out.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            var x = new TApplicationException (TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + msg.Name + "'");
            // The reply reuses the request's SeqID so the client can pair the exception with its
            // call.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
          }
          await fn(msg.SeqID, iprot, oprot);
        } catch (IOException) {
          // Only IOException is caught; any other exception from a handler propagates to the
          // caller.
          return false;
        }
        return true;
      }
    }
  }
}
