namespace PELVEBEX.LaserSystem {
  using Thrift;
  using System;
  using System.Text;
  using Thrift.Protocol;

  /// <summary>
  /// Configuration of various laser system settings, loaded at startup.
  /// </summary>
  #if!SILVERLIGHT
[System.Serializable]
#endif
  internal class LaserSystemSettings : TBase {
    private bool _laserDiodeAlwaysOn;
    private bool _homeXYBeforeProcessing;
    private bool _hasTravelingExhaust;
    private bool _deleteAfterPrint;
    private bool _dumpMTTPDiagnostics;
    private bool _enableProcessAutoZ;
    private bool _skipCameraCalibrationMarkings;
    private bool _enablePulseCompensation;
    private PostProcessingBehavior _postProcessingBehaviorXY;
    private PostProcessingBehavior _postProcessingBehaviorR;
    private PostProcessingBehavior _postHomingBehaviorR;
    private double _xPositionAfterProcessing;
    private double _yPositionAfterProcessing;
    private double _rPositionAfterProcessing;
    private double _rPositionAfterHoming;
    private string _locale;
    private bool _inhibitZMotion;
    private bool _allowMotionIfAnyDoorOpen;
    private bool _allowRemoteOperation;

    public Isset __isset;

    /// <summary>
    /// Control whether we keep the laser diode on continuously while in the processing state
    /// (even when idle). If true, the diode is not modulated while stopping movement, but
    /// rather is left on. This is intended for scenarios where the movement chain is driving
    /// the modulation signal to the laser.
    /// </summary>
    public bool LaserDiodeAlwaysOn {
      get {
        return _laserDiodeAlwaysOn;
      }
      set {
        __isset.laserDiodeAlwaysOn = true;
        this._laserDiodeAlwaysOn = value;
      }
    }

    /// <summary>
    /// Home axes X and Y before any processing. This is generally used if you aren't doing
    /// any fixturing.
    /// </summary>
    public bool HomeXYBeforeProcessing {
      get {
        return _homeXYBeforeProcessing;
      }
      set {
        __isset.homeXYBeforeProcessing = true;
        this._homeXYBeforeProcessing = value;
      }
    }

    /// <summary>
    /// Indicates whether this laser uses a traveling exhaust system
    /// </summary>
    public bool HasTravelingExhaust {
      get {
        return _hasTravelingExhaust;
      }
      set {
        __isset.hasTravelingExhaust = true;
        this._hasTravelingExhaust = value;
      }
    }

    /// <summary>
    /// Indicates if files should be deleted after printing. After a successful print job submitted to
    /// the local display, the file will be deleted from the primary media tray in addition to the SD card.
    /// NOTE: this setting is not user-changeable, and was instead being specified by the distribution installer.
    /// </summary>
    public bool DeleteAfterPrint {
      get {
        return _deleteAfterPrint;
      }
      set {
        __isset.deleteAfterPrint = true;
        this._deleteAfterPrint = value;
      }
    }

    /// <summary>
    /// Causes MTTP diagnostics dumps to be generated at shutdown. These dumps have information on every sample, so
    /// they can grow to be quite large.
    /// NOTE: this setting is not user-changeable, and was instead being specified by the distribution installer.
    /// </summary>
    public bool DumpMTTPDiagnostics {
      get {
        return _dumpMTTPDiagnostics;
      }
      set {
        __isset.dumpMTTPDiagnostics = true;
        this._dumpMTTPDiagnostics = value;
      }
    }

    /// <summary>
    /// Enable auto-Z in the StandardLoop processing. Note that this is a per-test option, specified in the
    /// TestProcessingOptions, and this setting enables that for the overall system.
    /// </summary>
    public bool EnableProcessAutoZ {
      get {
        return _enableProcessAutoZ;
      }
      set {
        __isset.enableProcessAutoZ = true;
        this._enableProcessAutoZ = value;
      }
    }

    /// <summary>
    /// Skip processing (etching) any marking associated with camera calibration
    /// </summary>
    public bool SkipCameraCalibrationMarkings {
      get {
        return _skipCameraCalibrationMarkings;
      }
      set {
        __isset.skipCameraCalibrationMarkings = true;
        this._skipCameraCalibrationMarkings = value;
      }
    }

