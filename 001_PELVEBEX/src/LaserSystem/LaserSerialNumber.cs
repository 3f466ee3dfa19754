/*
 * Carries an integer serial number and a string code and converts them to and from a Thrift
 * protocol stream. Setters mark the matching flag in Isset, and Write and ToString emit only
 * flagged fields. Read fills fields through the setters by ID until the stop marker and skips
 * unknown IDs or wrong wire types. The string field also needs a non-null value before it is
 * written or printed.
 */
using System;
using System.Text;
using Thrift.Protocol;

#pragma warning disable 612, 618
#pragma warning disable 168

namespace PELVEBEX.LaserSystem
{
  [Serializable]
  internal class LaserSerialNumber : TBase, TAbstractBase
  {
    private int _serialNumber;
    private string _laserTubeCode;

    public LaserSerialNumber.Isset __isset;

    public int SerialNumber
    {
      get
      {
        return this._serialNumber;
      }
      set
      {
        this.__isset.serialNumber = true;
        this._serialNumber = value;
      }
    }

    public string LaserTubeCode
    {
      get
      {
        return this._laserTubeCode;
      }
      set
      {
        // Assigning null still sets the flag, but Write and ToString then leave the code out
        // because they also check for null.
        this.__isset.laserTubeCode = true;
        this._laserTubeCode = value;
      }
    }

    public LaserSerialNumber()
    {
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised before reading and restored in finally, so an exception leaves the counter
      // balanced.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
            break;
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                this.SerialNumber = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 2:
              // Field 2 is accepted only as a String; any other type under ID 2 is skipped, and
              // LaserTubeCode keeps its prior value.
              if (field.Type == TType.String)
              {
                this.LaserTubeCode = iprot.ReadString();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("LaserSerialNumber");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (this.__isset.serialNumber)
        {
          field.Name = "serialNumber";
          field.Type = TType.I32;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.SerialNumber);
          oprot.WriteFieldEnd();
        }
        // A value is written only when it is both flagged and non-null, so a code set to null
        // produces no field 2 and a reader sees it as absent.
        if (this.LaserTubeCode != null && this.__isset.laserTubeCode)
        {
          field.Name = "laserTubeCode";
          field.Type = TType.String;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.LaserTubeCode);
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

    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("LaserSerialNumber(");
      // Tracks whether a separator is needed; for example, with only SerialNumber 5 set, the
      // result is "LaserSerialNumber(SerialNumber: 5)".
      bool flag = true;
      if (this.__isset.serialNumber)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("SerialNumber: ");
        stringBuilder.Append(this.SerialNumber);
      }
      if (this.LaserTubeCode != null && this.__isset.laserTubeCode)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("LaserTubeCode: ");
        stringBuilder.Append(this.LaserTubeCode);
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool serialNumber;
      public bool laserTubeCode;
    }
  }
}
