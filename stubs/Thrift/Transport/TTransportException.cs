// Stand-in for the Thrift runtime (the old synchronous C# library): a failure of the byte channel.
using System;

namespace Thrift.Transport
{
  [Serializable]
  public class TTransportException : TException
  {
    public TTransportException(string message) : base(message)
    {
    }
  }
}
