/*
 * Client stub for the GetControlFileSettings remote call: it sends a session id and a control file
 * id and returns the ControlFileSettings the server replies with. GetControlFileSettings blocks:
 * Begin_ writes the request via send_ and starts the flush, and End_ finishes the flush and then
 * parses the reply via recv_. The Async variant only wraps that blocking call in Task.Run, so a
 * thread-pool thread is held for the whole round trip.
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
			public IAsyncResult Begin_GetControlFileSettings(AsyncCallback callback, object state, int sessionId, int controlFileId)
			{
				return send_GetControlFileSettings(callback, state, sessionId, controlFileId);
			}

			public ControlFileSettings End_GetControlFileSettings(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_GetControlFileSettings();
			}
			/// <summary>
			/// Gets the settings the interface application uses for generating control files that may
			/// vary from run to run
			/// </summary>
			public async Task<ControlFileSettings> GetControlFileSettingsAsync(int sessionId, int controlFileId)
			{
				return await Task.Run(() =>
				{
					return GetControlFileSettings(sessionId, controlFileId);
				});
			}

			/// <summary>
			/// Gets the settings the interface application uses for generating control files that may
			/// vary from run to run
			/// </summary>
			public ControlFileSettings GetControlFileSettings(int sessionId, int controlFileId)
			{
				// A null callback and state mean nothing is notified on completion, and calling
				// End_ straight after makes the call synchronous.
				System.IAsyncResult asyncResult = Begin_GetControlFileSettings(null, null, sessionId, controlFileId);
				return End_GetControlFileSettings(asyncResult);
			}
			public System.IAsyncResult send_GetControlFileSettings(AsyncCallback callback, object state, int sessionId, int controlFileId)
			{
				oprot_.WriteMessageBegin(new TMessage("GetControlFileSettings", TMessageType.Call, seqid_));
				var args = new GetControlFileSettings_args();
				args.SessionId = sessionId;
				args.ControlFileId = controlFileId;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public ControlFileSettings recv_GetControlFileSettings()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					// Reading the whole exception message, end included, leaves iprot_ positioned
					// at the start of the next reply.
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new GetControlFileSettings_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// The checks run in order: a set success field wins, then the declared
				// ControlFileDoesNotExist is thrown. If neither is set, the reply is treated as
				// MissingResult.
				if (result.__isset.success) {
					return result.Success;
				}
				if (result.__isset.controlFileDoesNotExist) {
					throw result.ControlFileDoesNotExist;
				}
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetControlFileSettings failed: unknown result");
			}
		}
	}
}
