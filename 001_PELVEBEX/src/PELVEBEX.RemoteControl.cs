/*
 * Defines Thrift-serializable records: four exception types that each carry one optional message
 * string, a Machine record of machine limits, lasers keyed by port, fixture, model and air-assist
 * flow values, and a record of four corner offsets for rendering a preview image. Every type keeps
 * private backing fields behind properties whose setters raise a matching flag in a nested Isset
 * struct. Write and ToString emit only flagged fields, and reference-typed fields must also be
 * non-null, so an unset field is left out rather than sent as a default. Read consumes field
 * headers until a Stop marker, dispatches on field ID and wire type, assigns through the
 * properties so the flags come back raised, and skips unknown IDs or mismatched types. Nested
 * Laser and Offset2D values are handled by calling their own Read or Write on the same protocol.
 */
namespace PELVEBEX {

  using System;
  using System.Collections.Generic;
  using PELVEBEX.LaserSystem;

  /// <summary>
  /// Error type that can be thrown and also sent over Thrift, holding only an optional message as
  /// field 1.
  /// </summary>
  [System.Serializable]
  internal class ChangeJob : Thrift.TException, Thrift.Protocol.TBase
  {
    /// <summary>
    /// Stays null until Message is assigned, either directly or by Read when field 1 arrives.
    /// </summary>
    private string _message;

    public string Message
    {
      get
      {
        return _message;
      }
      // Assigning raises the flag even when the value is null. Write still omits a null message
      // because it checks both the flag and the value.
      set
      {
        __isset.message = true;
        this._message = value;
      }
    }


    /// <summary>
    /// A public field, so callers can clear a flag directly to stop Write and ToString from
    /// emitting a value without discarding it. In a new instance every flag is false, because
    /// struct fields default to false.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// Nothing is flagged after construction, so writing a fresh instance sends only the Stop
    /// marker.
    /// </summary>
    public ChangeJob() {
    }

    /// <summary>
    /// Fills this instance from the protocol's current struct. Fields may arrive in any order.
    /// Field IDs missing from the input leave their property and flag untouched, so reading into a
    /// reused instance keeps earlier values for those fields.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      // Tracks nesting depth on the protocol. The finally block below brings the count back down
      // even when reading throws part way through.
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        // Runs until the sender's Stop marker. Each pass handles exactly one field header and its
        // value.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field 1 with any other wire type is skipped instead of failing, so Message stays
              // unset.
              if (field.Type == Thrift.Protocol.TType.String) {
                // Assigning through the property rather than the backing field is what raises the
                // flag, so the value is sent again if this object is later written.
                Message = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown field IDs are skipped so that input carrying extra fields can still be read.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Writes the struct header, then field 1 only when it is both flagged and non-null, then the
    /// Stop marker that ends Read's loop on the other side.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("ChangeJob");
        oprot.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        // For example, `Message = null` leaves the flag true but nothing is written, so a reader
        // ends up with Message null and its flag false.
        if (Message != null && __isset.message) {
          field.Name = "message";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Message);
          oprot.WriteFieldEnd();
        }
        // Written unconditionally. An instance with nothing to send still yields a valid, empty
        // struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Produces "ChangeJob(Message: text)" when the message is present and "ChangeJob()" otherwise.
    /// The flag decides whether ", " is needed before the next part, which with a single field
    /// never happens.
    /// </summary>
    public override string ToString() {
      var tmp5 = new System.Text.StringBuilder("ChangeJob(");
      bool tmp6 = true;
      if (Message != null && __isset.message) {
        if(!tmp6) tmp5.Append(", ");
        tmp6 = false;
        tmp5.Append("Message: ");
        tmp5.Append(Message);
      }
      tmp5.Append(")");
      return tmp5.ToString();
    }

