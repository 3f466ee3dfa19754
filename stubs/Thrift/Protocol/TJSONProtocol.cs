// Stand-in for the Thrift runtime (the old synchronous C# library): the JSON protocol. It writes the layout
// of Thrift's TJSONProtocol, the JSON text itself written and read by Newtonsoft.Json:
//   message  [1,"name",type,seqid,{struct}]
//   struct   {"<field id>":{"<type>":value},...}    types: tf i8 i16 i32 i64 dbl str rec map lst set
//   list/set ["<element type>",count,value,...]
//   map      ["<key type>","<value type>",count,{"key":value,...}]
// with bool as 1/0, binary as base64, NaN and infinities as strings, UTF-8 text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Thrift.Transport;

namespace Thrift.Protocol
{
  public class TJSONProtocol : TProtocol
  {
    private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

    // Each top-level value (a message, or a struct written on its own) gets a writer of its own; its text
    // goes to the transport when the value is complete. Per open container: null, or for a map whether a
    // key comes next (keys are written as JSON property names).
    private StringWriter text;
    private JsonTextWriter writer;
    private readonly Stack<bool?> containers = new Stack<bool?>();

    // Each top-level value is read by a reader of its own, which takes one character at a time from the
    // transport and so never reads past the value's end.
    private JsonTextReader reader;

    public TJSONProtocol(TTransport trans) : base(trans)
    {
    }

    private JsonTextWriter Writer
    {
      get
      {
        if (writer == null)
        {
          text = new StringWriter(Invariant);
          writer = new JsonTextWriter(text);
          containers.Clear();
        }
        return writer;
      }
    }

    private static string TypeName(TType type)
    {
      switch (type)
      {
        case TType.Bool: return "tf";
        case TType.Byte: return "i8";
        case TType.I16: return "i16";
        case TType.I32: return "i32";
        case TType.I64: return "i64";
        case TType.Double: return "dbl";
        case TType.String: return "str";
        case TType.Struct: return "rec";
        case TType.Map: return "map";
        case TType.List: return "lst";
        case TType.Set: return "set";
        default: throw new TException("Unknown type " + type);
      }
    }

    private static TType TypeOf(string name)
    {
      switch (name)
      {
        case "tf": return TType.Bool;
        case "i8": return TType.Byte;
        case "i16": return TType.I16;
        case "i32": return TType.I32;
        case "i64": return TType.I64;
        case "dbl": return TType.Double;
        case "str": return TType.String;
        case "rec": return TType.Struct;
        case "map": return TType.Map;
        case "lst": return TType.List;
        case "set": return TType.Set;
        default: throw new TException("Unknown type name " + name);
      }
    }

    // Tells whether the next value is a map key, and moves the map on to its value or next key.
    private bool NextIsKey()
    {
      if (containers.Count == 0 || containers.Peek() == null)
      {
        return false;
      }
      bool key = containers.Pop().Value;
      containers.Push(!key);
      return key;
    }

    private void WriteScalar(object value, string key)
    {
      if (NextIsKey())
      {
        Writer.WritePropertyName(key);
      }
      else
      {
        Writer.WriteValue(value);
      }
    }

    private void BeginContainer(bool? kind)
    {
      NextIsKey();
      containers.Push(kind);
    }

    private void EndContainer()
    {
      containers.Pop();
      if (containers.Count == 0)
      {
        writer.Flush();
        Transport.Write(new UTF8Encoding(false).GetBytes(text.ToString()));
        writer = null;
      }
    }

    public override void WriteMessageBegin(TMessage message)
    {
      // A message always starts afresh: the rest of one left unfinished by a failure is dropped.
      writer = null;
      Writer.WriteStartArray();
      BeginContainer(null);
      Writer.WriteValue(1);
      Writer.WriteValue(message.Name);
      Writer.WriteValue((int)message.Type);
      Writer.WriteValue(message.SeqID);
    }

    public override void WriteMessageEnd()
    {
      Writer.WriteEndArray();
      EndContainer();
    }

    public override void WriteStructBegin(TStruct struc)
    {
      Writer.WriteStartObject();
      BeginContainer(null);
    }

    public override void WriteStructEnd()
    {
      Writer.WriteEndObject();
      EndContainer();
    }

    public override void WriteFieldBegin(TField field)
    {
      Writer.WritePropertyName(field.ID.ToString(Invariant));
      Writer.WriteStartObject();
      Writer.WritePropertyName(TypeName(field.Type));
    }

    public override void WriteFieldEnd()
    {
      Writer.WriteEndObject();
    }

    public override void WriteFieldStop()
    {
    }

    public override void WriteMapBegin(TMap map)
    {
      Writer.WriteStartArray();
      BeginContainer(true);
      Writer.WriteValue(TypeName(map.KeyType));
      Writer.WriteValue(TypeName(map.ValueType));
      Writer.WriteValue(map.Count);
      Writer.WriteStartObject();
    }

    public override void WriteMapEnd()
    {
      Writer.WriteEndObject();
      Writer.WriteEndArray();
      EndContainer();
    }

    public override void WriteListBegin(TList list)
    {
      Writer.WriteStartArray();
      BeginContainer(null);
      Writer.WriteValue(TypeName(list.ElementType));
      Writer.WriteValue(list.Count);
    }

    public override void WriteListEnd()
    {
      Writer.WriteEndArray();
      EndContainer();
    }

    public override void WriteSetBegin(TSet set)
    {
      WriteListBegin(new TList(set.ElementType, set.Count));
    }

    public override void WriteSetEnd()
    {
      WriteListEnd();
    }

