/*
 * Carries one machine description (speeds, field size, rotary diameter range, Z and C limits,
 * lasers keyed by port, per-type laser limits, an enum-valued fixture, model and target market,
 * and several yes/no flags) and converts it to and from the Thrift wire format. Every property
 * setter also raises a matching flag in the nested Isset struct, and Write and ToString emit only
 * flagged values. Read walks incoming fields by numeric ID until the stop marker and assigns
 * through those same setters, so whatever it reads becomes flagged. It hands each Laser value to
 * Laser.Read. Write emits flagged fields in ascending ID order and ends with the stop marker that
 * Read's loop needs in order to finish.
 */
using Thrift;
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Thrift.Protocol;
using Thrift.Transport;
using PELVEBEX.LaserSystem;

namespace PELVEBEX
{
  /// <summary>
  /// Serializable and a TBase, so instances travel either through .NET serialization of the fields
  /// and flags or through Read and Write with a Thrift protocol.
  /// </summary>
  [Serializable]
  internal class SelectedMachine : TBase
  {
    /// <summary>
    /// Backing fields start at 0, false or null, and that value is not the same as "absent": only
    /// the matching __isset flag decides whether Write sends a field.
    /// </summary>
    private double _maxVectorSpeedInchesPerSecond;
    private double _maxRasterSpeedInchesPerSecond;
    private double _minRotaryDiameterInches;
    private double _maxRotaryDiameterInches;
    private double _fieldWidthInches;
    private double _fieldHeightInches;
    /// <summary>
    /// Port-to-laser map; in Read it is rebuilt from scratch, with each value parsed by Laser.Read,
    /// and in Write each value is written by Laser.Write.
    /// </summary>
    private Dictionary<LaserPort, Laser> _lasers;
    private Fixture _fixture;
    private Model _model;
    private double _maxZInches;
    private double _maxCInches;
    private List<double> _possibleGasAssistFlowSettings;
    private bool _hasTravelingExhaust;
    private bool _hasCAxis;
    private TargetMarket _targetMarket;
    private bool _isFireSuppressionPossible;
    /// <summary>
    /// Per-type counts, sent on the wire as a map of two 32-bit integers, with the enum key cast to
    /// its int value.
    /// </summary>
    private Dictionary<LaserType, int> _maximumPossibleLasers;
    private bool _isAutofocusProbePossible;
    private bool _isCarriageCameraPossible;
    private bool _isGasAssistPossible;
    private bool _hasZAxis;

    /// <summary>
    /// Every setter follows this pattern: it stores the value and sets the flag even when the value
    /// equals the default, so assigning 0 here still makes Write send field 1 as 0.0. Getters never
    /// look at the flag and simply return the stored value.
    /// </summary>
    public double MaxVectorSpeedInchesPerSecond
    {
      get
      {
        return _maxVectorSpeedInchesPerSecond;
      }
      set
      {
        __isset.maxVectorSpeedInchesPerSecond = true;
        this._maxVectorSpeedInchesPerSecond = value;
      }
    }

    public double MaxRasterSpeedInchesPerSecond
    {
      get
      {
        return _maxRasterSpeedInchesPerSecond;
      }
      set
      {
        __isset.maxRasterSpeedInchesPerSecond = true;
        this._maxRasterSpeedInchesPerSecond = value;
      }
    }

    public double MinRotaryDiameterInches
    {
      get
      {
        return _minRotaryDiameterInches;
      }
      set
      {
        __isset.minRotaryDiameterInches = true;
        this._minRotaryDiameterInches = value;
      }
    }

    public double MaxRotaryDiameterInches
    {
      get
      {
        return _maxRotaryDiameterInches;
      }
      set
      {
        __isset.maxRotaryDiameterInches = true;
        this._maxRotaryDiameterInches = value;
      }
    }

    public double FieldWidthInches
    {
      get
      {
        return _fieldWidthInches;
      }
      set
      {
        __isset.fieldWidthInches = true;
        this._fieldWidthInches = value;
      }
    }

    public double FieldHeightInches
    {
      get
      {
        return _fieldHeightInches;
      }
      set
      {
        __isset.fieldHeightInches = true;
        this._fieldHeightInches = value;
      }
    }

    /// <summary>
    /// Assigning null still sets the flag, but Write and ToString test for null before using the
    /// map, so a null map is left out of the output.
    /// </summary>
    public Dictionary<LaserPort, Laser> Lasers
    {
      get
      {
        return _lasers;
      }
      set
      {
        __isset.lasers = true;
        this._lasers = value;
      }
    }

