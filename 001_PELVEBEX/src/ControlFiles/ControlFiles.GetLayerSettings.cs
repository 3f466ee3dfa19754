/*
 * Client stub for the GetLayerSettings remote call, keyed by session id and layer id and returning
 * LayerSettings. send_ writes the named message and its args struct to oprot_, End_ waits for the
 * flush, and recv_ decodes the reply from iprot_. Errors come back in three forms: a
 * TApplicationException message from the server, the declared LayerDoesNotExist, or MissingResult
 * when the reply holds neither a value nor that error.
 */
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
			public IAsyncResult Begin_GetLayerSettings(AsyncCallback callback, object state, int sessionId, int layerId)
			{
				return send_GetLayerSettings(callback, state, sessionId, layerId);
			}

			public LayerSettings End_GetLayerSettings(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_GetLayerSettings();
			}
			/// <summary>
			/// Gets the laser cutter settings from the firmware
			/// </summary>
			public async Task<LayerSettings> GetLayerSettingsAsync(int sessionId, int layerId)
			{
				return await Task.Run(() =>
				{
					return GetLayerSettings(sessionId, layerId);
				});
			}

			/// <summary>
			/// Gets the laser cutter settings from the firmware
			/// </summary>
			public LayerSettings GetLayerSettings(int sessionId, int layerId)
			{
				System.IAsyncResult asyncResult = Begin_GetLayerSettings(null, null, sessionId, layerId);
				return End_GetLayerSettings(asyncResult);
			}
			public System.IAsyncResult send_GetLayerSettings(AsyncCallback callback, object state, int sessionId, int layerId)
			{
				// Every args field is set before Write, because Write serializes whatever the
				// struct holds at that moment.
				oprot_.WriteMessageBegin(new TMessage("GetLayerSettings", TMessageType.Call, seqid_));
				var args = new GetLayerSettings_args();
				args.SessionId = sessionId;
				args.LayerId = layerId;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public LayerSettings recv_GetLayerSettings()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new GetLayerSettings_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// Success is checked before LayerDoesNotExist. A result with neither field set
				// falls through to MissingResult.
				if (result.__isset.success) {
					return result.Success;
				}
				if (result.__isset.layerDoesNotExist) {
					throw result.LayerDoesNotExist;
				}
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetLayerSettings failed: unknown result");
			}
		}
	}
}