    /// <summary>
    /// Allows use the Pulse Compensation feature in an attempt to compensate for
    /// losses in power as the speeds increase. Must have a valid table from the manufacturer
    /// to be useful.
    /// </summary>
    public bool EnablePulseCompensation {
      get {
        return _enablePulseCompensation;
      }
      set {
        __isset.enablePulseCompensation = true;
        this._enablePulseCompensation = value;
      }
    }

    /// <summary>
    /// Post-processing behavior for the "XY" axes (0)
    /// </summary>
    public PostProcessingBehavior PostProcessingBehaviorXY {
      get {
        return _postProcessingBehaviorXY;
      }
      set {
        __isset.postProcessingBehaviorXY = true;
        this._postProcessingBehaviorXY = value;
      }
    }

    /// <summary>
    /// Post-processing behavior for the "Z" axis (1)
    /// </summary>
    public PostProcessingBehavior PostProcessingBehaviorR {
      get {
        return _postProcessingBehaviorR;
      }
      set {
        __isset.postProcessingBehaviorR = true;
        this._postProcessingBehaviorR = value;
      }
    }

    /// <summary>
    /// Post-processing behavior for the "R" axis when HomeXYBeforeProcessing requires
    /// the XY plane to be positioned differently from processing (2)
    /// </summary>
    public PostProcessingBehavior PostHomingBehaviorR {
      get {
        return _postHomingBehaviorR;
      }
      set {
        __isset.postHomingBehaviorR = true;
        this._postHomingBehaviorR = value;
      }
    }

    /// <summary>
    /// X position (in inches) to move to after successful process
    /// </summary>
    public double XPositionAfterProcessing {
      get {
        return _xPositionAfterProcessing;
      }
      set {
        __isset.xPositionAfterProcessing = true;
        this._xPositionAfterProcessing = value;
      }
    }

    /// <summary>
    /// Y position (in inches) to move to after successful process
    /// </summary>
    public double YPositionAfterProcessing {
      get {
        return _yPositionAfterProcessing;
      }
      set {
        __isset.yPositionAfterProcessing = true;
        this._yPositionAfterProcessing = value;
      }
    }

    /// <summary>
    /// Z position (in inches) to move to after successful process
    /// </summary>
    public double RPositionAfterProcessing {
      get {
        return _rPositionAfterProcessing;
      }
      set {
        __isset.rPositionAfterProcessing = true;
        this._rPositionAfterProcessing = value;
      }
    }

    /// <summary>
    /// Z position (in inches) to move to after homing, in case the HomeXY is being used
    /// </summary>
    public double RPositionAfterHoming {
      get {
        return _rPositionAfterHoming;
      }
      set {
        __isset.rPositionAfterHoming = true;
        this._rPositionAfterHoming = value;
      }
    }

    /// <summary>
    /// Locale - for instance, en-US
    /// </summary>
    public string Locale {
      get {
        return _locale;
      }
      set {
        __isset.locale = true;
        this._locale = value;
      }
    }

    /// <summary>
    /// Inhibit Z motion (via Auto-Z) entirely, regardless of cable sensing
    /// </summary>
    public bool InhibitZMotion {
      get {
        return _inhibitZMotion;
      }
      set {
        __isset.inhibitZMotion = true;
        this._inhibitZMotion = value;
      }
    }

    /// <summary>
    /// Allow motion to start even if a door is open.
    /// This can mask a different problem with the machine (e.i. a broken sesor)
    /// </summary>
    public bool AllowMotionIfAnyDoorOpen {
      get {
        return _allowMotionIfAnyDoorOpen;
      }
      set {
        __isset.allowMotionIfAnyDoorOpen = true;
        this._allowMotionIfAnyDoorOpen = value;
      }
    }

    /// <summary>
    /// Controls whether remote jobs are allowed.
    /// </summary>
    public bool AllowRemoteOperation {
      get {
        return _allowRemoteOperation;
      }
      set {
        __isset.allowRemoteOperation = true;
        this._allowRemoteOperation = value;
      }
    }

