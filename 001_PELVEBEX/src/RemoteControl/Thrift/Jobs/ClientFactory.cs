/*
 * Builds Thrift clients for the jobs service that send JSON-encoded calls over plain HTTP to the
 * stored host and port.
 */
using System;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.RemoteControl.Thrift.Jobs
{
	class ClientFactory
	{
		public string Host { get; private set; }

		public uint Port { get; private set; }

		public ClientFactory(string host, uint port)
		{
			this.Host = host;
			this.Port = port;
		}
		public PELVEBEX.Jobs.Jobs.Client GetClient()
		{
			// Each call builds a new transport, protocol and client, so callers get separate
			// connections.
			return new PELVEBEX.Jobs.Jobs.Client(
				new TJSONProtocol(
					new THttpClient(new Uri($"http://{this.Host}:{this.Port}"))));
		}
	}
}
