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
			/// A control file marked permanent with SetPermanent is left in place by Delete.
			/// </summary>
			public IAsyncResult Begin_Delete(AsyncCallback callback, object state, int sessionId, int controlFileId)
			{
				return send_Delete(callback, state, sessionId, controlFileId);
			}

			/// <summary>
			/// No value comes back; a normal return means the server accepted the request.
			/// </summary>
			public void End_Delete(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				recv_Delete();
			}
			/// <summary>
			/// When playingEnds, Delete won't be called unless SetPermanent((playingId), true) has been called previously.
			/// Permanent control files are never deleted, so you won't run out of memory.  Deleting a
			/// control file will cause the GetRecentDesigns to stop returning it.
			/// </summary>
			public async Task DeleteAsync(int sessionId, int controlFileId)
			{
				// The awaited task completes only after the server has answered, not when the
				// request is sent.
				await Task.Run(() =>
				{
					Delete(sessionId, controlFileId);
					return;
				});
			}

			/// <summary>
			/// When playingEnds, Delete won't be called unless SetPermanent((playingId), true) has been called previously.
			/// Permanent control files are never deleted, so you won't run out of memory.  Deleting a
			/// control file will cause the GetRecentDesigns to stop returning it.
			/// </summary>
			public void Delete(int sessionId, int controlFileId)
			{
				System.IAsyncResult asyncResult = Begin_Delete(null, null, sessionId, controlFileId);
				End_Delete(asyncResult);
			}
			public System.IAsyncResult send_Delete(AsyncCallback callback, object state, int sessionId, int controlFileId)
			{
				// Only the ids are sent; the server decides if the file is permanent and may
				// ignore the request.
				oprot_.WriteMessageBegin(new TMessage("Delete", TMessageType.Call, seqid_));
				var args = new Delete_args();
				args.SessionId = sessionId;
				args.ControlFileId = controlFileId;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public void recv_Delete()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new Delete_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// A missing control file is an error, so deleting the same id twice makes the
				// second call throw.
				if (result.__isset.interruptingError) {
					throw result.InterruptingError;
				}
				if (result.__isset.controlFileDoesNotExist) {
					throw result.ControlFileDoesNotExist;
				}
			}
		}
	}
}
