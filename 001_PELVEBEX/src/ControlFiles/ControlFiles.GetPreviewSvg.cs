using System;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.ControlFiles
{
	internal partial class ControlFiles
	{
		public partial class Client : IDisposable, Iface
		{
			/// <summary>
			/// imageUrl identifies a layer or control file on the server; it is sent as given and
			/// not checked here.
			/// </summary>
			public IAsyncResult Begin_GetPreviewSvg(AsyncCallback callback, object state, int sessionId, string imageUrl)
			{
				return send_GetPreviewSvg(callback, state, sessionId, imageUrl);
			}

			/// <summary>
			/// The returned value holds a position together with the rendered image.
			/// </summary>
			public RenderedPositionAndImage End_GetPreviewSvg(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_GetPreviewSvg();
			}
			/// <summary>
			/// Creates a screen preview image that corresponds to the given imageUrl, and returns it as
			/// an XML string.  If imageUrl doesn't correspond to a layer or control file, returns
			/// LayerOrControlFileDoesNotExist.  This is cached, so the results differ from those returned
			/// by CreateDesignFileFromImage().
			/// </summary>
			public async Task<RenderedPositionAndImage> GetPreviewSvgAsync(int sessionId, string imageUrl)
			{
				// The server caches previews, so repeated calls for the same imageUrl can return
				// the same image.
				return await Task.Run(() =>
				{
					return GetPreviewSvg(sessionId, imageUrl);
				});
			}

			/// <summary>
			/// Creates a screen preview image that corresponds to the given imageUrl, and returns it as
			/// an XML string.  If imageUrl doesn't correspond to a layer or control file, returns
			/// LayerOrControlFileDoesNotExist.  This is cached, so the results differ from those returned
			/// by CreateDesignFileFromImage().
			/// </summary>
			public RenderedPositionAndImage GetPreviewSvg(int sessionId, string imageUrl)
			{
				System.IAsyncResult asyncResult = Begin_GetPreviewSvg(null, null, sessionId, imageUrl);
				return End_GetPreviewSvg(asyncResult);
			}
			public System.IAsyncResult send_GetPreviewSvg(AsyncCallback callback, object state, int sessionId, string imageUrl)
			{
				// A null imageUrl is passed on as is; how it is written depends on the generated
				// argument code.
				oprot_.WriteMessageBegin(new TMessage("GetPreviewSvg", TMessageType.Call, seqid_));
				var args = new GetPreviewSvg_args();
				args.SessionId = sessionId;
				args.ImageUrl = imageUrl;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public RenderedPositionAndImage recv_GetPreviewSvg()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new GetPreviewSvg_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// A missing layer or control file comes back as LayerOrControlFileDoesNotExist
				// rather than as an empty result.
				if (result.__isset.success) {
					return result.Success;
				}
				// An interruption is checked before a missing target, so it takes priority if both
				// are set.
				if (result.__isset.interruptingError) {
					throw result.InterruptingError;
				}
				if (result.__isset.layerOrControlFileDoesNotExist) {
					throw result.LayerOrControlFileDoesNotExist;
				}
				// Any other empty reply is turned into a MissingResult application exception.
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetPreviewSvg failed: unknown result");
			}
		}
	}
}
