/*
 * Core of the Client: it holds the protocols that every remote call writes to and reads from, the
 * sequence id stamped on each request, and the disposal of both protocols. ValidateApiVersion
 * follows the same send_ then recv_ pattern as the session calls. It takes only an ApiVersion and
 * returns nothing, and a mismatch surfaces as ClientApiVersionDoesNotMatchServer.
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
		public partial class Client : IDisposable, Iface, ISync, IAsync
		{
			protected TProtocol iprot_;
			protected TProtocol oprot_;
			/// <summary>
			/// Each send_ method writes this value into its outgoing message header.
			/// </summary>
			protected int seqid_;
			private bool _IsDisposed;

			/// <summary>
			/// With one protocol, requests and replies share the same object for iprot_ and oprot_.
			/// </summary>
			public Client(TProtocol prot) : this(prot, prot)
			{
			}

			public Client(TProtocol iprot, TProtocol oprot)
			{
				iprot_ = iprot;
				oprot_ = oprot;
			}

			public TProtocol InputProtocol
			{
				get { return iprot_; }
			}

			public TProtocol OutputProtocol
			{
				get { return oprot_; }
			}

			public void Dispose()
			{
				Dispose(true);
			}

			protected virtual void Dispose(bool disposing)
			{
				// The flag makes every Dispose after the first a no-op. Passing false disposes no
				// protocols but still marks the client disposed.
				if (!_IsDisposed)
				{
					if (disposing)
					{
						if (iprot_ != null)
						{
							iprot_.Dispose();
						}
						if (oprot_ != null)
						{
							oprot_.Dispose();
						}
					}
				}
				_IsDisposed = true;
			}

			/// <summary>
			/// Performs a check to see that the clients' API version matches the server's
			/// </summary>
			public async Task ValidateApiVersionAsync(ApiVersion apiVersion)
			{
				await Task.Run(() =>
				{
					ValidateApiVersion(apiVersion);
					return;
				});
			}
			public IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
			{
				return send_ValidateApiVersion(callback, state, apiVersion);
			}

			public void End_ValidateApiVersion(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				recv_ValidateApiVersion();
			}

			public System.IAsyncResult send_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
			{
				oprot_.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Call, seqid_));
				var args = new ValidateApiVersion_args();
				args.ApiVersion = apiVersion;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public void recv_ValidateApiVersion()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new ValidateApiVersion_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// This void call has no success field, so any reply without the mismatch flag
				// counts as a passed check.
				if (result.__isset.clientApiVersionDoesNotMatchServer) {
					throw result.ClientApiVersionDoesNotMatchServer;
				}
			}
		}
	}
}
