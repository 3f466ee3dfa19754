namespace PELVEBEX.LaserSystem {
  using Thrift;
  using System;
  using System.Text;
  using Thrift.Protocol;

  /// <summary>
  /// Parameters governing the laser beam as it comes out of the laser.
  /// </summary>
  #if!SILVERLIGHT
[System.Serializable]
#endif
  internal class LaserTuning : TBase {
    private double _speedFraction;
    private double _tweakInches;

    public Isset __isset;

    /// <summary>
    /// Maximum speed of stages in inches
    /// </summary>
    public double SpeedFraction {
      get {
        return _speedFraction;
      }
      set {
        __isset.speedFraction = true;
        this._speedFraction = value;
      }
    }

    /// <summary>
    /// Test: tweak a tweakable number of inches between stopping and
    /// starting laser modulation.
    /// </summary>
    public double TweakInches {
      get {
        return _tweakInches;
      }
      set {
        __isset.tweakInches = true;
        this._tweakInches = value;
      }
    }

    public LaserTuning() {
    }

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
                SpeedFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                TweakInches = iprot.ReadDouble();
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
      try {
        TStruct struc = new TStruct("LaserTuning");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.speedFraction) {
          field.Name = "speedFraction";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(SpeedFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.tweakInches) {
          field.Name = "tweakInches";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(TweakInches);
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
      StringBuilder __sb = new StringBuilder("LaserTuning(");
      bool __first = true;
      if (__isset.speedFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SpeedFraction: ");
        __sb.Append(SpeedFraction);
      }
      if (__isset.tweakInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TweakInches: ");
        __sb.Append(TweakInches);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    #if!SILVERLIGHT
    [System.Serializable]
    #endif
    public struct Isset {
      public bool speedFraction;
      public bool tweakInches;
    }

  }

}
