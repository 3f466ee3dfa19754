/*
 * Describes a rectangle by width and height in inches plus a nested Offset2D center, serialised as
 * a Thrift struct. Each setter raises a flag in __isset. Write emits only flagged fields, and
 * Center only when non-null, in ascending ID order. Read dispatches incoming fields by ID and wire
 * type, skips anything else, and hands the center to Offset2D's own Read on the same protocol.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.ControlFiles
{
  [Serializable]
  internal class Rectangle : TBase
  {
    private double _widthInches;
    private double _heightInches;
    private Offset2D _center;

    /// <summary>
    /// Flags start false, so a new Rectangle writes no fields at all. Assigning 0 to WidthInches
    /// still raises its flag, and 0 is then written.
    /// </summary>
    public Isset __isset;

    public double WidthInches
    {
      get
      {
        return _widthInches;
      }
      set
      {
        __isset.widthInches = true;
        this._widthInches = value;
      }
    }

    public double HeightInches
    {
      get
      {
        return _heightInches;
      }
      set
      {
        __isset.heightInches = true;
        this._heightInches = value;
      }
    }

    public Offset2D Center
    {
      get
      {
        return _center;
      }
      set
      {
        __isset.center = true;
        this._center = value;
      }
    }


    [Serializable]
    public struct Isset {
      public bool widthInches;
      public bool heightInches;
      public bool center;
    }

    public Rectangle() {
    }

    /// <summary>
    /// Nothing is cleared first: fields missing from the stream keep their previous values and
    /// flags. A known ID with an unexpected wire type is skipped.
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
                WidthInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                HeightInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // A fresh Offset2D is created for each center field read, so a repeated field
                // replaces the earlier one.
                Center = new Offset2D();
                Center.Read(iprot);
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

    /// <summary>
    /// Example: with WidthInches = 8.5 and HeightInches = 11 set and Center left null, the output
    /// holds fields 1 and 2 and the stop marker, with no center field.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("Rectangle");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.widthInches) {
          field.Name = "widthInches";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(WidthInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.heightInches) {
          field.Name = "heightInches";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(HeightInches);
          oprot.WriteFieldEnd();
        }
        if (Center != null && __isset.center) {
          field.Name = "center";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          Center.Write(oprot);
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

    /// <summary>
    /// Example: the values above print as "Rectangle(WidthInches: 8.5, HeightInches: 11)" under a
    /// culture that uses a dot as the decimal separator.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Rectangle(");
      bool __first = true;
      if (__isset.widthInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("WidthInches: ");
        __sb.Append(WidthInches);
      }
      if (__isset.heightInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HeightInches: ");
        __sb.Append(HeightInches);
      }
      if (Center != null && __isset.center) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Center: ");
        __sb.Append(Center== null ? "<null>" : Center.ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
