/*
 * Holds a set of machine settings and moves them to and from a Thrift protocol as a struct named
 * MachineSettings, each value under a fixed numeric field ID. Every property setter raises a
 * matching flag in the public __isset struct, and those flags decide what Write sends and what
 * ToString prints; Read sets values through the same setters, so fields that arrive come back
 * flagged. Two members are nested structs that read and write themselves through the same
 * protocol, and two are enums carried as 32-bit integers. Read fills an instance from a stream and
 * Write emits only flagged fields, so a round trip keeps both values and presence.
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
  /// <summary>
  /// Implements Thrift's TBase so a protocol can call Read and Write on it, both directly and when
  /// this struct sits inside another struct.
  /// </summary>
  [Serializable]
  internal class MachineSettings : TBase
  {
    /// <summary>
    /// Backing fields hold values as given: the setters do no range checks or conversion, and a
    /// field that was never set keeps its C# default (0, false, null or the enum's zero value) with
    /// its __isset flag still false.
    /// </summary>
    private double _zSpeedFraction;
    private double _jobStartDelaySeconds;
    private bool _enforceFireSuppression;
    /// <summary>
    /// Reference-typed, so it stays null until a caller assigns an instance or Read builds one from
    /// field 5.
    /// </summary>
    private SuperSpeedSettings _superSpeed;
    private double _rotationFactor;
    private bool _assumeLateralGasAssist;
    /// <summary>
    /// Like _superSpeed, this is null until assigned or until Read builds a new instance from field
    /// 8.
    /// </summary>
    private ZeroSpanLaserTuning _laserTuning;
    private bool _ignoreRotaryCZDistanceReadOnly;
    private double _rotaryYOffsetInches;
    private PowerDensityOptics _powerDensityOptics;
    private int _vlsDoorCameraFocusLength;
    private EnclosureColor _enclosureColor;
    private bool _homeOnStart;
    private double _doorSpeedFraction;
    private double _rotarySpeedLimitTurnsPerSecond;
    private double _customUACFanSpeedFraction;

    /// <summary>
    /// One flag per field, named after it and defaulting to false. The flags record presence apart
    /// from value, so a field set to 0 or false can still be told apart from one that was never
    /// set, and Write and ToString act on presence only.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool zSpeedFraction;
      public bool jobStartDelaySeconds;
      public bool enforceFireSuppression;
      public bool superSpeed;
      public bool rotationFactor;
      public bool assumeLateralGasAssist;
      public bool laserTuning;
      public bool ignoreRotaryCZDistanceReadOnly;
      public bool rotaryYOffsetInches;
      public bool powerDensityOptics;
      public bool vlsDoorCameraFocusLength;
      public bool enclosureColor;
      public bool homeOnStart;
      public bool doorSpeedFraction;
      public bool rotarySpeedLimitTurnsPerSecond;
      public bool customUACFanSpeedFraction;
    }

    /// <summary>
    /// Every property follows one pattern: get returns the backing field, set stores the value and
    /// raises its flag. Assigning a default such as 0.0 still counts as set, so the field will be
    /// written out.
    /// </summary>
    public double ZSpeedFraction
    {
      get
      {
        return _zSpeedFraction;
      }
      set
      {
        __isset.zSpeedFraction = true;
        this._zSpeedFraction = value;
      }
    }

    public double JobStartDelaySeconds
    {
      get
      {
        return _jobStartDelaySeconds;
      }
      set
      {
        __isset.jobStartDelaySeconds = true;
        this._jobStartDelaySeconds = value;
      }
    }

    public bool EnforceFireSuppression
    {
      get
      {
        return _enforceFireSuppression;
      }
      set
      {
        __isset.enforceFireSuppression = true;
        this._enforceFireSuppression = value;
      }
    }

    /// <summary>
    /// Assigning null here still raises the flag, but Write and ToString also test for null and
    /// will leave the field out while it is null.
    /// </summary>
    public SuperSpeedSettings SuperSpeed
    {
      get
      {
        return _superSpeed;
      }
      set
      {
        __isset.superSpeed = true;
        this._superSpeed = value;
      }
    }

    public double RotationFactor
    {
      get
      {
        return _rotationFactor;
      }
      set
      {
        __isset.rotationFactor = true;
        this._rotationFactor = value;
      }
    }

    public bool AssumeLateralGasAssist
    {
      get
      {
        return _assumeLateralGasAssist;
      }
      set
      {
        __isset.assumeLateralGasAssist = true;
        this._assumeLateralGasAssist = value;
      }
    }

    public ZeroSpanLaserTuning LaserTuning
    {
      get
      {
        return _laserTuning;
      }
      set
      {
        __isset.laserTuning = true;
        this._laserTuning = value;
      }
    }

    public bool IgnoreRotaryCZDistanceReadOnly
    {
      get
      {
        return _ignoreRotaryCZDistanceReadOnly;
      }
      set
      {
        __isset.ignoreRotaryCZDistanceReadOnly = true;
        this._ignoreRotaryCZDistanceReadOnly = value;
      }
    }

    public double RotaryYOffsetInches
    {
      get
      {
        return _rotaryYOffsetInches;
      }
      set
      {
        __isset.rotaryYOffsetInches = true;
        this._rotaryYOffsetInches = value;
      }
    }

    public PowerDensityOptics PowerDensityOptics
    {
      get
      {
        return _powerDensityOptics;
      }
      set
      {
        __isset.powerDensityOptics = true;
        this._powerDensityOptics = value;
      }
    }

    public int VlsDoorCameraFocusLength
    {
      get
      {
        return _vlsDoorCameraFocusLength;
      }
      set
      {
        __isset.vlsDoorCameraFocusLength = true;
        this._vlsDoorCameraFocusLength = value;
      }
    }

    public EnclosureColor EnclosureColor
    {
      get
      {
        return _enclosureColor;
      }
      set
      {
        __isset.enclosureColor = true;
        this._enclosureColor = value;
      }
    }

    public bool HomeOnStart
    {
      get
      {
        return _homeOnStart;
      }
      set
      {
        __isset.homeOnStart = true;
        this._homeOnStart = value;
      }
    }

    public double DoorSpeedFraction
    {
      get
      {
        return _doorSpeedFraction;
      }
      set
      {
        __isset.doorSpeedFraction = true;
        this._doorSpeedFraction = value;
      }
    }

    public double RotarySpeedLimitTurnsPerSecond
    {
      get
      {
        return _rotarySpeedLimitTurnsPerSecond;
      }
      set
      {
        __isset.rotarySpeedLimitTurnsPerSecond = true;
        this._rotarySpeedLimitTurnsPerSecond = value;
      }
    }

    public double CustomUACFanSpeedFraction
    {
      get
      {
        return _customUACFanSpeedFraction;
      }
      set
      {
        __isset.customUACFanSpeedFraction = true;
        this._customUACFanSpeedFraction = value;
      }
    }


    /// <summary>
    /// Public and mutable, so a caller can clear a flag by hand, e.g. __isset.homeOnStart = false;
    /// the stored value stays, but Write and ToString then omit it.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// Reads fields in any order until the Stop marker, setting only those that arrive with the
    /// expected type. Fields not in the stream are left as they were, so reusing an instance keeps
    /// earlier values and flags for anything the new data lacks.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // The protocol tracks nesting depth, which rises again when a nested struct reads itself.
      // The decrement in finally keeps that count balanced even if a read throws partway.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // One pass per field header; the only normal exit is the Stop type that Write places after
        // its last field.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // Dispatch is by numeric ID, not by name, so renaming a property changes nothing on the
          // wire while changing an ID breaks compatibility.
          switch (field.ID)
          {
            case 1:
              // A known ID carrying an unexpected wire type is skipped whole, not converted, so
              // the property and its flag stay untouched, e.g. field 1 sent as I32 leaves
              // ZSpeedFraction unset.
              if (field.Type == TType.Double) {
                ZSpeedFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                JobStartDelaySeconds = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Bool) {
                EnforceFireSuppression = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // There is no case 4, so a field with ID 4 goes to the default branch and is skipped
            // like any other ID not listed here.
            case 5:
              if (field.Type == TType.Struct) {
                // A fresh instance replaces any earlier one before the nested struct reads its own
                // fields and Stop marker from the same protocol.
                SuperSpeed = new SuperSpeedSettings();
                SuperSpeed.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Double) {
                RotationFactor = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Bool) {
                AssumeLateralGasAssist = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.Struct) {
                LaserTuning = new ZeroSpanLaserTuning();
                LaserTuning.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Bool) {
                IgnoreRotaryCZDistanceReadOnly = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Double) {
                RotaryYOffsetInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.I32) {
                // The wire integer is cast straight to the enum type; the cast itself keeps
                // whatever value arrives.
                PowerDensityOptics = (PowerDensityOptics)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.I32) {
                VlsDoorCameraFocusLength = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.I32) {
                EnclosureColor = (EnclosureColor)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Bool) {
                HomeOnStart = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.Double) {
                DoorSpeedFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.Double) {
                RotarySpeedLimitTurnsPerSecond = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Double) {
                CustomUACFanSpeedFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs, such as 4 or anything above 17, are skipped using their wire type, so
            // the stream stays aligned on the next field header.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after every field, read or skipped, to match the ReadFieldBegin above.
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
    /// Writes the struct header, then each flagged field in ascending ID order, then the Stop
    /// marker that ends Read's loop on the other side. Unflagged fields are not sent at all, and a
    /// reader then leaves them at its own values.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The name passed here is a struct label; the field blocks below carry ID and type, which
        // are what Read matches on.
        TStruct struc = new TStruct("MachineSettings");
        oprot.WriteStructBegin(struc);
        // A single TField is reused, so each block must set Name, Type and ID before
        // WriteFieldBegin or the previous field's header would be sent.
        TField field = new TField();
        // Example: if only ZSpeedFraction = 0.25 and HomeOnStart = true were set, the output holds
        // field 1 as Double 0.25, field 14 as Bool true, then Stop.
        if (__isset.zSpeedFraction) {
          field.Name = "zSpeedFraction";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(ZSpeedFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.jobStartDelaySeconds) {
          field.Name = "jobStartDelaySeconds";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(JobStartDelaySeconds);
          oprot.WriteFieldEnd();
        }
        if (__isset.enforceFireSuppression) {
          field.Name = "enforceFireSuppression";
          field.Type = TType.Bool;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(EnforceFireSuppression);
          oprot.WriteFieldEnd();
        }
        // Struct fields need both the flag and a non-null reference; the nested Write emits its
        // own fields and Stop between this field's begin and end.
        if (SuperSpeed != null && __isset.superSpeed) {
          field.Name = "superSpeed";
          field.Type = TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          SuperSpeed.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (__isset.rotationFactor) {
          field.Name = "rotationFactor";
          field.Type = TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RotationFactor);
          oprot.WriteFieldEnd();
        }
        if (__isset.assumeLateralGasAssist) {
          field.Name = "assumeLateralGasAssist";
          field.Type = TType.Bool;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(AssumeLateralGasAssist);
          oprot.WriteFieldEnd();
        }
        if (LaserTuning != null && __isset.laserTuning) {
          field.Name = "laserTuning";
          field.Type = TType.Struct;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          LaserTuning.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (__isset.ignoreRotaryCZDistanceReadOnly) {
          field.Name = "ignoreRotaryCZDistanceReadOnly";
          field.Type = TType.Bool;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IgnoreRotaryCZDistanceReadOnly);
          oprot.WriteFieldEnd();
        }
        if (__isset.rotaryYOffsetInches) {
          field.Name = "rotaryYOffsetInches";
          field.Type = TType.Double;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RotaryYOffsetInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.powerDensityOptics) {
          field.Name = "powerDensityOptics";
          field.Type = TType.I32;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          // The enum goes out as its underlying integer, which Read casts back.
          oprot.WriteI32((int)PowerDensityOptics);
          oprot.WriteFieldEnd();
        }
        if (__isset.vlsDoorCameraFocusLength) {
          field.Name = "vlsDoorCameraFocusLength";
          field.Type = TType.I32;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(VlsDoorCameraFocusLength);
          oprot.WriteFieldEnd();
        }
        if (__isset.enclosureColor) {
          field.Name = "enclosureColor";
          field.Type = TType.I32;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)EnclosureColor);
          oprot.WriteFieldEnd();
        }
        if (__isset.homeOnStart) {
          field.Name = "homeOnStart";
          field.Type = TType.Bool;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(HomeOnStart);
          oprot.WriteFieldEnd();
        }
        if (__isset.doorSpeedFraction) {
          field.Name = "doorSpeedFraction";
          field.Type = TType.Double;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(DoorSpeedFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.rotarySpeedLimitTurnsPerSecond) {
          field.Name = "rotarySpeedLimitTurnsPerSecond";
          field.Type = TType.Double;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RotarySpeedLimitTurnsPerSecond);
          oprot.WriteFieldEnd();
        }
        if (__isset.customUACFanSpeedFraction) {
          field.Name = "customUACFanSpeedFraction";
          field.Type = TType.Double;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomUACFanSpeedFraction);
          oprot.WriteFieldEnd();
        }
        // Without this Stop marker Read would keep reading field headers past the struct's end.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a readable listing of only the flagged fields, in ID order, with struct members also
    /// needing to be non-null. Example: with ZSpeedFraction = 0.5 and HomeOnStart = true set, the
    /// result is MachineSettings(ZSpeedFraction: 0.5, HomeOnStart: True), while a fresh instance
    /// gives MachineSettings().
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("MachineSettings(");
      // Tracks whether anything has been appended yet, so the ", " separator goes only between
      // entries and never before the first.
      bool __first = true;
      if (__isset.zSpeedFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ZSpeedFraction: ");
        // StringBuilder.Append formats doubles with the current culture, so the decimal mark can
        // differ between machines; the text is not meant for parsing back.
        __sb.Append(ZSpeedFraction);
      }
      if (__isset.jobStartDelaySeconds) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("JobStartDelaySeconds: ");
        __sb.Append(JobStartDelaySeconds);
      }
      if (__isset.enforceFireSuppression) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EnforceFireSuppression: ");
        __sb.Append(EnforceFireSuppression);
      }
      if (SuperSpeed != null && __isset.superSpeed) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SuperSpeed: ");
        // Nested structs print through their own ToString, which gives their field list in
        // parentheses.
        __sb.Append(SuperSpeed== null ? "<null>" : SuperSpeed.ToString());
      }
      if (__isset.rotationFactor) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RotationFactor: ");
        __sb.Append(RotationFactor);
      }
      if (__isset.assumeLateralGasAssist) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AssumeLateralGasAssist: ");
        __sb.Append(AssumeLateralGasAssist);
      }
      if (LaserTuning != null && __isset.laserTuning) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LaserTuning: ");
        __sb.Append(LaserTuning== null ? "<null>" : LaserTuning.ToString());
      }
      if (__isset.ignoreRotaryCZDistanceReadOnly) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IgnoreRotaryCZDistanceReadOnly: ");
        __sb.Append(IgnoreRotaryCZDistanceReadOnly);
      }
      if (__isset.rotaryYOffsetInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RotaryYOffsetInches: ");
        __sb.Append(RotaryYOffsetInches);
      }
      if (__isset.powerDensityOptics) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PowerDensityOptics: ");
        // Enums print by member name when the value matches a member, otherwise as the bare
        // number.
        __sb.Append(PowerDensityOptics);
      }
      if (__isset.vlsDoorCameraFocusLength) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("VlsDoorCameraFocusLength: ");
        __sb.Append(VlsDoorCameraFocusLength);
      }
      if (__isset.enclosureColor) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EnclosureColor: ");
        __sb.Append(EnclosureColor);
      }
      if (__isset.homeOnStart) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HomeOnStart: ");
        __sb.Append(HomeOnStart);
      }
      if (__isset.doorSpeedFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DoorSpeedFraction: ");
        __sb.Append(DoorSpeedFraction);
      }
      if (__isset.rotarySpeedLimitTurnsPerSecond) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RotarySpeedLimitTurnsPerSecond: ");
        __sb.Append(RotarySpeedLimitTurnsPerSecond);
      }
      if (__isset.customUACFanSpeedFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomUACFanSpeedFraction: ");
        __sb.Append(CustomUACFanSpeedFraction);
      }
      // The closing parenthesis is added even when no field was printed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
