/*
 * Represents a point given as X, Y and Z in inches plus a rotation in radians, exchanged over a
 * Thrift protocol as a struct named Position with IDs 1 to 4. As with the other settings structs,
 * each setter raises a flag in __isset, Read assigns through those setters, and Write and ToString
 * include only flagged fields.
 */
using System;
using System.Linq;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
  [Serializable]
  internal class Position : TBase
  {
    /// <summary>
    /// Plain doubles with no range or unit conversion; unset fields read as 0.0 with their flag
    /// false.
    /// </summary>
    private double _xInches;
    private double _yInches;
    private double _zInches;
    private double _rRadians;

    /// <summary>
    /// Lets a caller tell a coordinate set to 0 from one never given, since only flagged
    /// coordinates are written or printed.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool xInches;
      public bool yInches;
      public bool zInches;
      public bool rRadians;
    }

    /// <summary>
    /// Setting any coordinate, even to 0, raises its flag so Write will send it.
    /// </summary>
    public double XInches
    {
      get
      {
        return _xInches;
      }
      set
      {
        __isset.xInches = true;
        this._xInches = value;
      }
    }

    public double YInches
    {
      get
      {
        return _yInches;
      }
      set
      {
        __isset.yInches = true;
        this._yInches = value;
      }
    }

    public double ZInches
    {
      get
      {
        return _zInches;
      }
      set
      {
        __isset.zInches = true;
        this._zInches = value;
      }
    }

    public double RRadians
    {
      get
      {
        return _rRadians;
      }
      set
      {
        __isset.rRadians = true;
        this._rRadians = value;
      }
    }


    public Isset __isset;

    /// <summary>
    /// Reads fields until Stop. A coordinate absent from the stream, or sent with a type other than
    /// Double, keeps its prior value and flag, so a reused instance can mix old and new
    /// coordinates.
    /// </summary>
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
              if (field.Type == TType.Double) {
                XInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                YInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                ZInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Double) {
                RRadians = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs outside 1 to 4 are skipped by wire type so the next header is read from the
            // right place.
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

    /// <summary>
    /// Example: with XInches = 1.5 and RRadians = 0 set, output holds field 1 = 1.5, field 4 = 0,
    /// then Stop; a reader leaves Y and Z unset.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("Position");
        oprot.WriteStructBegin(struc);
        // Reused for each coordinate, so every block resets Name, Type and ID before writing its
        // header.
        TField field = new TField();
        if (__isset.xInches) {
          field.Name = "xInches";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(XInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.yInches) {
          field.Name = "yInches";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(YInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.zInches) {
          field.Name = "zInches";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ZInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.rRadians) {
          field.Name = "rRadians";
          field.Type = TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RRadians);
          oprot.WriteFieldEnd();
        }
        // Stop lets Read's loop end and lets an enclosing struct continue with its next field.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists flagged coordinates only, in ID order; the example above prints Position(XInches: 1.5,
    /// RRadians: 0), using the current culture's number format.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Position(");
      bool __first = true;
      if (__isset.xInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("XInches: ");
        __sb.Append(XInches);
      }
      if (__isset.yInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("YInches: ");
        __sb.Append(YInches);
      }
      if (__isset.zInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ZInches: ");
        __sb.Append(ZInches);
      }
      if (__isset.rRadians) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RRadians: ");
        __sb.Append(RRadians);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
