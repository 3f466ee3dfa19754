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
			/// isPermanent set to false clears the mark, which lets Delete remove the file again.
			/// </summary>
			public IAsyncResult Begin_SetPermanent(AsyncCallback callback, object state, int sessionId, int controlFileId, bool isPermanent)
			{
				return send_SetPermanent(callback, state, sessionId, controlFileId, isPermanent);
			}

			/// <summary>
			/// Only a missing control file is reported as an error; any other outcome returns
			/// normally.
			/// </summary>
			public void End_SetPermanent(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				recv_SetPermanent();
			}
			/// <summary>
			/// Marks the control file as permanent, so that calls to Delete() for that control file will do nothing.  Old permanent runs aren't
			/// returned in GetRecentDesigns, but once they're gone Delete will work for them.
			/// </summary>
			public async Task SetPermanentAsync(int sessionId, int controlFileId, bool isPermanent)
			{
				// The task completes only after the server has confirmed the change.
				await Task.Run(() =>
				{
					SetPermanent(sessionId, controlFileId, isPermanent);
					return;
				});
			}

			/// <summary>
			/// Marks the control file as permanent, so that calls to Delete() for that control file will do nothing.  Old permanent runs aren't
			/// returned in GetRecentDesigns, but once they're gone Delete will work for them.
			/// </summary>
			public void SetPermanent(int sessionId, int controlFileId, bool isPermanent)
			{
				System.IAsyncResult asyncResult = Begin_SetPermanent(null, null, sessionId, controlFileId, isPermanent);
				End_SetPermanent(asyncResult);
			}
			public System.IAsyncResult send_SetPermanent(AsyncCallback callback, object state, int sessionId, int controlFileId, bool isPermanent)
			{
				// The flag is sent as it is; setting the same value twice does not raise an error.
				oprot_.WriteMessageBegin(new TMessage("SetPermanent", TMessageType.Call, seqid_));
				var args = new SetPermanent_args();
				args.SessionId = sessionId;
				args.ControlFileId = controlFileId;
				args.IsPermanent = isPermanent;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public void recv_SetPermanent()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new SetPermanent_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// An id that does not exist throws ControlFileDoesNotExist rather than being
				// ignored.
				if (result.__isset.controlFileDoesNotExist) {
					throw result.ControlFileDoesNotExist;
				}
			}
		}
	}
}