    public Fixture Fixture
    {
      get
      {
        return _fixture;
      }
      set
      {
        __isset.fixture = true;
        this._fixture = value;
      }
    }

    public Model Model
    {
      get
      {
        return _model;
      }
      set
      {
        __isset.model = true;
        this._model = value;
      }
    }

    public double MaxZInches
    {
      get
      {
        return _maxZInches;
      }
      set
      {
        __isset.maxZInches = true;
        this._maxZInches = value;
      }
    }

    public double MaxCInches
    {
      get
      {
        return _maxCInches;
      }
      set
      {
        __isset.maxCInches = true;
        this._maxCInches = value;
      }
    }

    public List<double> PossibleGasAssistFlowSettings
    {
      get
      {
        return _possibleGasAssistFlowSettings;
      }
      set
      {
        __isset.possibleGasAssistFlowSettings = true;
        this._possibleGasAssistFlowSettings = value;
      }
    }

    public bool HasTravelingExhaust
    {
      get
      {
        return _hasTravelingExhaust;
      }
      set
      {
        __isset.hasTravelingExhaust = true;
        this._hasTravelingExhaust = value;
      }
    }

    public bool HasCAxis
    {
      get
      {
        return _hasCAxis;
      }
      set
      {
        __isset.hasCAxis = true;
        this._hasCAxis = value;
      }
    }

    public TargetMarket TargetMarket
    {
      get
      {
        return _targetMarket;
      }
      set
      {
        __isset.targetMarket = true;
        this._targetMarket = value;
      }
    }

    public bool IsFireSuppressionPossible
    {
      get
      {
        return _isFireSuppressionPossible;
      }
      set
      {
        __isset.isFireSuppressionPossible = true;
        this._isFireSuppressionPossible = value;
      }
    }

    public Dictionary<LaserType, int> MaximumPossibleLasers
    {
      get
      {
        return _maximumPossibleLasers;
      }
      set
      {
        __isset.maximumPossibleLasers = true;
        this._maximumPossibleLasers = value;
      }
    }

    public bool IsAutofocusProbePossible
    {
      get
      {
        return _isAutofocusProbePossible;
      }
      set
      {
        __isset.isAutofocusProbePossible = true;
        this._isAutofocusProbePossible = value;
      }
    }

    public bool IsCarriageCameraPossible
    {
      get
      {
        return _isCarriageCameraPossible;
      }
      set
      {
        __isset.isCarriageCameraPossible = true;
        this._isCarriageCameraPossible = value;
      }
    }

    public bool IsGasAssistPossible
    {
      get
      {
        return _isGasAssistPossible;
      }
      set
      {
        __isset.isGasAssistPossible = true;
        this._isGasAssistPossible = value;
      }
    }

    public bool HasZAxis
    {
      get
      {
        return _hasZAxis;
      }
      set
      {
        __isset.hasZAxis = true;
        this._hasZAxis = value;
      }
    }


    /// <summary>
    /// A public mutable field, so callers may clear a flag directly; this drops that field from
    /// Write and ToString without changing the stored value, e.g. clearing hasZAxis after HasZAxis
    /// = true leaves the getter returning true but field 21 is no longer written.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool maxVectorSpeedInchesPerSecond;
      public bool maxRasterSpeedInchesPerSecond;
      public bool minRotaryDiameterInches;
      public bool maxRotaryDiameterInches;
      public bool fieldWidthInches;
      public bool fieldHeightInches;
      public bool lasers;
      public bool fixture;
      public bool model;
      public bool maxZInches;
      public bool maxCInches;
      public bool possibleGasAssistFlowSettings;
      public bool hasTravelingExhaust;
      public bool hasCAxis;
      public bool targetMarket;
      public bool isFireSuppressionPossible;
      public bool maximumPossibleLasers;
      public bool isAutofocusProbePossible;
      public bool isCarriageCameraPossible;
      public bool isGasAssistPossible;
      public bool hasZAxis;
    }