    public LaserSystemSettings() {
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
            case 2:
              if (field.Type == TType.Bool) {
                LaserDiodeAlwaysOn = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool) {
                HomeXYBeforeProcessing = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                HasTravelingExhaust = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Bool) {
                DeleteAfterPrint = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Bool) {
                DumpMTTPDiagnostics = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Bool) {
                EnableProcessAutoZ = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.Bool) {
                SkipCameraCalibrationMarkings = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Bool) {
                EnablePulseCompensation = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.I32) {
                PostProcessingBehaviorXY = (PostProcessingBehavior)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.I32) {
                PostProcessingBehaviorR = (PostProcessingBehavior)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == TType.I32) {
                PostHomingBehaviorR = (PostProcessingBehavior)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Double) {
                XPositionAfterProcessing = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.Double) {
                YPositionAfterProcessing = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.Double) {
                RPositionAfterProcessing = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 22:
              if (field.Type == TType.Double) {
                RPositionAfterHoming = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.String) {
                Locale = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 23:
              if (field.Type == TType.Bool) {
                InhibitZMotion = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 24:
              if (field.Type == TType.Bool) {
                AllowMotionIfAnyDoorOpen = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 25:
              if (field.Type == TType.Bool) {
                AllowRemoteOperation = iprot.ReadBool();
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
        TStruct struc = new TStruct("LaserSystemSettings");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.laserDiodeAlwaysOn) {
          field.Name = "laserDiodeAlwaysOn";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(LaserDiodeAlwaysOn);
          oprot.WriteFieldEnd();
        }
        if (__isset.homeXYBeforeProcessing) {
          field.Name = "homeXYBeforeProcessing";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(HomeXYBeforeProcessing);
          oprot.WriteFieldEnd();
        }
        if (__isset.hasTravelingExhaust) {
          field.Name = "hasTravelingExhaust";
          field.Type = TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(HasTravelingExhaust);
          oprot.WriteFieldEnd();
        }
        if (__isset.deleteAfterPrint) {
          field.Name = "deleteAfterPrint";
          field.Type = TType.Bool;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DeleteAfterPrint);
          oprot.WriteFieldEnd();
        }
        if (__isset.dumpMTTPDiagnostics) {
          field.Name = "dumpMTTPDiagnostics";
          field.Type = TType.Bool;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(DumpMTTPDiagnostics);
          oprot.WriteFieldEnd();
        }
        if (__isset.enableProcessAutoZ) {
          field.Name = "enableProcessAutoZ";
          field.Type = TType.Bool;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(EnableProcessAutoZ);
          oprot.WriteFieldEnd();
        }
        if (__isset.skipCameraCalibrationMarkings) {
          field.Name = "skipCameraCalibrationMarkings";
          field.Type = TType.Bool;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(SkipCameraCalibrationMarkings);
          oprot.WriteFieldEnd();
        }
        if (__isset.enablePulseCompensation) {
          field.Name = "enablePulseCompensation";
          field.Type = TType.Bool;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(EnablePulseCompensation);
          oprot.WriteFieldEnd();
        }
        if (__isset.postProcessingBehaviorXY) {
          field.Name = "postProcessingBehaviorXY";
          field.Type = TType.I32;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)PostProcessingBehaviorXY);
          oprot.WriteFieldEnd();
        }
        if (__isset.postProcessingBehaviorR) {
          field.Name = "postProcessingBehaviorR";
          field.Type = TType.I32;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)PostProcessingBehaviorR);
          oprot.WriteFieldEnd();
        }
        if (__isset.xPositionAfterProcessing) {
          field.Name = "xPositionAfterProcessing";
          field.Type = TType.Double;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(XPositionAfterProcessing);
          oprot.WriteFieldEnd();
        }
        if (__isset.yPositionAfterProcessing) {
          field.Name = "yPositionAfterProcessing";
          field.Type = TType.Double;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(YPositionAfterProcessing);
          oprot.WriteFieldEnd();
        }
        if (__isset.rPositionAfterProcessing) {
          field.Name = "rPositionAfterProcessing";
          field.Type = TType.Double;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RPositionAfterProcessing);
          oprot.WriteFieldEnd();
        }
        if (Locale != null && __isset.locale) {
          field.Name = "locale";
          field.Type = TType.String;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Locale);
          oprot.WriteFieldEnd();
        }
        if (__isset.postHomingBehaviorR) {
          field.Name = "postHomingBehaviorR";
          field.Type = TType.I32;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)PostHomingBehaviorR);
          oprot.WriteFieldEnd();
        }
        if (__isset.rPositionAfterHoming) {
          field.Name = "rPositionAfterHoming";
          field.Type = TType.Double;
          field.ID = 22;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RPositionAfterHoming);
          oprot.WriteFieldEnd();
        }
        if (__isset.inhibitZMotion) {
          field.Name = "inhibitZMotion";
          field.Type = TType.Bool;
          field.ID = 23;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(InhibitZMotion);
          oprot.WriteFieldEnd();
        }
        if (__isset.allowMotionIfAnyDoorOpen) {
          field.Name = "allowMotionIfAnyDoorOpen";
          field.Type = TType.Bool;
          field.ID = 24;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(AllowMotionIfAnyDoorOpen);
          oprot.WriteFieldEnd();
        }
        if (__isset.allowRemoteOperation) {
          field.Name = "allowRemoteOperation";
          field.Type = TType.Bool;
          field.ID = 25;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(AllowRemoteOperation);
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
      StringBuilder __sb = new StringBuilder("LaserSystemSettings(");
      bool __first = true;
      if (__isset.laserDiodeAlwaysOn) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LaserDiodeAlwaysOn: ");
        __sb.Append(LaserDiodeAlwaysOn);
      }
      if (__isset.homeXYBeforeProcessing) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HomeXYBeforeProcessing: ");
        __sb.Append(HomeXYBeforeProcessing);
      }
      if (__isset.hasTravelingExhaust) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HasTravelingExhaust: ");
        __sb.Append(HasTravelingExhaust);
      }
      if (__isset.deleteAfterPrint) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DeleteAfterPrint: ");
        __sb.Append(DeleteAfterPrint);
      }
      if (__isset.dumpMTTPDiagnostics) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DumpMTTPDiagnostics: ");
        __sb.Append(DumpMTTPDiagnostics);
      }
      if (__isset.enableProcessAutoZ) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EnableProcessAutoZ: ");
        __sb.Append(EnableProcessAutoZ);
      }
      if (__isset.skipCameraCalibrationMarkings) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SkipCameraCalibrationMarkings: ");
        __sb.Append(SkipCameraCalibrationMarkings);
      }
      if (__isset.enablePulseCompensation) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EnablePulseCompensation: ");
        __sb.Append(EnablePulseCompensation);
      }
      if (__isset.postProcessingBehaviorXY) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PostProcessingBehaviorXY: ");
        __sb.Append(PostProcessingBehaviorXY);
      }
      if (__isset.postProcessingBehaviorR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PostProcessingBehaviorR: ");
        __sb.Append(PostProcessingBehaviorR);
      }
      if (__isset.postHomingBehaviorR) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PostHomingBehaviorR: ");
        __sb.Append(PostHomingBehaviorR);
      }
      if (__isset.xPositionAfterProcessing) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("XPositionAfterProcessing: ");
        __sb.Append(XPositionAfterProcessing);
      }
      if (__isset.yPositionAfterProcessing) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("YPositionAfterProcessing: ");
        __sb.Append(YPositionAfterProcessing);
      }
      if (__isset.rPositionAfterProcessing) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RPositionAfterProcessing: ");
        __sb.Append(RPositionAfterProcessing);
      }
      if (__isset.rPositionAfterHoming) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RPositionAfterHoming: ");
        __sb.Append(RPositionAfterHoming);
      }
      if (Locale != null && __isset.locale) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Locale: ");
        __sb.Append(Locale);
      }
      if (__isset.inhibitZMotion) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("InhibitZMotion: ");
        __sb.Append(InhibitZMotion);
      }
      if (__isset.allowMotionIfAnyDoorOpen) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AllowMotionIfAnyDoorOpen: ");
        __sb.Append(AllowMotionIfAnyDoorOpen);
      }
      if (__isset.allowRemoteOperation) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AllowRemoteOperation: ");
        __sb.Append(AllowRemoteOperation);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

    #if!SILVERLIGHT
    [System.Serializable]
    #endif
    public struct Isset {
      public bool laserDiodeAlwaysOn;
      public bool homeXYBeforeProcessing;
      public bool hasTravelingExhaust;
      public bool deleteAfterPrint;
      public bool dumpMTTPDiagnostics;
      public bool enableProcessAutoZ;
      public bool skipCameraCalibrationMarkings;
      public bool enablePulseCompensation;
      public bool postProcessingBehaviorXY;
      public bool postProcessingBehaviorR;
      public bool postHomingBehaviorR;
      public bool xPositionAfterProcessing;
      public bool yPositionAfterProcessing;
      public bool rPositionAfterProcessing;
      public bool rPositionAfterHoming;
      public bool locale;
      public bool inhibitZMotion;
      public bool allowMotionIfAnyDoorOpen;
      public bool allowRemoteOperation;
    }

  }

}
