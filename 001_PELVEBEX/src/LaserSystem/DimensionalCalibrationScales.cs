/*
 * Carries three scale fractions plus two nominal lengths, and serializes them over a Thrift
 * protocol. Setters mark __isset flags, Write and ToString include only flagged fields, and Read
 * assigns through the setters. Fields 4 and 5 use the same names, IDs and Double type as in
 * DimensionalCalibrationDimensions, so those two fields are encoded identically in both structs.
 * Read and Write keep the protocol's recursion depth balanced through finally blocks.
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
  /// dimension scales
  /// </summary>
  [Serializable]
  internal class DimensionalCalibrationScales : TBase
  {
    /// <summary>
    /// Unassigned values stay at 0.0, so check the matching __isset flag before treating a 0.0 as a
    /// real scale.
    /// </summary>
    private double _xScaleFraction;
    private double _yScaleFraction;
    private double _topLeftAngleScaleFraction;
    private double _nominalTopInches;
    private double _nominalLeftInches;

    /// <summary>
    /// A flag turns true only through its property setter, whether called directly or from Read,
    /// and no method here resets it.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool xScaleFraction;
      public bool yScaleFraction;
      public bool topLeftAngleScaleFraction;
      public bool nominalTopInches;
      public bool nominalLeftInches;
    }

    /// <summary>
    /// Write and ToString skip any field whose flag is false, so clearing a flag by hand hides the
    /// value without altering it.
    /// </summary>
    public Isset __isset;

    public double XScaleFraction
    {
      get { return _xScaleFraction; }
      set {
        __isset.xScaleFraction = true;
        this._xScaleFraction = value;
      }
    }

    public double YScaleFraction
    {
      get { return _yScaleFraction; }
      set {
        __isset.yScaleFraction = true;
        this._yScaleFraction = value;
      }
    }

    public double TopLeftAngleScaleFraction
    {
      get { return _topLeftAngleScaleFraction; }
      set {
        __isset.topLeftAngleScaleFraction = true;
        this._topLeftAngleScaleFraction = value;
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
    /// Loops over fields until Stop and dispatches on ID alone. A Double under ID 1 to 5 is stored
    /// through its setter. A wrong type under a known ID, or any other ID, is passed over with
    /// TProtocolUtil.Skip so the next field header is read from the right place. Reading into an
    /// instance that already holds values overwrites only the fields present in the input.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Incremented before any read and decremented in finally, so an exception partway through
      // the struct does not leave the depth raised.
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
                XScaleFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                YScaleFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                TopLeftAngleScaleFraction = iprot.ReadDouble();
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
          // Runs after every field, including skipped ones, to close the field that ReadFieldBegin
          // opened.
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
    /// Writes the struct header, then one field per set flag in ID order, then WriteFieldStop,
    /// which is what ends Read's loop. Read matches only IDs, so the names written here do not
    /// affect how this class parses its own output.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DimensionalCalibrationScales");
        oprot.WriteStructBegin(struc);
        // Reused across all five blocks; each block resets Name, Type and ID before writing its
        // header.
        TField field = new TField();
        if (__isset.xScaleFraction) {
          field.Name = "xScaleFraction";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(XScaleFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.yScaleFraction) {
          field.Name = "yScaleFraction";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(YScaleFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.topLeftAngleScaleFraction) {
          field.Name = "topLeftAngleScaleFraction";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(TopLeftAngleScaleFraction);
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
    /// Builds a description from flagged fields only and inserts ", " before every entry after the
    /// first. With XScaleFraction = 1 and YScaleFraction = 2 set, the result is
    /// "DimensionalCalibrationScales(XScaleFraction: 1, YScaleFraction: 2)". Doubles are appended
    /// using the current culture's number formatting.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DimensionalCalibrationScales(");
      bool __first = true;
      if (__isset.xScaleFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("XScaleFraction: ");
        __sb.Append(XScaleFraction);
      }
      if (__isset.yScaleFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("YScaleFraction: ");
        __sb.Append(YScaleFraction);
      }
      if (__isset.topLeftAngleScaleFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TopLeftAngleScaleFraction: ");
        __sb.Append(TopLeftAngleScaleFraction);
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
