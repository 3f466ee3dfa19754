/*
 * Holds one parameter set for a laser job and converts it to and from the Thrift wire format. Each
 * property setter stores its value and raises the matching flag in __isset. Read fills the object
 * through those same setters, so every field taken off the wire is also flagged. Write and
 * ToString then emit only flagged fields, so the flags, not the values, decide what is sent. For a
 * value to survive a round trip, Read and Write must agree on its numeric field ID and wire type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using PELVEBEX.LaserSystem;

namespace PELVEBEX
{
  /// <summary>
  /// A "process" is a machine-readable parameter set that controls the
  ///  behaviour of a job. The plan is for interpreter programs to
  ///  invoke app "helper methods" that will automatically configure the
  ///  engravers and associated parameters, similar to the concept of "materials"
  ///  and speed/power settings.
  /// </summary>
  [Serializable]
  internal class ProcessSettings : TBase
  {
    /// <summary>
    /// Backing fields start at the language defaults (0, false, null, or the zero value of an enum)
    /// with every __isset flag false. In this class they are assigned only through the property
    /// setters, and Read also assigns through the setters.
    /// </summary>
    private double _autoEnergyFraction;
    private bool _autoPort1Disabled;
    private bool _autoPort2Disabled;
    private LaserType _autoLaserType;
    /// <summary>
    /// Null until assigned. Write and ToString test for null as well as the flag, so a flagged but
    /// null list is left out.
    /// </summary>
    private List<PenColor> _colors;
    private double _customCutPulsesPerInch;
    private int _customHzCode;
    private double _customPort1PowerFraction;
    private double _customPort2PowerFraction;
    private double _customPort3PowerFraction;
    private double _customSimmerPowerFraction;
    private double _customSpeedInchesPerSecond;
    private int _customWaveformCode;
    private double _customZInches;
    private bool _cutKeepInside;
    private double _cutKerfWidthInches;
    private bool _cutPierce;
    private double _drillDutyCycle1;
    private int _drillPulsesCount1;
    private double _drillDutyCycle2;
    private int _drillPulsesCount2;
    private double _drillDutyCycle3;
    private int _drillPulsesCount3;
    private double _airAssistFraction;
    private double _gasAssistFraction;
    /// <summary>
    /// Null until assigned. As with _colors, a null name is left out of Write and ToString even
    /// when flagged.
    /// </summary>
    private string _name;
    /// <summary>
    /// Until assigned, this holds the zero value of the Process enum, whether or not Process names
    /// a member for zero.
    /// </summary>
    private Process _process;
    private int _repeatCount;
    private bool _skip;
    private FocusBehavior _zFocus;
    private int _autoMaterialID;
    private double _cutMaterialThicknessInches;
    private double _customCInches;
    private FocusBehavior _cFocus;
    private bool _reviewRegistrationResults;
    private double _registrationScaleTolerance;
    private double _ledBrightnessFraction;
    private CameraExposureMode _cameraExposureMode;
    private double _cameraManualExposureValue;

    /// <summary>
    /// If process uses autoEnergy, this is the target energy as a fraction of the
    ///  machine capability.
    /// </summary>
    public double AutoEnergyFraction
    {
      get
      {
        return _autoEnergyFraction;
      }
      set
      {
        // Sets the flag before storing, so even writing 0.0 makes the field count as present. On
        // the wire this is field 2, a Thrift double. The value is not clamped to any range.
        __isset.autoEnergyFraction = true;
        this._autoEnergyFraction = value;
      }
    }

    /// <summary>
    /// If process uses autoEnergy, this disables x2 port (normally used
    ///  for cutters).
    /// </summary>
    public bool AutoPort1Disabled
    {
      get
      {
        return _autoPort1Disabled;
      }
      set
      {
        // Field 4, a Thrift bool. Assigning false still raises the flag, so Write will send an
        // explicit false rather than omit the field.
        __isset.autoPort1Disabled = true;
        this._autoPort1Disabled = value;
      }
    }

    /// <summary>
    /// If process uses autoEnergy, this disables x3 port (normally used
    ///  for intensifiers).
    /// </summary>
    public bool AutoPort2Disabled
    {
      get
      {
        return _autoPort2Disabled;
      }
      set
      {
        // Field 5, a Thrift bool. It is written and read independently of field 4; nothing here
        // ties the two port flags together.
        __isset.autoPort2Disabled = true;
        this._autoPort2Disabled = value;
      }
    }

    /// <summary>
    /// If process uses autoEnergy, this switches between the 30 and 50W lasers
    ///  if multi is installed.
    /// </summary>
    public LaserType AutoLaserType
    {
      get
      {
        return _autoLaserType;
      }
      set
      {
        // Field 6, sent as the enum's underlying int. Read casts any incoming int back to
        // LaserType, so values without a named member are stored unchanged.
        __isset.autoLaserType = true;
        this._autoLaserType = value;
      }
    }

    /// <summary>
    /// If process uses colors, this is the list of colors to use in run order
    ///  (automatically sorted).
    /// </summary>
    public List<PenColor> Colors
    {
      get
      {
        return _colors;
      }
      set
      {
        // Field 7, a Thrift list of I32. The setter keeps the caller's list reference, so later
        // Add or Remove calls on that list change what Write sends. Assigning null raises the
        // flag, but Write still skips the field.
        __isset.colors = true;
        this._colors = value;
      }
    }

    /// <summary>
    /// Custom value for pulses per inch cut, process must have
    ///  CuttingCustomSpeedCode and custom parameter set.
    /// </summary>
    public double CustomCutPulsesPerInch
    {
      get
      {
        return _customCutPulsesPerInch;
      }
      set
      {
        // Field 8, a Thrift double.
        __isset.customCutPulsesPerInch = true;
        this._customCutPulsesPerInch = value;
      }
    }

    /// <summary>
    /// Custom value for Hz setting, process must have CustomCode
    ///  and custom parameter set. Based on available codes.
    /// </summary>
    public int CustomHzCode
    {
      get
      {
        return _customHzCode;
      }
      set
      {
        // Field 9, a Thrift I32. The int is stored as given; no check against a table of codes
        // happens here.
        __isset.customHzCode = true;
        this._customHzCode = value;
      }
    }

    /// <summary>
    /// Custom processes use these values instead of the default values of 0.5
    ///  if not set. If set, they function as percentages of full power output for the
    ///  given port. For the x3, this represents the "cut power" setting.
    /// </summary>
    public double CustomPort1PowerFraction
    {
      get
      {
        return _customPort1PowerFraction;
      }
      set
      {
        // Field 10, a Thrift double. Fields 10 to 13 are four independent doubles with no shared
        // logic in this class.
        __isset.customPort1PowerFraction = true;
        this._customPort1PowerFraction = value;
      }
    }

    /// <summary>
    /// Custom processes use these values instead of the default values of 0.5
    ///  if not set. If set, they function as percentages of full power output for the
    ///  given port. For the x3, this represents the "cut power" setting.
    /// </summary>
    public double CustomPort2PowerFraction
    {
      get
      {
        return _customPort2PowerFraction;
      }
      set
      {
        // Field 11, a Thrift double.
        __isset.customPort2PowerFraction = true;
        this._customPort2PowerFraction = value;
      }
    }

    /// <summary>
    /// Custom processes use these values instead of the default values of 0.5
    ///  if not set. If set, they function as percentages of full power output for the
    ///  given port. For the x3, this represents the "cut power" setting.
    /// </summary>
    public double CustomPort3PowerFraction
    {
      get
      {
        return _customPort3PowerFraction;
      }
      set
      {
        // Field 12, a Thrift double.
        __isset.customPort3PowerFraction = true;
        this._customPort3PowerFraction = value;
      }
    }

    /// <summary>
    /// Custom processes use these values instead of the default values of 0.5
    ///  if not set. If set, they function as percentages of full power output for the
    ///  given port. For the x3, this represents the "cut power" setting.
    /// </summary>
    public double CustomSimmerPowerFraction
    {
      get
      {
        return _customSimmerPowerFraction;
      }
      set
      {
        // Field 13, a Thrift double.
        __isset.customSimmerPowerFraction = true;
        this._customSimmerPowerFraction = value;
      }
    }

    /// <summary>
    /// Custom value for speed in inches per second, process must have
    ///  CuttingCustomSpeedCode or Diamond4CustomRateCode and custom parameter set.
    /// </summary>
    public double CustomSpeedInchesPerSecond
    {
      get
      {
        return _customSpeedInchesPerSecond;
      }
      set
      {
        // Field 14, a Thrift double. Negative or zero speeds are stored as is.
        __isset.customSpeedInchesPerSecond = true;
        this._customSpeedInchesPerSecond = value;
      }
    }

    /// <summary>
    /// Custom value for continuous/pulsed mode, process must have CustomCode
    ///  and custom parameter set. Based on available codes.
    /// </summary>
    public int CustomWaveformCode
    {
      get
      {
        return _customWaveformCode;
      }
      set
      {
        // Field 15, a Thrift I32. Like CustomHzCode, it is an opaque integer code as far as this
        // class is concerned.
        __isset.customWaveformCode = true;
        this._customWaveformCode = value;
      }
    }

    /// <summary>
    /// Custom value for Z focus variable, process must have CustomZFocus
    ///  and custom parameter set.
    /// </summary>
    public double CustomZInches
    {
      get
      {
        return _customZInches;
      }
      set
      {
        // Field 16, a Thrift double, in inches.
        __isset.customZInches = true;
        this._customZInches = value;
      }
    }

    /// <summary>
    /// Cut erase variable, true means keep inside part, false means keep outside.
    /// </summary>
    public bool CutKeepInside
    {
      get
      {
        return _cutKeepInside;
      }
      set
      {
        // Field 17, a Thrift bool.
        __isset.cutKeepInside = true;
        this._cutKeepInside = value;
      }
    }

    /// <summary>
    /// Laser kerf for open vector cut calculations. Laser path will be
    ///  offset toward the part by this amount in order to erase the inside
    ///  or outside of the line.
    /// </summary>
    public double CutKerfWidthInches
    {
      get
      {
        return _cutKerfWidthInches;
      }
      set
      {
        // Field 18, a Thrift double, in inches. It is stored without any sign or range check.
        __isset.cutKerfWidthInches = true;
        this._cutKerfWidthInches = value;
      }
    }

    /// <summary>
    /// Pierce variable
    /// </summary>
    public bool CutPierce
    {
      get
      {
        return _cutPierce;
      }
      set
      {
        // Field 19, a Thrift bool.
        __isset.cutPierce = true;
        this._cutPierce = value;
      }
    }

    /// <summary>
    /// Drill mode variable for x2 and x3
    /// </summary>
    public double DrillDutyCycle1
    {
      get
      {
        return _drillDutyCycle1;
      }
      set
      {
        // Field 20, a Thrift double. The three drill duty cycle and pulse count pairs use IDs
        // 20/21, 39/40 and 41/42, so the second and third pairs sit above every other field on the
        // wire.
        __isset.drillDutyCycle1 = true;
        this._drillDutyCycle1 = value;
      }
    }

    /// <summary>
    /// Drill mode variable for x2 and x3
    /// </summary>
    public int DrillPulsesCount1
    {
      get
      {
        return _drillPulsesCount1;
      }
      set
      {
        // Field 21, a Thrift I32. Negative counts are not rejected.
        __isset.drillPulsesCount1 = true;
        this._drillPulsesCount1 = value;
      }
    }

    /// <summary>
    /// Drill mode variable for x2 and x3
    /// </summary>
    public double DrillDutyCycle2
    {
      get
      {
        return _drillDutyCycle2;
      }
      set
      {
        // Field 39, a Thrift double.
        __isset.drillDutyCycle2 = true;
        this._drillDutyCycle2 = value;
      }
    }

    /// <summary>
    /// Drill mode variable for x2 and x3
    /// </summary>
    public int DrillPulsesCount2
    {
      get
      {
        return _drillPulsesCount2;
      }
      set
      {
        // Field 40, a Thrift I32.
        __isset.drillPulsesCount2 = true;
        this._drillPulsesCount2 = value;
      }
    }

    /// <summary>
    /// Drill mode variable for x2 and x3
    /// </summary>
    public double DrillDutyCycle3
    {
      get
      {
        return _drillDutyCycle3;
      }
      set
      {
        // Field 41, a Thrift double.
        __isset.drillDutyCycle3 = true;
        this._drillDutyCycle3 = value;
      }
    }

    /// <summary>
    /// Drill mode variable for x2 and x3
    /// </summary>
    public int DrillPulsesCount3
    {
      get
      {
        return _drillPulsesCount3;
      }
      set
      {
        // Field 42, a Thrift I32. This is the highest field ID the class reads or writes.
        __isset.drillPulsesCount3 = true;
        this._drillPulsesCount3 = value;
      }
    }

    /// <summary>
    /// How much air is blown onto the material for cooling and
    ///  making it smell less awful. 0.0 is off, 1.0 is max.
    /// </summary>
    public double AirAssistFraction
    {
      get
      {
        return _airAssistFraction;
      }
      set
      {
        // Field 22, a Thrift double. The 0.0 to 1.0 range is not enforced by the setter.
        __isset.airAssistFraction = true;
        this._airAssistFraction = value;
      }
    }

    /// <summary>
    /// How much additional inert gas is blown at the machining point to
    ///  promote some reactions. 0.0 is off, 1.0 is max.
    /// </summary>
    public double GasAssistFraction
    {
      get
      {
        return _gasAssistFraction;
      }
      set
      {
        // Field 23, a Thrift double. As with air assist, values outside 0.0 to 1.0 are accepted.
        __isset.gasAssistFraction = true;
        this._gasAssistFraction = value;
      }
    }

    /// <summary>
    /// If process uses names, its name appears on-screen and is
    ///  initially set from the first ITEM 6 encountered.
    /// </summary>
    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        // Field 24, a Thrift string. An empty string is non-null and is written, while null is
        // skipped.
        __isset.name = true;
        this._name = value;
      }
    }

    /// <summary>
    /// Main process code.
    /// </summary>
    public Process Process
    {
      get
      {
        return _process;
      }
      set
      {
        // Field 25, sent as the enum's underlying int and cast back on Read without validation.
        __isset.process = true;
        this._process = value;
      }
    }

    /// <summary>
    /// If process uses repeats, this temporarily generates
    ///  X copies of the command before the next ProcessSettings
    ///  command.
    /// </summary>
    public int RepeatCount
    {
      get
      {
        return _repeatCount;
      }
      set
      {
        // Field 26, a Thrift I32. For example, new ProcessSettings { RepeatCount = 3 } writes only
        // field 26 with value 3 and then the stop marker, and its ToString is
        // "ProcessSettings(RepeatCount: 3)".
        __isset.repeatCount = true;
        this._repeatCount = value;
      }
    }

    /// <summary>
    /// If process uses skips, these particular colors are
    ///  automatically sent to order bin with no action.
    ///  True if this process should be skipped automatically.
    /// </summary>
    public bool Skip
    {
      get
      {
        return _skip;
      }
      set
      {
        // Field 27, a Thrift bool. The property shares its name with TProtocolUtil.Skip, but the
        // two are unrelated; Read uses the class-qualified form to reach the protocol helper.
        __isset.skip = true;
        this._skip = value;
      }
    }

    /// <summary>
    /// If process uses Z focusing, this changes the behaviour of the
    ///  Z setting command (if any follow).
    /// </summary>
    public FocusBehavior ZFocus
    {
      get
      {
        return _zFocus;
      }
      set
      {
        // Field 28, sent as the FocusBehavior enum's int value.
        __isset.zFocus = true;
        this._zFocus = value;
      }
    }

    /// <summary>
    /// If process uses autoEnergyFraction, this disables
    ///  auto control and instead uses the material setup
    ///  screen settings.
    /// </summary>
    public int AutoMaterialID
    {
      get
      {
        return _autoMaterialID;
      }
      set
      {
        // Field 29, a Thrift I32.
        __isset.autoMaterialID = true;
        this._autoMaterialID = value;
      }
    }

    /// <summary>
    /// Cut thickness is the expected thickness of the material when processing. 
    /// The software will provide a warning if the top of the material is not at the expected cut depth.
    /// Cut thickness is set with the material thickness field in the CUT tab of the Laser Control software.
    /// </summary> 
    public double CutMaterialThicknessInches
    {
      get
      {
        return _cutMaterialThicknessInches;
      }
      set
      {
        // Field 30, a Thrift double, in inches.
        __isset.cutMaterialThicknessInches = true;
        this._cutMaterialThicknessInches = value;
      }
    }

    /// <summary>
    /// If process uses CustomC, this is the input value (inches).
    /// </summary>
    public double CustomCInches
    {
      get
      {
        return _customCInches;
      }
      set
      {
        __isset.customCInches = true;
        // Field 31, a Thrift double, in inches.
        this._customCInches = value;
      }
    }

    /// <summary>
    /// If process uses C focusing, this changes the behaviour of the
    ///  C setting command (if any follow).
    /// </summary>
    public FocusBehavior CFocus
    {
      get
      {
        return _cFocus;
      }
      set
      {
        // Field 33, sent as the FocusBehavior enum's int value. No property in this class uses ID
        // 32, so Read skips a field 32 through the default branch.
        __isset.cFocus = true;
        this._cFocus = value;
      }
    }

    /// <summary>
    /// If true, automatic registration errors cause a forced break
    ///  to manual mode within the software.
    /// </summary>
    public bool ReviewRegistrationResults
    {
      get
      {
        return _reviewRegistrationResults;
      }
      set
      {
        // Field 34, a Thrift bool.
        __isset.reviewRegistrationResults = true;
        this._reviewRegistrationResults = value;
      }
    }

    /// <summary>
    /// If nonzero, max acceptable scale variation allowed by the
    ///  registration system within the registration block. (relative error)
    /// </summary>
    public double RegistrationScaleTolerance
    {
      get
      {
        return _registrationScaleTolerance;
      }
      set
      {
        // Field 35, a Thrift double. Zero is a valid stored value and is still written once
        // flagged.
        __isset.registrationScaleTolerance = true;
        this._registrationScaleTolerance = value;
      }
    }

    /// <summary>
    /// LED Brightness percentage defines the reach of the LED lighting.
    ///  Full brightness is 100.
    /// </summary>
    public double LedBrightnessFraction
    {
      get
      {
        return _ledBrightnessFraction;
      }
      set
      {
        // Field 36, a Thrift double. It is stored without scaling, so a value of 100 is kept as
        // 100.
        __isset.ledBrightnessFraction = true;
        this._ledBrightnessFraction = value;
      }
    }

    /// <summary>
    /// Camera exposure mode used for registration and monitoring during
    /// job execution.
    /// </summary>
    public CameraExposureMode CameraExposureMode
    {
      get
      {
        return _cameraExposureMode;
      }
      set
      {
        // Field 37, sent as the CameraExposureMode enum's int value.
        __isset.cameraExposureMode = true;
        this._cameraExposureMode = value;
      }
    }

    /// <summary>
    /// Manual exposure value for the camera setup.
    /// </summary>
    public double CameraManualExposureValue
    {
      get
      {
        return _cameraManualExposureValue;
      }
      set
      {
        __isset.cameraManualExposureValue = true;
        // Field 38, a Thrift double. In Write it is followed by the drill fields 39 to 42, which
        // keeps the output in ascending ID order.
        this._cameraManualExposureValue = value;
      }
    }


    /// <summary>
    /// Public mutable field rather than a property, so callers can clear a flag directly, for
    /// example obj.__isset.skip = false, and the field is then omitted on the next Write. Copying
    /// __isset to a local variable yields a detached copy, because Isset is a struct.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool autoEnergyFraction;
      public bool autoPort1Disabled;
      public bool autoPort2Disabled;
      public bool autoLaserType;
      public bool colors;
      public bool customCutPulsesPerInch;
      public bool customHzCode;
      public bool customPort1PowerFraction;
      public bool customPort2PowerFraction;
      public bool customPort3PowerFraction;
      public bool customSimmerPowerFraction;
      public bool customSpeedInchesPerSecond;
      public bool customWaveformCode;
      public bool customZInches;
      public bool cutKeepInside;
      public bool cutKerfWidthInches;
      public bool cutPierce;
      public bool drillDutyCycle1;
      public bool drillPulsesCount1;
      public bool drillDutyCycle2;
      public bool drillPulsesCount2;
      public bool drillDutyCycle3;
      public bool drillPulsesCount3;
      public bool airAssistFraction;
      public bool gasAssistFraction;
      public bool name;
      public bool process;
      public bool repeatCount;
      public bool skip;
      public bool zFocus;
      public bool autoMaterialID;
      public bool cutMaterialThicknessInches;
      public bool customCInches;
      public bool cFocus;
      public bool reviewRegistrationResults;
      public bool registrationScaleTolerance;
      public bool ledBrightnessFraction;
      public bool cameraExposureMode;
      public bool cameraManualExposureValue;
    }

    /// <summary>
    /// Leaves every flag false, so a newly constructed object writes only the struct begin, the
    /// stop marker and the struct end, and its ToString is "ProcessSettings()".
    /// </summary>
    public ProcessSettings() {
    }

    /// <summary>
    /// Reads fields until the protocol reports a stop marker, and routes each one by its numeric
    /// ID. Read does not reset existing state: fields absent from the input keep their current
    /// values and flags, so reading into a reused instance merges the two. Fields that are read go
    /// through the setters and become flagged.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Pairs with the decrement in the finally block so the protocol's nesting count stays
      // balanced even when a read throws partway through.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // There is no fixed field count. Order on the wire does not matter, and a repeated ID
        // simply overwrites the earlier value.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // The stop marker written by Write at the end of the struct ends the loop.
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // Each case accepts the value only when the wire type matches the expected type. On a
            // mismatch the value is skipped and the property and its flag stay untouched. For
            // example, field 2 arriving as I32 leaves AutoEnergyFraction and its flag as they
            // were.
            case 2:
              if (field.Type == TType.Double) {
                AutoEnergyFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Field 3 has no case and therefore falls to the default branch, like any other ID not
            // listed.
            case 4:
              if (field.Type == TType.Bool) {
                AutoPort1Disabled = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                AutoPort2Disabled = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                // The cast accepts any 32-bit value; an int with no named LaserType member is
                // stored as that raw enum value.
                AutoLaserType = (LaserType)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              // The outer check covers only the field type. The element type in the list header is
              // not compared, and every element is read as a 32-bit int.
              if (field.Type == TType.List) {
                {
                  // Assigning a fresh list through the property raises the colors flag and
                  // replaces, rather than extends, any list held before. The elements are added
                  // afterwards to that same new list through the getter.
                  Colors = new List<PenColor>();
                  TList _list = iprot.ReadListBegin();
                  // The element count comes from the list header. A zero count leaves an empty,
                  // non-null, flagged list.
                  for( int _i = 0; _i < _list.Count; ++_i)
                  {
                    PenColor _elem;
                    _elem = (PenColor)iprot.ReadI32();
                    Colors.Add(_elem);
                  }
                  // Must follow the loop to close the list before the field end is read.
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.Double) {
                CustomCutPulsesPerInch = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.I32) {
                CustomHzCode = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Double) {
                CustomPort1PowerFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Double) {
                CustomPort2PowerFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.Double) {
                CustomPort3PowerFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Double) {
                CustomSimmerPowerFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Double) {
                CustomSpeedInchesPerSecond = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.I32) {
                CustomWaveformCode = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.Double) {
                CustomZInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Bool) {
                CutKeepInside = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.Double) {
                CutKerfWidthInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.Bool) {
                CutPierce = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.Double) {
                DrillDutyCycle1 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == TType.I32) {
                DrillPulsesCount1 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Cases are matched by ID, so the order of cases in the switch does not have to follow
            // the ID order.
            case 39:
              if (field.Type == TType.Double) {
                DrillDutyCycle2 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 40:
              if (field.Type == TType.I32) {
                DrillPulsesCount2 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 41:
              if (field.Type == TType.Double) {
                DrillDutyCycle3 = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 42:
              if (field.Type == TType.I32) {
                DrillPulsesCount3 = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 22:
              if (field.Type == TType.Double) {
                AirAssistFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 23:
              if (field.Type == TType.Double) {
                GasAssistFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 24:
              // A string field of zero length yields an empty, flagged Name.
              if (field.Type == TType.String) {
                Name = iprot.ReadString();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 25:
              if (field.Type == TType.I32) {
                // As with the other enum fields, the raw int is cast without validation.
                Process = (Process)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 26:
              if (field.Type == TType.I32) {
                RepeatCount = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 27:
              if (field.Type == TType.Bool) {
                // Assigns the Skip property. The else branch has to call the helper through
                // TProtocolUtil, because the bare name refers to this property.
                Skip = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 28:
              if (field.Type == TType.I32) {
                ZFocus = (FocusBehavior)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 29:
              if (field.Type == TType.I32) {
                AutoMaterialID = iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 30:
              if (field.Type == TType.Double) {
                CutMaterialThicknessInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 31:
              if (field.Type == TType.Double) {
                CustomCInches = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 33:
              if (field.Type == TType.I32) {
                CFocus = (FocusBehavior)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 34:
              if (field.Type == TType.Bool) {
                ReviewRegistrationResults = iprot.ReadBool();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 35:
              if (field.Type == TType.Double) {
                RegistrationScaleTolerance = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 36:
              if (field.Type == TType.Double) {
                LedBrightnessFraction = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 37:
              if (field.Type == TType.I32) {
                CameraExposureMode = (CameraExposureMode)iprot.ReadI32();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 38:
              if (field.Type == TType.Double) {
                CameraManualExposureValue = iprot.ReadDouble();
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs with no case, including 1, 3 and 32 as well as any ID above 42, are consumed and
            // thrown away. A later Write therefore does not reproduce them.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Each field, whether accepted, skipped or unknown, is closed here before the next field
          // header is read.
          iprot.ReadFieldEnd();
        }
        // Runs only after the stop marker has broken the loop.
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes flagged fields in ascending ID order, then the stop marker. Unflagged fields are
    /// never written, whatever their values. The recursion depth is raised and lowered around the
    /// body in the same way as in Read.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is passed to the protocol, but Read does not check it.
        TStruct struc = new TStruct("ProcessSettings");
        oprot.WriteStructBegin(struc);
        // One TField is reused: name, type and ID are overwritten before each WriteFieldBegin, so
        // each block must set all three.
        TField field = new TField();
        // Every block follows the same pattern: check the flag, describe the field, write the
        // value, close the field. The type given here must match the type that Read's case for the
        // same ID expects, or the value is skipped on the other side.
        if (__isset.autoEnergyFraction) {
          field.Name = "autoEnergyFraction";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(AutoEnergyFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.autoPort1Disabled) {
          field.Name = "autoPort1Disabled";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(AutoPort1Disabled);
          oprot.WriteFieldEnd();
        }
        if (__isset.autoPort2Disabled) {
          field.Name = "autoPort2Disabled";
          field.Type = TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(AutoPort2Disabled);
          oprot.WriteFieldEnd();
        }
        if (__isset.autoLaserType) {
          field.Name = "autoLaserType";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)AutoLaserType);
          oprot.WriteFieldEnd();
        }
        // Both the null check and the flag must pass, so a flagged null list is silently omitted
        // rather than written as empty.
        if (Colors != null && __isset.colors) {
          field.Name = "colors";
          field.Type = TType.List;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          {
            // The header carries the element type and the current Count, and the loop then writes
            // exactly that many ints. If the list is modified during enumeration, foreach throws.
            oprot.WriteListBegin(new TList(TType.I32, Colors.Count));
            foreach (PenColor _iter in Colors)
            {
              oprot.WriteI32((int)_iter);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (__isset.customCutPulsesPerInch) {
          field.Name = "customCutPulsesPerInch";
          field.Type = TType.Double;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomCutPulsesPerInch);
          oprot.WriteFieldEnd();
        }
        if (__isset.customHzCode) {
          field.Name = "customHzCode";
          field.Type = TType.I32;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(CustomHzCode);
          oprot.WriteFieldEnd();
        }
        if (__isset.customPort1PowerFraction) {
          field.Name = "customPort1PowerFraction";
          field.Type = TType.Double;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomPort1PowerFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.customPort2PowerFraction) {
          field.Name = "customPort2PowerFraction";
          field.Type = TType.Double;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomPort2PowerFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.customPort3PowerFraction) {
          field.Name = "customPort3PowerFraction";
          field.Type = TType.Double;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomPort3PowerFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.customSimmerPowerFraction) {
          field.Name = "customSimmerPowerFraction";
          field.Type = TType.Double;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomSimmerPowerFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.customSpeedInchesPerSecond) {
          field.Name = "customSpeedInchesPerSecond";
          field.Type = TType.Double;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomSpeedInchesPerSecond);
          oprot.WriteFieldEnd();
        }
        if (__isset.customWaveformCode) {
          field.Name = "customWaveformCode";
          field.Type = TType.I32;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(CustomWaveformCode);
          oprot.WriteFieldEnd();
        }
        if (__isset.customZInches) {
          field.Name = "customZInches";
          field.Type = TType.Double;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomZInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.cutKeepInside) {
          field.Name = "cutKeepInside";
          field.Type = TType.Bool;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(CutKeepInside);
          oprot.WriteFieldEnd();
        }
        if (__isset.cutKerfWidthInches) {
          field.Name = "cutKerfWidthInches";
          field.Type = TType.Double;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CutKerfWidthInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.cutPierce) {
          field.Name = "cutPierce";
          field.Type = TType.Bool;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(CutPierce);
          oprot.WriteFieldEnd();
        }
        if (__isset.drillDutyCycle1) {
          field.Name = "drillDutyCycle1";
          field.Type = TType.Double;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(DrillDutyCycle1);
          oprot.WriteFieldEnd();
        }
        if (__isset.drillPulsesCount1) {
          field.Name = "drillPulsesCount1";
          field.Type = TType.I32;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DrillPulsesCount1);
          oprot.WriteFieldEnd();
        }
        if (__isset.airAssistFraction) {
          field.Name = "airAssistFraction";
          field.Type = TType.Double;
          field.ID = 22;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(AirAssistFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.gasAssistFraction) {
          field.Name = "gasAssistFraction";
          field.Type = TType.Double;
          field.ID = 23;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GasAssistFraction);
          oprot.WriteFieldEnd();
        }
        // As with Colors, a flagged null name is omitted. An empty string is written.
        if (Name != null && __isset.name) {
          field.Name = "name";
          field.Type = TType.String;
          field.ID = 24;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Name);
          oprot.WriteFieldEnd();
        }
        // The enum is sent as its int value.
        if (__isset.process) {
          field.Name = "process";
          field.Type = TType.I32;
          field.ID = 25;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)Process);
          oprot.WriteFieldEnd();
        }
        if (__isset.repeatCount) {
          field.Name = "repeatCount";
          field.Type = TType.I32;
          field.ID = 26;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(RepeatCount);
          oprot.WriteFieldEnd();
        }
        if (__isset.skip) {
          field.Name = "skip";
          field.Type = TType.Bool;
          field.ID = 27;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(Skip);
          oprot.WriteFieldEnd();
        }
        if (__isset.zFocus) {
          field.Name = "zFocus";
          field.Type = TType.I32;
          field.ID = 28;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)ZFocus);
          oprot.WriteFieldEnd();
        }
        if (__isset.autoMaterialID) {
          field.Name = "autoMaterialID";
          field.Type = TType.I32;
          field.ID = 29;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(AutoMaterialID);
          oprot.WriteFieldEnd();
        }
        if (__isset.cutMaterialThicknessInches) {
          field.Name = "cutMaterialThicknessInches";
          field.Type = TType.Double;
          field.ID = 30;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CutMaterialThicknessInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.customCInches) {
          field.Name = "customCInches";
          field.Type = TType.Double;
          field.ID = 31;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CustomCInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.cFocus) {
          field.Name = "cFocus";
          field.Type = TType.I32;
          field.ID = 33;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)CFocus);
          oprot.WriteFieldEnd();
        }
        if (__isset.reviewRegistrationResults) {
          field.Name = "reviewRegistrationResults";
          field.Type = TType.Bool;
          field.ID = 34;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(ReviewRegistrationResults);
          oprot.WriteFieldEnd();
        }
        if (__isset.registrationScaleTolerance) {
          field.Name = "registrationScaleTolerance";
          field.Type = TType.Double;
          field.ID = 35;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(RegistrationScaleTolerance);
          oprot.WriteFieldEnd();
        }
        if (__isset.ledBrightnessFraction) {
          field.Name = "ledBrightnessFraction";
          field.Type = TType.Double;
          field.ID = 36;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(LedBrightnessFraction);
          oprot.WriteFieldEnd();
        }
        if (__isset.cameraExposureMode) {
          field.Name = "cameraExposureMode";
          field.Type = TType.I32;
          field.ID = 37;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)CameraExposureMode);
          oprot.WriteFieldEnd();
        }
        if (__isset.cameraManualExposureValue) {
          field.Name = "cameraManualExposureValue";
          field.Type = TType.Double;
          field.ID = 38;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(CameraManualExposureValue);
          oprot.WriteFieldEnd();
        }
        // The drill pair fields 39 to 42 come last so that the output stays in ascending ID order
        // after field 38.
        if (__isset.drillDutyCycle2) {
          field.Name = "drillDutyCycle2";
          field.Type = TType.Double;
          field.ID = 39;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(DrillDutyCycle2);
          oprot.WriteFieldEnd();
        }
        if (__isset.drillPulsesCount2) {
          field.Name = "drillPulsesCount2";
          field.Type = TType.I32;
          field.ID = 40;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DrillPulsesCount2);
          oprot.WriteFieldEnd();
        }
        if (__isset.drillDutyCycle3) {
          field.Name = "drillDutyCycle3";
          field.Type = TType.Double;
          field.ID = 41;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(DrillDutyCycle3);
          oprot.WriteFieldEnd();
        }
        if (__isset.drillPulsesCount3) {
          field.Name = "drillPulsesCount3";
          field.Type = TType.I32;
          field.ID = 42;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DrillPulsesCount3);
          oprot.WriteFieldEnd();
        }
        // Ends the field sequence; this is the marker that stops Read's loop.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        // Runs even if a write throws, keeping the depth count balanced.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists only flagged fields as "Name: value" pairs inside "ProcessSettings(...)". Numbers and
    /// enums are formatted by StringBuilder.Append, so doubles follow the current culture and enums
    /// print their member name or raw number. Fields appear in property order, not wire ID order.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ProcessSettings(");
      // Suppresses the separator before the first printed field. For example, with RepeatCount 2
      // and Skip true set, the result is "ProcessSettings(RepeatCount: 2, Skip: True)".
      bool __first = true;
      if (__isset.autoEnergyFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AutoEnergyFraction: ");
        __sb.Append(AutoEnergyFraction);
      }
      if (__isset.autoPort1Disabled) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AutoPort1Disabled: ");
        __sb.Append(AutoPort1Disabled);
      }
      if (__isset.autoPort2Disabled) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AutoPort2Disabled: ");
        __sb.Append(AutoPort2Disabled);
      }
      if (__isset.autoLaserType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AutoLaserType: ");
        __sb.Append(AutoLaserType);
      }
      // Uses the same null-and-flag test as Write, so the text agrees with what would be sent.
      if (Colors != null && __isset.colors) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Colors: ");
        // Appends the list's own ToString text rather than iterating over its elements.
        __sb.Append(Colors);
      }
      if (__isset.customCutPulsesPerInch) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomCutPulsesPerInch: ");
        __sb.Append(CustomCutPulsesPerInch);
      }
      if (__isset.customHzCode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomHzCode: ");
        __sb.Append(CustomHzCode);
      }
      if (__isset.customPort1PowerFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomPort1PowerFraction: ");
        __sb.Append(CustomPort1PowerFraction);
      }
      if (__isset.customPort2PowerFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomPort2PowerFraction: ");
        __sb.Append(CustomPort2PowerFraction);
      }
      if (__isset.customPort3PowerFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomPort3PowerFraction: ");
        __sb.Append(CustomPort3PowerFraction);
      }
      if (__isset.customSimmerPowerFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomSimmerPowerFraction: ");
        __sb.Append(CustomSimmerPowerFraction);
      }
      if (__isset.customSpeedInchesPerSecond) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomSpeedInchesPerSecond: ");
        __sb.Append(CustomSpeedInchesPerSecond);
      }
      if (__isset.customWaveformCode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomWaveformCode: ");
        __sb.Append(CustomWaveformCode);
      }
      if (__isset.customZInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomZInches: ");
        __sb.Append(CustomZInches);
      }
      if (__isset.cutKeepInside) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CutKeepInside: ");
        __sb.Append(CutKeepInside);
      }
      if (__isset.cutKerfWidthInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CutKerfWidthInches: ");
        __sb.Append(CutKerfWidthInches);
      }
      if (__isset.cutPierce) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CutPierce: ");
        __sb.Append(CutPierce);
      }
      if (__isset.drillDutyCycle1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrillDutyCycle1: ");
        __sb.Append(DrillDutyCycle1);
      }
      if (__isset.drillPulsesCount1) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrillPulsesCount1: ");
        __sb.Append(DrillPulsesCount1);
      }
      if (__isset.drillDutyCycle2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrillDutyCycle2: ");
        __sb.Append(DrillDutyCycle2);
      }
      if (__isset.drillPulsesCount2) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrillPulsesCount2: ");
        __sb.Append(DrillPulsesCount2);
      }
      if (__isset.drillDutyCycle3) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrillDutyCycle3: ");
        __sb.Append(DrillDutyCycle3);
      }
      if (__isset.drillPulsesCount3) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("DrillPulsesCount3: ");
        __sb.Append(DrillPulsesCount3);
      }
      if (__isset.airAssistFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AirAssistFraction: ");
        __sb.Append(AirAssistFraction);
      }
      if (__isset.gasAssistFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("GasAssistFraction: ");
        __sb.Append(GasAssistFraction);
      }
      // Like Write, this prints nothing for a flagged null name.
      if (Name != null && __isset.name) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Name: ");
        __sb.Append(Name);
      }
      if (__isset.process) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Process: ");
        __sb.Append(Process);
      }
      if (__isset.repeatCount) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RepeatCount: ");
        __sb.Append(RepeatCount);
      }
      if (__isset.skip) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Skip: ");
        __sb.Append(Skip);
      }
      if (__isset.zFocus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ZFocus: ");
        __sb.Append(ZFocus);
      }
      if (__isset.autoMaterialID) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("AutoMaterialID: ");
        __sb.Append(AutoMaterialID);
      }
      if (__isset.cutMaterialThicknessInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CutMaterialThicknessInches: ");
        __sb.Append(CutMaterialThicknessInches);
      }
      if (__isset.customCInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CustomCInches: ");
        __sb.Append(CustomCInches);
      }
      if (__isset.cFocus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CFocus: ");
        __sb.Append(CFocus);
      }
      if (__isset.reviewRegistrationResults) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ReviewRegistrationResults: ");
        __sb.Append(ReviewRegistrationResults);
      }
      if (__isset.registrationScaleTolerance) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RegistrationScaleTolerance: ");
        __sb.Append(RegistrationScaleTolerance);
      }
      if (__isset.ledBrightnessFraction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("LedBrightnessFraction: ");
        __sb.Append(LedBrightnessFraction);
      }
      if (__isset.cameraExposureMode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CameraExposureMode: ");
        __sb.Append(CameraExposureMode);
      }
      if (__isset.cameraManualExposureValue) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("CameraManualExposureValue: ");
        __sb.Append(CameraManualExposureValue);
      }
      // Closes the text even when nothing was flagged, which gives "ProcessSettings()".
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
