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
			/// uniqueId should be the value returned by the last status read; passing 0 waits for a
			/// completely new status.
			/// </summary>
			public IAsyncResult Begin_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
			{
				return send_WaitForStatusChange(callback, state, sessionId, uniqueId);
			}

			/// <summary>
			/// Like the other waits, this holds the connection until the status changes, and with
			/// sessionId 0 it returns after about 10 seconds.
			/// </summary>
			public Status End_WaitForStatusChange(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_WaitForStatusChange();
			}
			/// <summary>
			/// Waits until the given status has changed, and then returns the new  Avaiable/Busy status.
			/// Throws InsufficientAccess if the session is not accessible.
			/// 
			/// If sessionId is given as zero, then this function acts as a server-side timer, and returns
			/// after 10 seconds no matter what.
			/// 
			/// uniqueId is something you get from a previous GetStatus or WaitForStatusChange call, and
			/// if what you give doesn't match the server's current unique ID, then the server will return
			/// immediately, giving you a "new" status.  Thus:
			/// 
			/// uniqueId == 0: Wait for a new completely new status
			/// 
			/// uniqueId == (matches server): Wait for a change even if it's the next status, but you may
			///                               miss intermediate statuses in the timing.
			///                               
			/// uniqueId sess != sess: Get this status immediately, as it has changed since you last read it
			/// </summary>
			public async Task<Status> WaitForStatusChangeAsync(int sessionId, int uniqueId)
			{
				// Because the server may hold the call open, cancelling the awaiting code does not
				// stop the thread or the request.
				return await Task.Run(() =>
				{
					return WaitForStatusChange(sessionId, uniqueId);
				});
			}

			/// <summary>
			/// Waits until the given status has changed, and then returns the new  Avaiable/Busy status.
			/// Throws InsufficientAccess if the session is not accessible.
			/// 
			/// If sessionId is given as zero, then this function acts as a server-side timer, and returns
			/// after 10 seconds no matter what.
			/// 
			/// uniqueId is something you get from a previous GetStatus or WaitForStatusChange call, and
			/// if what you give doesn't match the server's current unique ID, then the server will return
			/// immediately, giving you a "new" status.  Thus:
			/// 
			/// uniqueId == 0: Wait for a new completely new status
			/// 
			/// uniqueId == (matches server): Wait for a change even if it's the next status, but you may
			///                               miss intermediate statuses in the timing.
			///                               
			/// uniqueId sess != sess: Get this status immediately, as it has changed since you last read it
			/// </summary>
			public Status WaitForStatusChange(int sessionId, int uniqueId)
			{
				System.IAsyncResult asyncResult = Begin_WaitForStatusChange(null, null, sessionId, uniqueId);
				return End_WaitForStatusChange(asyncResult);
			}
			public System.IAsyncResult send_WaitForStatusChange(AsyncCallback callback, object state, int sessionId, int uniqueId)
			{
				// Both values go out unchanged; whether the wait returns at once depends only on
				// the server comparing uniqueId with its own current value.
				oprot_.WriteMessageBegin(new TMessage("WaitForStatusChange", TMessageType.Call, seqid_));
				var args = new WaitForStatusChange_args();
				args.SessionId = sessionId;
				args.UniqueId = uniqueId;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public Status recv_WaitForStatusChange()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new WaitForStatusChange_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// The returned Status carries the unique ID to pass into the next call so that no
				// change is reported twice.
				if (result.__isset.success) {
					return result.Success;
				}
				// Any failure other than a transport or application error shows up here, since no
				// typed exception is declared for this call.
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "WaitForStatusChange failed: unknown result");
			}
		}
	}
}
