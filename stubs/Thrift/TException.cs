// Stand-in for the Thrift runtime (the old synchronous C# library): base of every Thrift exception.
using System;

namespace Thrift
{
  [Serializable]
  public class TException : Exception
  {
    public TException()
    {
    }

    public TException(string message) : base(message)
    {
    }
  }
}
