/*
 * Holds a two-part version (major, minor) as 16-bit values and moves it to and from a Thrift
 * protocol. The property setters also set the matching __isset flag. Write and ToString emit only
 * flagged fields, so a field that was never assigned is neither sent nor printed. Read goes
 * through the same setters, so after reading, the flags show which fields arrived with the
 * expected I16 type.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace PELVEBEX
{
  [Serializable]
  internal class ApiVersion : TBase
  {
    private short _major;
    private short _minor;

    [Serializable]
    public struct Isset {
      public bool major;
      public bool minor;
    }

    public short Major
    {
      get
      {
        return _major;
      }
      set
      {
        __isset.major = true;
        this._major = value;
      }
    }

    public short Minor
    {
      get
      {
        return _minor;
      }
      set
      {
        __isset.minor = true;
        this._minor = value;
      }
    }


    /// <summary>
    /// Public and mutable: clearing a flag by hand keeps the stored value, but Write and ToString
    /// then skip that field.
    /// </summary>
    public Isset __isset;

    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field 1 whose type is not I16 is skipped, not converted, so Major keeps its
              // earlier value and its flag is left as it was.
              if (field.Type == TType.I16) {
                Major = iprot.ReadI16();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I16) {
                Minor = iprot.ReadI16();
              } else { 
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
        TStruct struc = new TStruct("ApiVersion");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The IDs 1 and 2 written here must match the IDs Read switches on. One TField is reused,
        // so Name, Type and ID are all reassigned before each WriteFieldBegin.
        if (__isset.major) {
          field.Name = "major";
          field.Type = TType.I16;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(Major);
          oprot.WriteFieldEnd();
        }
        if (__isset.minor) {
          field.Name = "minor";
          field.Type = TType.I16;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(Minor);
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
      StringBuilder __sb = new StringBuilder("ApiVersion(");
      bool __first = true;
      // With only Major set to 3, the result is "ApiVersion(Major: 3)". __first keeps a comma from
      // appearing before the first printed field, and with nothing set the result is
      // "ApiVersion()".
      if (__isset.major) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Major: ");
        __sb.Append(Major);
      }
      if (__isset.minor) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Minor: ");
        __sb.Append(Minor);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