    /// <summary>
    /// Fills this instance from the protocol. The flags are never cleared first, so fields absent
    /// from the input keep their earlier values and flags when an instance is read into again.
    /// Fields may arrive in any order, because dispatch goes by ID.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Raises the protocol's nesting counter, which the Thrift library checks against its depth
      // limit; nested Laser.Read calls raise it further.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Loops until the stop marker rather than a count, because the struct header carries no
        // field count.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          { 
            break;
          }
          // Dispatch is by numeric field ID only; the field name is not used when reading.
          switch (field.ID)
          {
            case 1:
              // A field whose ID is known but whose wire type is not the one expected is skipped
              // rather than rejected, so the property keeps its old value and flag.
              if (field.Type == TType.Double)
              {
                MaxVectorSpeedInchesPerSecond = iprot.ReadDouble();
              }
              else
              { 
                // Skip consumes the whole value of the given type, including nested containers, so
                // the stream stays aligned on the next field header.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double)
              {
                MaxRasterSpeedInchesPerSecond = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double)
              {
                MinRotaryDiameterInches = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Double)
              {
                MaxRotaryDiameterInches = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Double)
              {
                FieldWidthInches = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Double)
              {
                FieldHeightInches = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Map)
              {
                {
                  // The map is replaced, not merged, so a second occurrence of field 7 discards
                  // entries read from the first.
                  Lasers = new Dictionary<LaserPort, Laser>();
                  TMap _map0 = iprot.ReadMapBegin();
                  // The header count drives the loop, and each pass must consume exactly one key
                  // and one struct; a count of 0 leaves an empty but flagged map.
                  for( int _i1 = 0; _i1 < _map0.Count; ++_i1)
                  {
                    LaserPort _key2;
                    Laser _val3;
                    // The integer is cast to the enum without a range check, so an unknown wire
                    // value such as 99 is kept as an unnamed LaserPort value.
                    _key2 = (LaserPort)iprot.ReadI32();
                    _val3 = new Laser();
                    // A new Laser is created for every entry and reads its own fields up to its
                    // own stop marker before the next key is read.
                    _val3.Read(iprot);
                    // The indexer overwrites, so for duplicate keys the last entry wins; e.g. two
                    // entries with the same port and count 2 leave one entry holding the second
                    // Laser.
                    Lasers[_key2] = _val3;
                  }
                  iprot.ReadMapEnd();
                }
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.I32)
              {
                // Same unchecked enum cast as the map keys; Model and TargetMarket below are read
                // the same way.
                Fixture = (Fixture)iprot.ReadI32();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.I32)
              {
                Model = (Model)iprot.ReadI32();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Double)
              {
                MaxZInches = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Double)
              {
                MaxCInches = iprot.ReadDouble();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.List)
              {
                {
                  // A fresh list per occurrence; element order from the wire is kept and duplicate
                  // values are all kept.
                  PossibleGasAssistFlowSettings = new List<double>();
                  TList _list4 = iprot.ReadListBegin();
                  for( int _i5 = 0; _i5 < _list4.Count; ++_i5)
                  {
                    double _elem6;
                    _elem6 = iprot.ReadDouble();
                    PossibleGasAssistFlowSettings.Add(_elem6);
                  }
                  iprot.ReadListEnd();
                }
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Bool)
              {
                HasTravelingExhaust = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Bool)
              {
                HasCAxis = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.I32)
              {
                TargetMarket = (TargetMarket)iprot.ReadI32();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 16:
              if (field.Type == TType.Bool)
              {
                IsFireSuppressionPossible = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 17:
              if (field.Type == TType.Map)
              {
                {
                  MaximumPossibleLasers = new Dictionary<LaserType, int>();
                  TMap _map7 = iprot.ReadMapBegin();
                  for( int _i8 = 0; _i8 < _map7.Count; ++_i8)
                  {
                    LaserType _key9;
                    int _val10;
                    // Key is cast to LaserType unchecked; the count value is taken as read, with
                    // no check on its sign.
                    _key9 = (LaserType)iprot.ReadI32();
                    _val10 = iprot.ReadI32();
                    // Duplicate keys overwrite, so the last count sent for a type is kept.
                    MaximumPossibleLasers[_key9] = _val10;
                  }
                  iprot.ReadMapEnd();
                }
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 18:
              if (field.Type == TType.Bool)
              {
                IsAutofocusProbePossible = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 19:
              if (field.Type == TType.Bool)
              {
                IsCarriageCameraPossible = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 20:
              if (field.Type == TType.Bool)
              {
                IsGasAssistPossible = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 21:
              if (field.Type == TType.Bool)
              {
                HasZAxis = iprot.ReadBool();
              }
              else
              { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs above 21 or below 1 are skipped, so input carrying extra fields still parses.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Every field, handled or skipped, is closed here before the next header is read.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        // Runs even if reading throws, so the protocol's nesting counter is not left raised after
        // a failed read.
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Serialises only flagged fields, in ascending ID order. The three reference-typed fields
    /// (lasers, possibleGasAssistFlowSettings, maximumPossibleLasers) must also be non-null; value
    /// fields are written whenever flagged.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is passed to the protocol; Read ignores names and uses IDs only.
        TStruct struc = new TStruct("SelectedMachine");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field, and each block sets all three members before
        // WriteFieldBegin, so no value carries over from the previous field.
        TField field = new TField();
        if (__isset.maxVectorSpeedInchesPerSecond) {
          field.Name = "maxVectorSpeedInchesPerSecond";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxVectorSpeedInchesPerSecond);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxRasterSpeedInchesPerSecond) {
          field.Name = "maxRasterSpeedInchesPerSecond";
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxRasterSpeedInchesPerSecond);
          oprot.WriteFieldEnd();
        }
        if (__isset.minRotaryDiameterInches) {
          field.Name = "minRotaryDiameterInches";
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MinRotaryDiameterInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxRotaryDiameterInches) {
          field.Name = "maxRotaryDiameterInches";
          field.Type = TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxRotaryDiameterInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.fieldWidthInches) {
          field.Name = "fieldWidthInches";
          field.Type = TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(FieldWidthInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.fieldHeightInches) {
          field.Name = "fieldHeightInches";
          field.Type = TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(FieldHeightInches);
          oprot.WriteFieldEnd();
        }
        // Both conditions are needed because the setter flags even a null map; writing from a null
        // map would fail on Lasers.Count.
        if (Lasers != null && __isset.lasers) {
          field.Name = "lasers";
          field.Type = TType.Map;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          {
            // The entry count is written before any entry, taken from Lasers.Count at this point,
            // so the map must not change while it is being written.
            oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, Lasers.Count));
            // Entries come out in dictionary enumeration order, so byte output can differ between
            // two maps with equal contents.
            foreach (LaserPort _iter11 in Lasers.Keys)
            {
              oprot.WriteI32((int)_iter11);
              // Each value's own Write is called directly, so every value in the map must be
              // non-null here.
              Lasers[_iter11].Write(oprot);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (__isset.fixture) {
          field.Name = "fixture";
          field.Type = TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          // The enum is written as its underlying int, which is what Read casts back from.
          oprot.WriteI32((int)Fixture);
          oprot.WriteFieldEnd();
        }
        if (__isset.model) {
          field.Name = "model";
          field.Type = TType.I32;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)Model);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxZInches) {
          field.Name = "maxZInches";
          field.Type = TType.Double;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxZInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxCInches) {
          field.Name = "maxCInches";
          field.Type = TType.Double;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxCInches);
          oprot.WriteFieldEnd();
        }
        if (PossibleGasAssistFlowSettings != null && __isset.possibleGasAssistFlowSettings) {
          field.Name = "possibleGasAssistFlowSettings";
          field.Type = TType.List;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          {
            // List length first, then each double in list order; an empty list yields a header
            // with count 0 and no elements.
            oprot.WriteListBegin(new TList(TType.Double, PossibleGasAssistFlowSettings.Count));
            foreach (double _iter12 in PossibleGasAssistFlowSettings)
            {
              oprot.WriteDouble(_iter12);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (__isset.hasTravelingExhaust) {
          field.Name = "hasTravelingExhaust";
          field.Type = TType.Bool;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(HasTravelingExhaust);
          oprot.WriteFieldEnd();
        }
        if (__isset.hasCAxis) {
          field.Name = "hasCAxis";
          field.Type = TType.Bool;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(HasCAxis);
          oprot.WriteFieldEnd();
        }
        if (__isset.targetMarket) {
          field.Name = "targetMarket";
          field.Type = TType.I32;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)TargetMarket);
          oprot.WriteFieldEnd();
        }
        if (__isset.isFireSuppressionPossible) {
          field.Name = "isFireSuppressionPossible";
          field.Type = TType.Bool;
          field.ID = 16;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IsFireSuppressionPossible);
          oprot.WriteFieldEnd();
        }
        if (MaximumPossibleLasers != null && __isset.maximumPossibleLasers) {
          field.Name = "maximumPossibleLasers";
          field.Type = TType.Map;
          field.ID = 17;
          oprot.WriteFieldBegin(field);
          {
            // Both key and value are sent as I32, matching the TMap header so a reader can skip
            // the map without knowing its meaning.
            oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, MaximumPossibleLasers.Count));
            foreach (LaserType _iter13 in MaximumPossibleLasers.Keys)
            {
              oprot.WriteI32((int)_iter13);
              oprot.WriteI32(MaximumPossibleLasers[_iter13]);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (__isset.isAutofocusProbePossible) {
          field.Name = "isAutofocusProbePossible";
          field.Type = TType.Bool;
          field.ID = 18;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IsAutofocusProbePossible);
          oprot.WriteFieldEnd();
        }
        if (__isset.isCarriageCameraPossible) {
          field.Name = "isCarriageCameraPossible";
          field.Type = TType.Bool;
          field.ID = 19;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IsCarriageCameraPossible);
          oprot.WriteFieldEnd();
        }
        if (__isset.isGasAssistPossible) {
          field.Name = "isGasAssistPossible";
          field.Type = TType.Bool;
          field.ID = 20;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(IsGasAssistPossible);
          oprot.WriteFieldEnd();
        }
        if (__isset.hasZAxis) {
          field.Name = "hasZAxis";
          field.Type = TType.Bool;
          field.ID = 21;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(HasZAxis);
          oprot.WriteFieldEnd();
        }
        // The stop marker is always written, even when no flag is set, giving an empty struct that
        // Read still ends on.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        // Runs even if a write throws, so the protocol's nesting counter is not left raised after
        // a failed write.
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists flagged fields in ID order with the same null rules as Write, e.g. with only Fixture
    /// and Model set the result is "SelectedMachine(Fixture: A, Model: B)" using the enum names.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("SelectedMachine(");
      // Tracks whether a separator is needed, so ", " goes only between entries and never before
      // the first.
      bool __first = true;
      if (__isset.maxVectorSpeedInchesPerSecond) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxVectorSpeedInchesPerSecond: ");
        // Doubles go through StringBuilder.Append, which formats them with the current culture, so
        // the decimal separator may be a comma.
        __sb.Append(MaxVectorSpeedInchesPerSecond);
      }
      if (__isset.maxRasterSpeedInchesPerSecond) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxRasterSpeedInchesPerSecond: ");
        __sb.Append(MaxRasterSpeedInchesPerSecond);
      }
      if (__isset.minRotaryDiameterInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MinRotaryDiameterInches: ");
        __sb.Append(MinRotaryDiameterInches);
      }
      if (__isset.maxRotaryDiameterInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxRotaryDiameterInches: ");
        __sb.Append(MaxRotaryDiameterInches);
      }
      if (__isset.fieldWidthInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FieldWidthInches: ");
        __sb.Append(FieldWidthInches);
      }
      if (__isset.fieldHeightInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FieldHeightInches: ");
        __sb.Append(FieldHeightInches);
      }
      if (Lasers != null && __isset.lasers) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Lasers: ");
        // Appending a Dictionary or List calls its ToString, which gives the collection's type
        // name rather than its entries; the same holds for the gas flow list and the laser-count
        // map.
        __sb.Append(Lasers);
      }
      if (__isset.fixture) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Fixture: ");
        __sb.Append(Fixture);
      }
      if (__isset.model) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Model: ");
        __sb.Append(Model);
      }
      if (__isset.maxZInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxZInches: ");
        __sb.Append(MaxZInches);
      }
      if (__isset.maxCInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaxCInches: ");
        __sb.Append(MaxCInches);
      }
      if (PossibleGasAssistFlowSettings != null && __isset.possibleGasAssistFlowSettings) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PossibleGasAssistFlowSettings: ");
        __sb.Append(PossibleGasAssistFlowSettings);
      }
      if (__isset.hasTravelingExhaust) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HasTravelingExhaust: ");
        __sb.Append(HasTravelingExhaust);
      }
      if (__isset.hasCAxis) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HasCAxis: ");
        __sb.Append(HasCAxis);
      }
      if (__isset.targetMarket) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("TargetMarket: ");
        __sb.Append(TargetMarket);
      }
      if (__isset.isFireSuppressionPossible) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsFireSuppressionPossible: ");
        __sb.Append(IsFireSuppressionPossible);
      }
      if (MaximumPossibleLasers != null && __isset.maximumPossibleLasers) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("MaximumPossibleLasers: ");
        __sb.Append(MaximumPossibleLasers);
      }
      if (__isset.isAutofocusProbePossible) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsAutofocusProbePossible: ");
        __sb.Append(IsAutofocusProbePossible);
      }
      if (__isset.isCarriageCameraPossible) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsCarriageCameraPossible: ");
        __sb.Append(IsCarriageCameraPossible);
      }
      if (__isset.isGasAssistPossible) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsGasAssistPossible: ");
        __sb.Append(IsGasAssistPossible);
      }
      if (__isset.hasZAxis) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HasZAxis: ");
        __sb.Append(HasZAxis);
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
