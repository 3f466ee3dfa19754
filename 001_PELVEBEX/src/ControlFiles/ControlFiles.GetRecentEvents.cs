using System;
using System.Collections.Generic;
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
			/// Send and receive are split so that a caller can flush the request now and read the
			/// reply later, but only one call may be outstanding per client because replies are
			/// read in order.
			/// </summary>
			public IAsyncResult Begin_GetRecentEvents(AsyncCallback callback, object state, int sessionId, int afterSequenceNumber)
			{
				return send_GetRecentEvents(callback, state, sessionId, afterSequenceNumber);
			}

			/// <summary>
			/// This blocks until the server sends new events, which may take a long time, so it
			/// should not run on a UI thread.
			/// </summary>
			public System.Collections.Generic.List<Event> End_GetRecentEvents(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_GetRecentEvents();
			}
			/// <summary>
			/// Waits until a new event is received in a session and returns the events.  Throws
			/// InsufficientAccess if the session is not accessible.  Normally you'd call this repeatedly
			/// and track the largest event's sequenceNumber and ignore events that you already
			/// received.
			/// 
			/// @return Any new events since the given sequence number.
			/// </summary>
			public async Task<System.Collections.Generic.List<Event>> GetRecentEventsAsync(int sessionId, int afterSequenceNumber)
			{
				// Each awaited call still occupies a pool thread until the server answers; looping
				// over this keeps one thread busy per session.
				return await Task.Run(() =>
				{
					return GetRecentEvents(sessionId, afterSequenceNumber);
				});
			}

			/// <summary>
			/// Waits until a new event is received in a session and returns the events.  Throws
			/// InsufficientAccess if the session is not accessible.  Normally you'd call this repeatedly
			/// and track the largest event's sequenceNumber and ignore events that you already
			/// received.
			/// 
			/// @return Any new events since the given sequence number.
			/// </summary>
			public System.Collections.Generic.List<Event> GetRecentEvents(int sessionId, int afterSequenceNumber)
			{
				System.IAsyncResult asyncResult = Begin_GetRecentEvents(null, null, sessionId, afterSequenceNumber);
				return End_GetRecentEvents(asyncResult);
			}
			public System.IAsyncResult send_GetRecentEvents(AsyncCallback callback, object state, int sessionId, int afterSequenceNumber)
			{
				// afterSequenceNumber is what makes repeated polling work: pass the largest
				// sequence number seen so far, e.g. 41 after receiving events up to 41, to get
				// only later events.
				oprot_.WriteMessageBegin(new TMessage("GetRecentEvents", TMessageType.Call, seqid_));
				var args = new GetRecentEvents_args();
				args.SessionId = sessionId;
				args.AfterSequenceNumber = afterSequenceNumber;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public System.Collections.Generic.List<Event> recv_GetRecentEvents()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new GetRecentEvents_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// An empty list still counts as success; only an absent field is a protocol error.
				if (result.__isset.success) {
					return result.Success;
				}
				// The server declares no typed error for this call here, so an unset success can
				// only mean a malformed or unknown reply.
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetRecentEvents failed: unknown result");
			}
		}
	}
}