    /// <summary>
    /// One flag per property, named after the wire field it guards.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool message;
    }
  }

  /// <summary>
  /// Same single-message exception shape as ChangeJob. Only the struct name written and the
  /// ToString prefix differ.
  /// </summary>
  [System.Serializable]
  internal class ChangeMachine : Thrift.TException, Thrift.Protocol.TBase
  {
    private string _message;

    public string Message
    {
      get
      {
        return _message;
      }
      set
      {
        __isset.message = true;
        this._message = value;
      }
    }


    /// <summary>
    /// Write and ToString depend on this flag together with a non-null Message.
    /// </summary>
    public Isset __isset;

    public ChangeMachine() {
    }

    /// <summary>
    /// Decodes field 1 as the message string and skips every other field or type, ending at the
    /// Stop marker.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                Message = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// The empty struct header name plays no part in how the reader decodes the struct. Field 1 is
    /// matched by ID and type.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("ChangeMachine");
        oprot.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        // A null message is left out even when flagged, so reading the result back yields an unset
        // Message.
        if (Message != null && __isset.message) {
          field.Name = "message";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Message);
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
    /// Gives "ChangeMachine()" when the message is unset or null.
    /// </summary>
    public override string ToString() {
      var tmp7 = new System.Text.StringBuilder("ChangeMachine(");
      bool tmp8 = true;
      if (Message != null && __isset.message) {
        if(!tmp8) tmp7.Append(", ");
        tmp8 = false;
        tmp7.Append("Message: ");
        tmp7.Append(Message);
      }
      tmp7.Append(")");
      return tmp7.ToString();
    }

    [System.Serializable]
    public struct Isset {
      public bool message;
    }
  }

  /// <summary>
  /// A third single-message exception, serialized the same way as ChangeJob under its own struct
  /// name.
  /// </summary>
  [System.Serializable]
  internal class ContactSystemAdministrator : Thrift.TException, Thrift.Protocol.TBase
  {
    private string _message;

    public string Message
    {
      get
      {
        return _message;
      }
      set
      {
        __isset.message = true;
        this._message = value;
      }
    }


    /// <summary>
    /// All flags start false, so a new instance serializes with no message field.
    /// </summary>
    public Isset __isset;

    public ContactSystemAdministrator() {
    }

    /// <summary>
    /// Only a string at ID 1 is kept. Anything else is consumed by Skip, so the stream stays
    /// aligned for the next field.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                Message = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Sends at most one field, followed by the mandatory Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("ContactSystemAdministrator");
        oprot.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        if (Message != null && __isset.message) {
          field.Name = "message";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Message);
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
    /// Example: with Message "x" this returns "ContactSystemAdministrator(Message: x)".
    /// </summary>
    public override string ToString() {
      var tmp9 = new System.Text.StringBuilder("ContactSystemAdministrator(");
      bool tmp10 = true;
      if (Message != null && __isset.message) {
        if(!tmp10) tmp9.Append(", ");
        tmp10 = false;
        tmp9.Append("Message: ");
        tmp9.Append(Message);
      }
      tmp9.Append(")");
      return tmp9.ToString();
    }

    [System.Serializable]
    public struct Isset {
      public bool message;
    }
  }

  /// <summary>
  /// Machine description carrying up to twelve optional fields with IDs 1 to 12. The ID and wire
  /// type pairing in Read must match Write, or values are silently skipped on receipt.
  /// </summary>
  [System.Serializable]
  internal class Machine : Thrift.Protocol.TBase
  {
    /// <summary>
    /// The double fields below carry no null state, so their Isset flag alone records whether they
    /// were supplied. A flagged zero is still sent.
    /// </summary>
    private double _maxVectorSpeedInchesPerSecond;
    private double _maxRasterSpeedInchesPerSecond;
    private double _minRotaryDiameterInches;
    private double _maxRotaryDiameterInches;
    private double _fieldWidthInches;
    private double _fieldHeightInches;
    /// <summary>
    /// Keyed by LaserPort and written on the wire as I32 keys, with each Laser serialized as a
    /// nested struct.
    /// </summary>
    private Dictionary<LaserPort, Laser> _lasers;
    private Fixture _fixture;
    private Model _model;
    private double _maxZInches;
    private double _maxCInches;
    /// <summary>
    /// Kept in wire order. Duplicates are allowed because this is a list rather than a set.
    /// </summary>
    private List<double> _airAssistFlowSettings;

    public double MaxVectorSpeedInchesPerSecond
    {
      get
      {
        return _maxVectorSpeedInchesPerSecond;
      }
      set
      {
        // Setting any property, even to its current value or to 0, marks it for sending.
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
    /// The setter stores the given dictionary itself, so later changes the caller makes to that
    /// dictionary show up in what Write sends.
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

    public List<double> AirAssistFlowSettings
    {
      get
      {
        return _airAssistFlowSettings;
      }
      set
      {
        __isset.airAssistFlowSettings = true;
        this._airAssistFlowSettings = value;
      }
    }


    /// <summary>
    /// Twelve flags, one per property. The double and enum-typed fields are written based on these
    /// flags alone.
    /// </summary>
    public Isset __isset;

    /// <summary>
    /// No field is flagged after construction, so Write sends an empty struct until properties are
    /// assigned.
    /// </summary>
    public Machine() {
    }

    /// <summary>
    /// Decodes each known field ID when its wire type matches. IDs 7 and 12 read whole collections,
    /// and ID 7 also reads a nested struct per entry.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // Fields 1 to 6, 10 and 11 all expect Double. An I32 or other type at those IDs is
              // skipped rather than converted.
              if (field.Type == Thrift.Protocol.TType.Double) {
                MaxVectorSpeedInchesPerSecond = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Double) {
                MaxRasterSpeedInchesPerSecond = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.Double) {
                MinRotaryDiameterInches = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Double) {
                MaxRotaryDiameterInches = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.Double) {
                FieldWidthInches = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.Double) {
                FieldHeightInches = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              // Field 7 is a map from I32 port codes to Laser structs.
              if (field.Type == Thrift.Protocol.TType.Map) {
                {
                  // A new dictionary replaces any earlier one, so repeated field 7 entries do not
                  // merge. A map with count 0 still yields an empty, flagged dictionary rather
                  // than null.
                  Lasers = new Dictionary<LaserPort, Laser>();
                  var _map11 = iprot.ReadMapBegin();
                  // The loop is bounded by the count stated in the map header, and each pass reads
                  // one key and then one value.
                  for( int _i12 = 0; _i12 < _map11.Count; ++_i12)
                  {
                    LaserPort _key13;
                    Laser _val14;
                    // The integer is cast straight to LaserPort, with no check here that it names
                    // a defined value.
                    _key13 = (LaserPort)iprot.ReadI32();
                    _val14 = new Laser();
                    _val14.Read(iprot);
                    // Indexer assignment means a key that appears twice keeps its last Laser
                    // instead of throwing.
                    Lasers[_key13] = _val14;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == Thrift.Protocol.TType.I32) {
                // Like the laser ports, fixture and model codes are cast from I32 without range
                // checks.
                Fixture = (Fixture)iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.TType.I32) {
                Model = (Model)iprot.ReadI32();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.TType.Double) {
                MaxZInches = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == Thrift.Protocol.TType.Double) {
                MaxCInches = iprot.ReadDouble();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == Thrift.Protocol.TType.List) {
                {
                  // As with Lasers, any previous list is discarded. An empty list is read as empty
                  // and flagged, not as null.
                  AirAssistFlowSettings = new List<double>();
                  var _list15 = iprot.ReadListBegin();
                  for( int _i16 = 0; _i16 < _list15.Count; ++_i16)
                  {
                    double _elem17;
                    _elem17 = iprot.ReadDouble();
                    // Elements are appended in the order they were sent, so the index positions
                    // from the sender are preserved.
                    AirAssistFlowSettings.Add(_elem17);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unrecognized field IDs are consumed and ignored, which keeps the stream aligned.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Emits flagged fields in ascending ID order, 1 to 12, then the Stop marker. Only Lasers and
    /// AirAssistFlowSettings also need to be non-null to be written.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("Machine");
        oprot.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        // A value-typed field is written whenever its flag is set, including a flagged 0.0.
        if (__isset.maxVectorSpeedInchesPerSecond) {
          field.Name = "maxVectorSpeedInchesPerSecond";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxVectorSpeedInchesPerSecond);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxRasterSpeedInchesPerSecond) {
          field.Name = "maxRasterSpeedInchesPerSecond";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxRasterSpeedInchesPerSecond);
          oprot.WriteFieldEnd();
        }
        if (__isset.minRotaryDiameterInches) {
          field.Name = "minRotaryDiameterInches";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MinRotaryDiameterInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxRotaryDiameterInches) {
          field.Name = "maxRotaryDiameterInches";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxRotaryDiameterInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.fieldWidthInches) {
          field.Name = "fieldWidthInches";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(FieldWidthInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.fieldHeightInches) {
          field.Name = "fieldHeightInches";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(FieldHeightInches);
          oprot.WriteFieldEnd();
        }
        // A flagged but null dictionary is omitted. The reader then leaves Lasers unset.
        if (Lasers != null && __isset.lasers) {
          field.Name = "lasers";
          field.Type = Thrift.Protocol.TType.Map;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          {
            // The map header declares the key type, value type and entry count up front. The
            // reader relies on the count to know how many key and value pairs follow.
            oprot.WriteMapBegin(new Thrift.Protocol.TMap(Thrift.Protocol.TType.I32, Thrift.Protocol.TType.Struct, Lasers.Count));
            // Each key is written as its integer code. The matching value is then looked up by
            // that key and written as a nested struct in the same pass.
            foreach (LaserPort _iter18 in Lasers.Keys)
            {
              oprot.WriteI32((int)_iter18);
              Lasers[_iter18].Write(oprot);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        // Fixture and Model travel as their integer values under IDs 8 and 9.
        if (__isset.fixture) {
          field.Name = "fixture";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)Fixture);
          oprot.WriteFieldEnd();
        }
        if (__isset.model) {
          field.Name = "model";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)Model);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxZInches) {
          field.Name = "maxZInches";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxZInches);
          oprot.WriteFieldEnd();
        }
        if (__isset.maxCInches) {
          field.Name = "maxCInches";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(MaxCInches);
          oprot.WriteFieldEnd();
        }
        // A flagged but null list is left out, like the laser map.
        if (AirAssistFlowSettings != null && __isset.airAssistFlowSettings) {
          field.Name = "airAssistFlowSettings";
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          {
            // The list header states the element type and count before the elements, matching the
            // loop bound Read uses.
            oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Double, AirAssistFlowSettings.Count));
            foreach (double _iter19 in AirAssistFlowSettings)
            {
              oprot.WriteDouble(_iter19);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        // Always written last, so even a Machine with no flagged fields yields a well-formed empty
        // struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists the flagged fields in ID order, separated by ", ". For example, with only MaxZInches =
    /// 2 and Model set, it gives "Machine(MaxZInches: 2, Model: &lt;Model value&gt;)".
    /// </summary>
    public override string ToString() {
      var tmp20 = new System.Text.StringBuilder("Machine(");
      bool tmp21 = true;
      if (__isset.maxVectorSpeedInchesPerSecond) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("MaxVectorSpeedInchesPerSecond: ");
        tmp20.Append(MaxVectorSpeedInchesPerSecond);
      }
      if (__isset.maxRasterSpeedInchesPerSecond) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("MaxRasterSpeedInchesPerSecond: ");
        tmp20.Append(MaxRasterSpeedInchesPerSecond);
      }
      if (__isset.minRotaryDiameterInches) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("MinRotaryDiameterInches: ");
        tmp20.Append(MinRotaryDiameterInches);
      }
      if (__isset.maxRotaryDiameterInches) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("MaxRotaryDiameterInches: ");
        tmp20.Append(MaxRotaryDiameterInches);
      }
      if (__isset.fieldWidthInches) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("FieldWidthInches: ");
        tmp20.Append(FieldWidthInches);
      }
      if (__isset.fieldHeightInches) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("FieldHeightInches: ");
        tmp20.Append(FieldHeightInches);
      }
      if (Lasers != null && __isset.lasers) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("Lasers: ");
        // StringBuilder.Append(object) uses the dictionary's own ToString, which gives its type
        // name rather than its entries.
        tmp20.Append(Lasers);
      }
      if (__isset.fixture) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("Fixture: ");
        tmp20.Append(Fixture);
      }
      if (__isset.model) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("Model: ");
        tmp20.Append(Model);
      }
      if (__isset.maxZInches) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("MaxZInches: ");
        tmp20.Append(MaxZInches);
      }
      if (__isset.maxCInches) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("MaxCInches: ");
        tmp20.Append(MaxCInches);
      }
      if (AirAssistFlowSettings != null && __isset.airAssistFlowSettings) {
        if(!tmp21) tmp20.Append(", ");
        tmp21 = false;
        tmp20.Append("AirAssistFlowSettings: ");
        // As with Lasers, this prints the list's type name, not the flow values.
        tmp20.Append(AirAssistFlowSettings);
      }
      tmp20.Append(")");
      return tmp20.ToString();
    }

    /// <summary>
    /// One flag per wire field, raised by the property setters and consulted by Write and ToString.
    /// </summary>
    [System.Serializable]
    public struct Isset {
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
      public bool airAssistFlowSettings;
    }
  }

  /// <summary>
  /// A fourth single-message exception, encoded the same way as ChangeJob under the struct name
  /// OperationTemporarilyUnavailable.
  /// </summary>
  [System.Serializable]
  internal class OperationTemporarilyUnavailable : Thrift.TException, Thrift.Protocol.TBase
  {
    private string _message;

    public string Message
    {
      get
      {
        return _message;
      }
      set
      {
        __isset.message = true;
        this._message = value;
      }
    }


    /// <summary>
    /// Raised by the Message setter and by Read when a string arrives at ID 1.
    /// </summary>
    public Isset __isset;

    public OperationTemporarilyUnavailable() {
    }

    /// <summary>
    /// Accepts only a string at ID 1. Any other field is passed to Skip so that the rest of the
    /// struct can still be parsed.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                Message = iprot.ReadString();
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Writes the message only when it is both flagged and non-null, and always writes the Stop
    /// marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("OperationTemporarilyUnavailable");
        oprot.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        if (Message != null && __isset.message) {
          field.Name = "message";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Message);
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
    /// Returns "OperationTemporarilyUnavailable()" when no message is flagged or the message is
    /// null.
    /// </summary>
    public override string ToString() {
      var tmp22 = new System.Text.StringBuilder("OperationTemporarilyUnavailable(");
      bool tmp23 = true;
      if (Message != null && __isset.message) {
        if(!tmp23) tmp22.Append(", ");
        tmp23 = false;
        tmp22.Append("Message: ");
        tmp22.Append(Message);
      }
      tmp22.Append(")");
      return tmp22.ToString();
    }

    /// <summary>
    /// Default state is all false, meaning no message.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool message;
    }
  }

  /// <summary>
  /// Four corner offsets under IDs 1 to 4, in the order top-left, top-right, bottom-right,
  /// bottom-left. Each corner is carried as a nested Offset2D struct and is optional on its own.
  /// </summary>
  [System.Serializable]
  internal class PreviewImageRenderSettings : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Each corner is null until it is assigned or read. Write and ToString skip null corners even
    /// when they are flagged.
    /// </summary>
    private Offset2D _topLeft;
    private Offset2D _topRight;
    private Offset2D _bottomRight;
    private Offset2D _bottomLeft;

    public Offset2D TopLeft
    {
      get
      {
        return _topLeft;
      }
      set
      {
        __isset.topLeft = true;
        this._topLeft = value;
      }
    }

    public Offset2D TopRight
    {
      get
      {
        return _topRight;
      }
      set
      {
        __isset.topRight = true;
        this._topRight = value;
      }
    }

    public Offset2D BottomRight
    {
      get
      {
        return _bottomRight;
      }
      set
      {
        __isset.bottomRight = true;
        this._bottomRight = value;
      }
    }

    public Offset2D BottomLeft
    {
      get
      {
        return _bottomLeft;
      }
      set
      {
        __isset.bottomLeft = true;
        this._bottomLeft = value;
      }
    }


    /// <summary>
    /// Four flags, one per corner, matching the property setters.
    /// </summary>
    public Isset __isset;

    public PreviewImageRenderSettings() {
    }

    /// <summary>
    /// For each corner ID carrying a Struct, creates a new Offset2D and lets it consume its own
    /// fields from the same protocol. Other types at these IDs are skipped.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // Assigning the new instance before reading raises the flag first. If the nested
                // read throws, the corner stays flagged and holds a partly filled Offset2D.
                TopLeft = new Offset2D();
                TopLeft.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                TopRight = new Offset2D();
                TopRight.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                BottomRight = new Offset2D();
                BottomRight.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                BottomLeft = new Offset2D();
                BottomLeft.Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs above 4, or any unrecognized field, are consumed and ignored.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Writes each corner that is flagged and non-null as a nested struct, in ID order, and then
    /// the Stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("PreviewImageRenderSettings");
        oprot.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        if (TopLeft != null && __isset.topLeft) {
          field.Name = "topLeft";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The nested Write emits the Offset2D's own struct body, including its own Stop marker,
          // inside this field.
          TopLeft.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (TopRight != null && __isset.topRight) {
          field.Name = "topRight";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          TopRight.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (BottomRight != null && __isset.bottomRight) {
          field.Name = "bottomRight";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          BottomRight.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (BottomLeft != null && __isset.bottomLeft) {
          field.Name = "bottomLeft";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          BottomLeft.Write(oprot);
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
    /// Joins the present corners with ", " using each Offset2D's own ToString. The outer null check
    /// means the "&lt;null&gt;" branch is never taken for a corner that gets printed.
    /// </summary>
    public override string ToString() {
      var tmp24 = new System.Text.StringBuilder("PreviewImageRenderSettings(");
      bool tmp25 = true;
      if (TopLeft != null && __isset.topLeft) {
        if(!tmp25) tmp24.Append(", ");
        tmp25 = false;
        tmp24.Append("TopLeft: ");
        tmp24.Append(TopLeft== null ? "<null>" : TopLeft.ToString());
      }
      if (TopRight != null && __isset.topRight) {
        if(!tmp25) tmp24.Append(", ");
        tmp25 = false;
        tmp24.Append("TopRight: ");
        tmp24.Append(TopRight== null ? "<null>" : TopRight.ToString());
      }
      if (BottomRight != null && __isset.bottomRight) {
        if(!tmp25) tmp24.Append(", ");
        tmp25 = false;
        tmp24.Append("BottomRight: ");
        tmp24.Append(BottomRight== null ? "<null>" : BottomRight.ToString());
      }
      if (BottomLeft != null && __isset.bottomLeft) {
        if(!tmp25) tmp24.Append(", ");
        tmp25 = false;
        tmp24.Append("BottomLeft: ");
        tmp24.Append(BottomLeft== null ? "<null>" : BottomLeft.ToString());
      }
      tmp24.Append(")");
      return tmp24.ToString();
    }

    /// <summary>
    /// Flags for the four corners, in the same order as their field IDs.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool topLeft;
      public bool topRight;
      public bool bottomRight;
      public bool bottomLeft;
    }
  }

}
