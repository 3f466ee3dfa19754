namespace PELVEBEX.LaserSystem {
  using Thrift;
  using System;
  using System.Text;
  using Thrift.Protocol;

  /// <summary>
  /// Test Pulse Generator Settings
  /// </summary>
  #if!SILVERLIGHT
[System.Serializable]
#endif
  internal class LaserTickle : TBase {
    private int _frequencyHz;
    private int _widthNs;

    public Isset __isset;

    public int FrequencyHz {
      get {
        return _frequencyHz;
      }
      set {
        __isset.frequencyHz = true;
        this._frequencyHz = value;
      }
    }

    /// <summary>
    /// Gets or sets the value in Ns. Valid range is 50 to 500
    /// </summary>
    public int WidthNs {
      get {
        return _widthNs;
      }
      set {
        __isset.widthNs = true;
        this._widthNs = value;
      }
    }

    public LaserTickle() {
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
              if (field.Type == TType.I32) {
                FrequencyHz = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                WidthNs = iprot.ReadI32();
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
        TStruct struc = new TStruct("LaserTickle");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.frequencyHz) {
          field.Name = "frequencyHz";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(FrequencyHz);
          oprot.WriteFieldEnd();
        }
        if (__isset.widthNs) {
          field.Name = "widthNs";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(WidthNs);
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
      StringBuilder __sb = new StringBuilder("LaserTickle(");
      bool __first = true;
      if (__isset.frequencyHz) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FrequencyHz: ");
        __sb.Append(FrequencyHz);
      }
      if (__isset.widthNs) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("WidthNs: ");
        __sb.Append(WidthNs);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    #if!SILVERLIGHT
    [System.Serializable]
    #endif
    public struct Isset {
      public bool frequencyHz;
      public bool widthNs;
    }

  }

}
