// Stand-in for the Thrift runtime (the old synchronous C# library): what every generated struct implements.
namespace Thrift.Protocol
{
  public interface TAbstractBase
  {
    void Write(TProtocol tProtocol);
  }

  public interface TBase : TAbstractBase
  {
    void Read(TProtocol tProtocol);
  }
}
