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
			/// The settings object is sent whole, so any field left unset is sent in that state.
			/// </summary>
			public IAsyncResult Begin_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings)
			{
				return send_ChangeSettings(callback, state, sessionId, settings);
			}

			/// <summary>
			/// The reply holds nothing, so the only failures that can reach the caller are
			/// transport or application errors.
			/// </summary>
			public void End_ChangeSettings(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				recv_ChangeSettings();
			}
			/// <summary>
			/// Change the settings in the interface.  You set them in Interface, then tell us to reload and it'll change here.
			/// </summary>
			public async Task ChangeSettingsAsync(int sessionId, Settings settings)
			{
				// The await only confirms that the server accepted the request.
				await Task.Run(() =>
				{
					ChangeSettings(sessionId, settings);
					return;
				});
			}

			/// <summary>
			/// Change the settings in the interface.  You set them in Interface, then tell us to reload and it'll change here.
			/// </summary>
			public void ChangeSettings(int sessionId, Settings settings)
			{
				System.IAsyncResult asyncResult = Begin_ChangeSettings(null, null, sessionId, settings);
				End_ChangeSettings(asyncResult);
			}
			public System.IAsyncResult send_ChangeSettings(AsyncCallback callback, object state, int sessionId, Settings settings)
			{
				// The server applies these settings when told to reload, so their effect may not
				// be visible at once.
				oprot_.WriteMessageBegin(new TMessage("ChangeSettings", TMessageType.Call, seqid_));
				var args = new ChangeSettings_args();
				args.SessionId = sessionId;
				args.Settings = settings;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public void recv_ChangeSettings()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				// The result is read only to consume the reply and keep the stream aligned; it has
				// no fields to check.
				var result = new ChangeSettings_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
			}
		}
	}
}
