/*
 * Defines an exception type that can also be sent over Thrift, carrying one optional text field
 * with ID 1. Its Read, Write and ToString follow the same flag-driven scheme: the setter raises
 * the flag, and Write and ToString skip the message when it is null or unflagged.
 */
using Thrift;
using System;
using System.Text;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX
{
  /// <summary>
  /// Derives from TException so it can be thrown, and implements TBase so it can be read from and
  /// written to a Thrift protocol.
  /// </summary>
  [Serializable]
  internal class SilentlyIgnoredError : TException, TBase
  {
    private string _message;

    /// <summary>
    /// Declared without override, so code that holds the object as an Exception reads the base
    /// message, not this property.
    /// </summary>
    public string Message
    {
      get
      {
        return _message;
      }
      set
      {
        __isset.message = true;
        this._message = value;
      }
    }


    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool message;
    }

    public void Read(TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                // Assigned through the setter, so a received string becomes flagged and is written
                // again on the next Write.
                Message = iprot.ReadString();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SilentlyIgnoredError");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // An unflagged or null message is left out, and the struct is then just the stop marker.
        if (Message != null && __isset.message) {
          field.Name = "message";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Message);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("SilentlyIgnoredError(");
      bool __first = true;
      if (Message != null && __isset.message) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Message: ");
        __sb.Append(Message);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
