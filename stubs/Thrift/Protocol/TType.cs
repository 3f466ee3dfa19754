// Stand-in for the Thrift runtime (the old synchronous C# library): wire type codes and message kinds.
namespace Thrift.Protocol
{
  public enum TType : byte
  {
    Stop = 0,
    Void = 1,
    Bool = 2,
    Byte = 3,
    Double = 4,
    I16 = 6,
    I32 = 8,
    I64 = 10,
    String = 11,
    Struct = 12,
    Map = 13,
    Set = 14,
    List = 15
  }

  public enum TMessageType
  {
    Call = 1,
    Reply = 2,
    Exception = 3,
    Oneway = 4
  }
}
