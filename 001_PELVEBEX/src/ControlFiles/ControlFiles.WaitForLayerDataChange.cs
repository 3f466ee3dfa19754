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
			/// layerId selects the layer and uniqueId follows the same rules as the status wait: 0
			/// waits for fresh data and a stale value returns at once.
			/// </summary>
			public IAsyncResult Begin_WaitForLayerDataChange(AsyncCallback callback, object state, int sessionId, int layerId, int uniqueId)
			{
				return send_WaitForLayerDataChange(callback, state, sessionId, layerId, uniqueId);
			}

			/// <summary>
			/// The reply may hold data, or one of three typed errors that recv throws in a fixed
			/// order.
			/// </summary>
			public LayerData End_WaitForLayerDataChange(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_WaitForLayerDataChange();
			}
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
			public async Task<LayerData> WaitForLayerDataChangeAsync(int sessionId, int layerId, int uniqueId)
			{
				// Long waits on many layers each occupy a pool thread for their whole duration.
				return await Task.Run(() =>
				{
					return WaitForLayerDataChange(sessionId, layerId, uniqueId);
				});
			}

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
			public LayerData WaitForLayerDataChange(int sessionId, int layerId, int uniqueId)
			{
				System.IAsyncResult asyncResult = Begin_WaitForLayerDataChange(null, null, sessionId, layerId, uniqueId);
				return End_WaitForLayerDataChange(asyncResult);
			}
			/// <summary>
			/// All three ids are sent as plain ints; the server alone decides if the layer or
			/// session is valid.
			/// </summary>
			public System.IAsyncResult send_WaitForLayerDataChange(AsyncCallback callback, object state, int sessionId, int layerId, int uniqueId)
			{
				oprot_.WriteMessageBegin(new TMessage("WaitForLayerDataChange", TMessageType.Call, seqid_));
				var args = new WaitForLayerDataChange_args();
				args.SessionId = sessionId;
				args.LayerId = layerId;
				args.UniqueId = uniqueId;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public LayerData recv_WaitForLayerDataChange()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new WaitForLayerDataChange_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// Success is checked first, so if a reply carried both data and an error the data
				// would win.
				if (result.__isset.success) {
					return result.Success;
				}
				// The errors are tested in the order interrupting error, missing layer, deleted
				// control file; only the first one set is thrown.
				if (result.__isset.interruptingError) {
					throw result.InterruptingError;
				}
				if (result.__isset.layerDoesNotExist) {
					throw result.LayerDoesNotExist;
				}
				// A deleted control file ends the wait with its own exception, so a polling loop
				// on this layer should stop rather than retry.
				if (result.__isset.controlFileWasDeleted)
				{
					throw result.ControlFileWasDeleted;
				}
				// Reached only when the reply sets none of the known fields.
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForLayerDataChange failed: unknown result");
			}
		}
	}
}
