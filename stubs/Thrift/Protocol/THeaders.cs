// Stand-in for the Thrift runtime (the old synchronous C# library): the headers a protocol writes and reads
// before a message, struct, field, list, set or map.
namespace Thrift.Protocol
{
  public struct TMessage
  {
    public TMessage(string name, TMessageType type, int seqid)
    {
      Name = name;
      Type = type;
      SeqID = seqid;
    }

    public string Name { get; set; }
    public TMessageType Type { get; set; }
    public int SeqID { get; set; }
  }

  public struct TStruct
  {
    public TStruct(string name)
    {
      Name = name;
    }

    public string Name { get; set; }
  }

  public struct TField
  {
    public TField(string name, TType type, short id)
    {
      Name = name;
      Type = type;
      ID = id;
    }

    public string Name { get; set; }
    public TType Type { get; set; }
    public short ID { get; set; }
  }

  public struct TList
  {
    public TList(TType elementType, int count)
    {
      ElementType = elementType;
      Count = count;
    }

    public TType ElementType { get; set; }
    public int Count { get; set; }
  }

  public struct TSet
  {
    public TSet(TType elementType, int count)
    {
      ElementType = elementType;
      Count = count;
    }

    public TType ElementType { get; set; }
    public int Count { get; set; }
  }

  public struct TMap
  {
    public TMap(TType keyType, TType valueType, int count)
    {
      KeyType = keyType;
      ValueType = valueType;
      Count = count;
    }

    public TType KeyType { get; set; }
    public TType ValueType { get; set; }
    public int Count { get; set; }
  }
}
