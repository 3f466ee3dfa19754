// Stand-in for the Thrift runtime (the old synchronous C# library): what a server calls to handle one
// message, synchronously or as a task.
using System.Threading.Tasks;
using Thrift.Protocol;

namespace Thrift
{
  public interface TProcessor
  {
    bool Process(TProtocol iprot, TProtocol oprot);
  }

  public interface TAsyncProcessor
  {
    Task<bool> ProcessAsync(TProtocol iprot, TProtocol oprot);
  }
}
