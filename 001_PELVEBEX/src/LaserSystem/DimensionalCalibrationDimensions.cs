/*
 * Holds three measured lengths and two nominal lengths as doubles, and moves them across a Thrift
 * protocol. Each property setter records in __isset that its value was assigned. Write and
 * ToString read those flags and include only assigned values. Read assigns through the same
 * setters, so a write followed by a read keeps which fields were set. Read and Write each raise
 * the protocol's recursion depth at the start and lower it in a finally block.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
  /// <summary>
  /// dimensions measured for dimensional calibration
  /// </summary>
  [Serializable]
  internal class DimensionalCalibrationDimensions : TBase
  {
    /// <summary>
    /// Backing values start at 0.0, so an unassigned field cannot be told apart from an assigned
    /// zero without its __isset flag.
    /// </summary>
    private double _topInches;
    private double _leftInches;
    private double _diagonalInches;
    private double _nominalTopInches;
    private double _nominalLeftInches;

    /// <summary>
    /// One flag per field, set to true once that property's setter runs; nothing in this class
    /// resets a flag to false.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool topInches;
      public bool leftInches;
      public bool diagonalInches;
      public bool nominalTopInches;
      public bool nominalLeftInches;
    }

    /// <summary>
    /// The field is public and mutable, so a caller can clear a flag by hand. That drops the field
    /// from Write and ToString output without changing its stored value.
    /// </summary>
    public Isset __isset;

    public double TopInches
    {
      get { return _topInches; }
      set {
        __isset.topInches = true;
        this._topInches = value;
      }
    }

    public double LeftInches
    {
      get { return _leftInches; }
      set {
        __isset.leftInches = true;
        this._leftInches = value;
      }
    }

    public double DiagonalInches
    {
      get { return _diagonalInches; }
      set {
        __isset.diagonalInches = true;
        this._diagonalInches = value;
      }
    }

    public double NominalTopInches
    {
      get { return _nominalTopInches; }
      set {
        __isset.nominalTopInches = true;
        this._nominalTopInches = value;
      }
    }

    public double NominalLeftInches
    {
      get { return _nominalLeftInches; }
      set {
        __isset.nominalLeftInches = true;
        this._nominalLeftInches = value;
      }
    }

    /// <summary>
    /// Reads fields until the Stop marker, matching each one by its numeric ID alone; the field
    /// name on the wire plays no part. A known ID with a type other than Double is skipped, as is
    /// any unknown ID, so the stream stays aligned for the next field. Fields absent from the input
    /// leave their value and flag as they were before the call.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Paired with the decrement in finally, so the depth counter is restored even when a read
      // throws.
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
                TopInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                LeftInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                DiagonalInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Double) {
                NominalTopInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Double) {
                NominalLeftInches = iprot.ReadDouble();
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
    /// Emits only flagged fields, in ID order 1 to 5, then the Stop marker that ends Read's loop.
    /// For example, with only TopInches and NominalLeftInches assigned, the output holds fields 1
    /// and 5, even if other backing values are nonzero.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DimensionalCalibrationDimensions");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field; each block overwrites Name, Type and ID before
        // WriteFieldBegin.
        TField field = new TField();
        if (__isset.topInches) {
          field.Name = "topInches";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(TopInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.leftInches) {
          field.Name = "leftInches";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(LeftInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.diagonalInches) {
          field.Name = "diagonalInches";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(DiagonalInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.nominalTopInches) {
          field.Name = "nominalTopInches";
          field.Type = TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(NominalTopInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.nominalLeftInches) {
          field.Name = "nominalLeftInches";
          field.Type = TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(NominalLeftInches);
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
    /// Lists only flagged fields and uses __first to put ", " before every entry after the first.
    /// With TopInches = 12 and DiagonalInches = 17 set, the result is
    /// "DimensionalCalibrationDimensions(TopInches: 12, DiagonalInches: 17)". With nothing set, the
    /// result is "DimensionalCalibrationDimensions()".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DimensionalCalibrationDimensions(");
      bool __first = true;
      if (__isset.topInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TopInches: ");
        __sb.Append(TopInches);
      }
      if (__isset.leftInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LeftInches: ");
        __sb.Append(LeftInches);
      }
      if (__isset.diagonalInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DiagonalInches: ");
        __sb.Append(DiagonalInches);
      }
      if (__isset.nominalTopInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NominalTopInches: ");
        __sb.Append(NominalTopInches);
      }
      if (__isset.nominalLeftInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NominalLeftInches: ");
        __sb.Append(NominalLeftInches);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
