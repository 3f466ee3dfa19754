/*
 * Client-side stub for the BitmapWidthInches remote call, which sends a session id and the design
 * file bytes and reads back a double. The blocking method chains Begin_, which writes the request
 * through send_, with End_, which waits for the flush and then decodes the reply through recv_.
 * The Task method only runs that blocking call on the thread pool. Requests go out on oprot_ and
 * replies come back on iprot_, so each send is read back in order.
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
			public IAsyncResult Begin_BitmapWidthInches(AsyncCallback callback, object state, int sessionId, byte[] designFileContent)
			{
				return send_BitmapWidthInches(callback, state, sessionId, designFileContent);
			}

			public double End_BitmapWidthInches(IAsyncResult asyncResult)
			{
				// EndFlush completes sending the buffered request, and only then is the reply read
				// from iprot_.
				oprot_.Transport.EndFlush(asyncResult);
				return recv_BitmapWidthInches();
			}
			/// <summary>
			/// Returns the width of the png portion of a design file, in inches.
			/// </summary>
			public async Task<double> BitmapWidthInchesAsync(int sessionId, byte[] designFileContent)
			{
				return await Task.Run(() =>
				{
					return BitmapWidthInches(sessionId, designFileContent);
				});
			}

			/// <summary>
			/// Returns the width of the png portion of a design file, in inches.
			/// </summary>
			public double BitmapWidthInches(int sessionId, byte[] designFileContent)
			{
				System.IAsyncResult asyncResult = Begin_BitmapWidthInches(null, null, sessionId, designFileContent);
				return End_BitmapWidthInches(asyncResult);
			}
			public System.IAsyncResult send_BitmapWidthInches(AsyncCallback callback, object state, int sessionId, byte[] designFileContent)
			{
				// The message name must match the server's method name, and the current seqid_ is
				// written as-is into the header.
				oprot_.WriteMessageBegin(new TMessage("BitmapWidthInches", TMessageType.Call, seqid_));
				var args = new BitmapWidthInches_args();
				args.SessionId = sessionId;
				args.DesignFileContent = designFileContent;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public double recv_BitmapWidthInches()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				// A server-side failure arrives as an exception message. It is read in full,
				// message end included, so iprot_ stays aligned for the next reply, and then
				// thrown.
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new BitmapWidthInches_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// This reply declares no exception of its own, so a result with no success field
				// set becomes MissingResult.
				if (result.__isset.success) {
					return result.Success;
				}
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "BitmapWidthInches failed: unknown result");
			}
		}
	}
}