    public override void WriteBool(bool b)
    {
      WriteScalar(b ? 1 : 0, b ? "1" : "0");
    }

    public override void WriteI16(short i16)
    {
      WriteScalar(i16, i16.ToString(Invariant));
    }

    public override void WriteI32(int i32)
    {
      WriteScalar(i32, i32.ToString(Invariant));
    }

    public override void WriteDouble(double d)
    {
      WriteScalar(d, d.ToString("R", Invariant));
    }

    public override void WriteString(string s)
    {
      WriteScalar(s, s);
    }

    public override void WriteBinary(byte[] b)
    {
      string s = Convert.ToBase64String(b);
      WriteScalar(s, s);
    }

    // Reads the next JSON token; a map key comes as a property name, whose text converts like a value.
    private JsonToken Next()
    {
      if (reader == null)
      {
        reader = new JsonTextReader(new TransportTextReader(Transport))
        {
          DateParseHandling = DateParseHandling.None,
          MaxDepth = null
        };
      }
      if (!reader.Read())
      {
        throw new TTransportException("Unexpected end of input");
      }
      return reader.TokenType;
    }

    private void Expect(JsonToken token)
    {
      if (Next() != token)
      {
        throw new TException("Expected " + token + " but found " + reader.TokenType);
      }
    }

    private object ReadScalar()
    {
      Next();
      if (reader.Value == null)
      {
        throw new TException("Expected a value but found " + reader.TokenType);
      }
      return reader.Value;
    }

    private void ReadEnd(JsonToken token)
    {
      Expect(token);
      if (reader.Depth == 0)
      {
        reader = null;
      }
    }

    public override TMessage ReadMessageBegin()
    {
      reader = null;
      Expect(JsonToken.StartArray);
      ReadI32();
      string name = ReadString();
      TMessageType type = (TMessageType)ReadI32();
      return new TMessage(name, type, ReadI32());
    }

    public override void ReadMessageEnd()
    {
      ReadEnd(JsonToken.EndArray);
    }

    public override TStruct ReadStructBegin()
    {
      Expect(JsonToken.StartObject);
      return new TStruct();
    }

    public override void ReadStructEnd()
    {
      // ReadFieldBegin has taken the closing brace already when it returned Stop.
      if (reader.Depth == 0)
      {
        reader = null;
      }
    }

    public override TField ReadFieldBegin()
    {
      if (Next() == JsonToken.EndObject)
      {
        return new TField("", TType.Stop, 0);
      }
      short id = Convert.ToInt16(reader.Value, Invariant);
      Expect(JsonToken.StartObject);
      Expect(JsonToken.PropertyName);
      return new TField("", TypeOf((string)reader.Value), id);
    }

    public override void ReadFieldEnd()
    {
      Expect(JsonToken.EndObject);
    }

    public override TMap ReadMapBegin()
    {
      Expect(JsonToken.StartArray);
      TType keyType = TypeOf(ReadString());
      TType valueType = TypeOf(ReadString());
      TMap map = new TMap(keyType, valueType, ReadI32());
      Expect(JsonToken.StartObject);
      return map;
    }

    public override void ReadMapEnd()
    {
      Expect(JsonToken.EndObject);
      ReadEnd(JsonToken.EndArray);
    }

    public override TList ReadListBegin()
    {
      Expect(JsonToken.StartArray);
      TType elementType = TypeOf(ReadString());
      return new TList(elementType, ReadI32());
    }

    public override void ReadListEnd()
    {
      ReadEnd(JsonToken.EndArray);
    }

    public override TSet ReadSetBegin()
    {
      TList list = ReadListBegin();
      return new TSet(list.ElementType, list.Count);
    }

    public override void ReadSetEnd()
    {
      ReadListEnd();
    }

    public override bool ReadBool()
    {
      return Convert.ToInt32(ReadScalar(), Invariant) != 0;
    }

    public override sbyte ReadByte()
    {
      return Convert.ToSByte(ReadScalar(), Invariant);
    }

    public override short ReadI16()
    {
      return Convert.ToInt16(ReadScalar(), Invariant);
    }

    public override int ReadI32()
    {
      return Convert.ToInt32(ReadScalar(), Invariant);
    }

    public override long ReadI64()
    {
      return Convert.ToInt64(ReadScalar(), Invariant);
    }

    public override double ReadDouble()
    {
      return Convert.ToDouble(ReadScalar(), Invariant);
    }

    public override string ReadString()
    {
      return Convert.ToString(ReadScalar(), Invariant);
    }

    public override byte[] ReadBinary()
    {
      string s = ReadString();
      return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
    }

    // Hands the transport's UTF-8 bytes to the JSON reader one character at a time.
    private class TransportTextReader : TextReader
    {
      private readonly TTransport transport;
      private readonly Decoder decoder = new UTF8Encoding(false).GetDecoder();
      private readonly byte[] bytes = new byte[1];
      private readonly char[] chars = new char[2];
      private int pending = -1;

      public TransportTextReader(TTransport transport)
      {
        this.transport = transport;
      }

      public override int Read(char[] buffer, int index, int count)
      {
        if (pending >= 0)
        {
          buffer[index] = (char)pending;
          pending = -1;
          return 1;
        }
        int n;
        do
        {
          if (transport.Read(bytes, 0, 1) == 0)
          {
            return 0;
          }
          n = decoder.GetChars(bytes, 0, 1, chars, 0);
        } while (n == 0);
        buffer[index] = chars[0];
        if (n > 1)
        {
          pending = chars[1];
        }
        return 1;
      }
    }
  }
}
