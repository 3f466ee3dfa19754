/*
 * Holds seven 32-bit integer values of a crash report and moves them to and from a Thrift protocol
 * stream. Each property setter sets a matching flag in the nested Isset struct. Write and ToString
 * emit only the fields whose flag is set, so a field left at its default is absent rather than
 * zero. Read walks the incoming fields by numeric ID until the stop marker and routes each
 * matching I32 value through the setters, so the flags reflect what arrived. Field IDs 1 through 7
 * must stay the same in Read and Write for a round trip to keep every value.
 */
using System;
using System.Text;
using Thrift.Protocol;

#pragma warning disable 612, 618
#pragma warning disable 168

namespace PELVEBEX.LaserSystem
{
  [Serializable]
  internal class LaserCrashReport : TBase, TAbstractBase
  {
    /// <summary>
    /// These backing fields start at 0, and a stored 0 looks the same here, so only __isset tells
    /// whether a value was ever assigned.
    /// </summary>
    private int _magic;
    private int _cause;
    private int _status;
    private int _erpc;
    private int _badvaddr;
    private int _rcon;
    private int _crc;

    /// <summary>
    /// Presence flags, one per property; a default instance has every flag false. The struct is a
    /// public field, so callers can also set or clear a flag directly without touching the value.
    /// </summary>
    public LaserCrashReport.Isset __isset;

    public int Magic
    {
      get
      {
        return this._magic;
      }
      set
      {
        // Setting any value, even 0, marks it present, which is what lets Write tell an explicit
        // zero from an unset field.
        this.__isset.magic = true;
        this._magic = value;
      }
    }

    public int Cause
    {
      get
      {
        return this._cause;
      }
      set
      {
        this.__isset.cause = true;
        this._cause = value;
      }
    }

    public int Status
    {
      get
      {
        return this._status;
      }
      set
      {
        this.__isset.status = true;
        this._status = value;
      }
    }

    public int Erpc
    {
      get
      {
        return this._erpc;
      }
      set
      {
        this.__isset.erpc = true;
        this._erpc = value;
      }
    }

    public int Badvaddr
    {
      get
      {
        return this._badvaddr;
      }
      set
      {
        this.__isset.badvaddr = true;
        this._badvaddr = value;
      }
    }

    public int Rcon
    {
      get
      {
        return this._rcon;
      }
      set
      {
        this.__isset.rcon = true;
        this._rcon = value;
      }
    }

    public int Crc
    {
      get
      {
        return this._crc;
      }
      set
      {
        this.__isset.crc = true;
        this._crc = value;
      }
    }

    public LaserCrashReport()
    {
    }

    public void Read(TProtocol iprot)
    {
      // The depth counter is raised before reading and lowered in the finally block, so it stays
      // balanced even when a read throws partway through the struct.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        // Fields are handled in whatever order the stream sends them, and a repeated ID simply
        // overwrites the earlier value through the setter.
        while (true)
        {
          TField field = iprot.ReadFieldBegin();
          // A Stop type ends the struct. Every field before it, including unknown ones, is
          // consumed fully, so the stream stays aligned for the next field header.
          if (field.Type == TType.Stop)
            break;
          switch (field.ID)
          {
            case 1:
              // A field with the expected ID but a different wire type is skipped, leaving the
              // previous value and its flag untouched; for example, ID 1 arriving as a string does
              // not set Magic.
              if (field.Type == TType.I32)
              {
                this.Magic = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 2:
              if (field.Type == TType.I32)
              {
                this.Cause = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                this.Status = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                this.Erpc = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 5:
              if (field.Type == TType.I32)
              {
                this.Badvaddr = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 6:
              if (field.Type == TType.I32)
              {
                this.Rcon = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 7:
              if (field.Type == TType.I32)
              {
                this.Crc = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            // IDs outside 1 to 7 are skipped, so a stream that carries extra fields can still be
            // read.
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

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("LaserCrashReport");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field; each block overwrites its name, type and ID before
        // writing it.
        TField field = new TField();
        if (this.__isset.magic)
        {
          field.Name = "magic";
          field.Type = TType.I32;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Magic);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.cause)
        {
          field.Name = "cause";
          field.Type = TType.I32;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Cause);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.status)
        {
          field.Name = "status";
          field.Type = TType.I32;
          field.ID = (short) 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Status);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.erpc)
        {
          field.Name = "erpc";
          field.Type = TType.I32;
          field.ID = (short) 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Erpc);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.badvaddr)
        {
          field.Name = "badvaddr";
          field.Type = TType.I32;
          field.ID = (short) 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Badvaddr);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.rcon)
        {
          field.Name = "rcon";
          field.Type = TType.I32;
          field.ID = (short) 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Rcon);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.crc)
        {
          field.Name = "crc";
          field.Type = TType.I32;
          field.ID = (short) 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Crc);
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the field list, and Read's loop depends on it to terminate.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("LaserCrashReport(");
      // Stays true until the first field is printed, so a comma goes only between fields; with no
      // flags set, the result is just "LaserCrashReport()".
      bool flag = true;
      if (this.__isset.magic)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Magic: ");
        stringBuilder.Append(this.Magic);
      }
      if (this.__isset.cause)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Cause: ");
        stringBuilder.Append(this.Cause);
      }
      if (this.__isset.status)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Status: ");
        stringBuilder.Append(this.Status);
      }
      if (this.__isset.erpc)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Erpc: ");
        stringBuilder.Append(this.Erpc);
      }
      if (this.__isset.badvaddr)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Badvaddr: ");
        stringBuilder.Append(this.Badvaddr);
      }
      if (this.__isset.rcon)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Rcon: ");
        stringBuilder.Append(this.Rcon);
      }
      if (this.__isset.crc)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("Crc: ");
        stringBuilder.Append(this.Crc);
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool magic;
      public bool cause;
      public bool status;
      public bool erpc;
      public bool badvaddr;
      public bool rcon;
      public bool crc;
    }
  }
}
