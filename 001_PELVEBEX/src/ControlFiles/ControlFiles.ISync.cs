using System;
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
			/// Performs a check to see that the clients' API version matches the server's
			/// </summary>
			public void ValidateApiVersion(ApiVersion apiVersion)
			{
				// Passing a null callback and state makes this a plain blocking call: End waits on
				// the flush and then on the reply.
				var asyncResult = Begin_ValidateApiVersion(null, null, apiVersion);
				End_ValidateApiVersion(asyncResult);
			}

		}
	}
}
