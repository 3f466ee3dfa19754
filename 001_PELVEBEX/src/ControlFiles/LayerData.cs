/*
 * Holds one layer's record as a Thrift struct and converts it to and from any Thrift protocol
 * stream. Each property setter stores its value and also raises the matching flag in __isset.
 * Write checks those flags, so only values that were assigned (and, for reference types, are
 * non-null) are written. Read walks the incoming fields by numeric ID and fills properties through
 * the same setters, so their flags go up too. Nested structs such as ControlFileSettings,
 * Rectangle, Fiducial and the estimation results are handed to their own Read or Write on the same
 * protocol. ToString prints only the flagged fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.ControlFiles
{
  /// <summary>
  /// Field IDs 1 to 13 and their wire types are the contract between Read and Write and any peer.
  /// Renaming a property leaves the stream unchanged, but changing an ID or a type in one method
  /// and not the other makes values be skipped on the way in.
  /// </summary>
  [Serializable]
  internal class LayerData : TBase
    {
      /// <summary>
      /// Backing fields hold the raw values only. Assigning one directly bypasses the setter, so
      /// its __isset flag stays down and Write leaves the value out. Go through the properties.
      /// </summary>
      private int _uniqueId;
      private ControlFileSettings _controlFileSettings;
      private LayerSettings _layerSettings;
      private Rectangle _originalArtworkSize;
      private Dictionary<PenColor, ColorUsage> _colors;
      private List<Fiducial> _fiducials;
      private string _svgPreviewUrl;
      private string _workInProgress;
      private double _lastJobDurationSeconds;
      private Dictionary<PenColor, EstimationResult> _minimumJobDuration;
      private Dictionary<PenColor, DetailedEstimationResult> _estimatedJobDuration;
      private List<int> _layers;
      private int _controlFileId;

      /// <summary>
      /// Public and mutable. Clearing a flag here makes Write and ToString skip that property even
      /// though its value stays in place. Raising a flag for a reference property that is null
      /// still writes nothing, because Write also checks for null.
      /// </summary>
      public Isset __isset;

      public int UniqueId
      {
        get
        {
          return _uniqueId;
        }
        set
        {
          // Every setter in this class raises its flag before storing. For a value type like this
          // one there is no null, so the flag alone decides whether it is written. Assigning 0
          // still raises it and 0 goes out, which tells an explicit zero apart from an id that was
          // never set.
          __isset.uniqueId = true;
          this._uniqueId = value;
        }
      }

      public ControlFileSettings ControlFileSettings
      {
        get
        {
          return _controlFileSettings;
        }
        set
        {
          __isset.controlFileSettings = true;
          this._controlFileSettings = value;
        }
      }

      public LayerSettings LayerSettings
      {
        get
        {
          return _layerSettings;
        }
        set
        {
          __isset.layerSettings = true;
          this._layerSettings = value;
        }
      }

      public Rectangle OriginalArtworkSize
      {
        get
        {
          return _originalArtworkSize;
        }
        set
        {
          __isset.originalArtworkSize = true;
          this._originalArtworkSize = value;
        }
      }

      /// <summary>
      /// Maps each PenColor key to a ColorUsage value. On the wire both are plain 32-bit integers,
      /// as the casts in Read and Write show.
      /// </summary>
      public Dictionary<PenColor, ColorUsage> Colors
      {
        get
        {
          return _colors;
        }
        set
        {
          __isset.colors = true;
          this._colors = value;
        }
      }

      public List<Fiducial> Fiducials
      {
        get
        {
          return _fiducials;
        }
        set
        {
          __isset.fiducials = true;
          this._fiducials = value;
        }
      }

      public string SvgPreviewUrl
      {
        get
        {
          return _svgPreviewUrl;
        }
        set
        {
          __isset.svgPreviewUrl = true;
          this._svgPreviewUrl = value;
        }
      }

      public string WorkInProgress
      {
        get
        {
          return _workInProgress;
        }
        set
        {
          __isset.workInProgress = true;
          this._workInProgress = value;
        }
      }

      /// <summary>
      /// A double with no null, so like UniqueId and ControlFileId it is written whenever its flag
      /// is up, including a value of 0.
      /// </summary>
      public double LastJobDurationSeconds
      {
        get
        {
          return _lastJobDurationSeconds;
        }
        set
        {
          __isset.lastJobDurationSeconds = true;
          this._lastJobDurationSeconds = value;
        }
      }

      /// <summary>
      /// Keyed by PenColor like Colors, but each value is a nested EstimationResult struct that
      /// serialises itself.
      /// </summary>
      public Dictionary<PenColor, EstimationResult> MinimumJobDuration
      {
        get
        {
          return _minimumJobDuration;
        }
        set
        {
          __isset.minimumJobDuration = true;
          this._minimumJobDuration = value;
        }
      }

      public Dictionary<PenColor, DetailedEstimationResult> EstimatedJobDuration
      {
        get
        {
          return _estimatedJobDuration;
        }
        set
        {
          __isset.estimatedJobDuration = true;
          this._estimatedJobDuration = value;
        }
      }

      /// <summary>
      /// A list of plain integers, kept in the order given, duplicates included.
      /// </summary>
      public List<int> Layers
      {
        get
        {
          return _layers;
        }
        set
        {
          __isset.layers = true;
          this._layers = value;
        }
      }

      public int ControlFileId
      {
        get
        {
          return _controlFileId;
        }
        set
        {
          __isset.controlFileId = true;
          this._controlFileId = value;
        }
      }


      /// <summary>
      /// One flag per property. A struct's bool fields default to false, so all flags are down
      /// after construction.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool uniqueId;
        public bool controlFileSettings;
        public bool layerSettings;
        public bool originalArtworkSize;
        public bool colors;
        public bool fiducials;
        public bool svgPreviewUrl;
        public bool workInProgress;
        public bool lastJobDurationSeconds;
        public bool minimumJobDuration;
        public bool estimatedJobDuration;
        public bool layers;
        public bool controlFileId;
      }

      /// <summary>
      /// Leaves every property unset and every collection null. Callers must assign Colors,
      /// Fiducials, Layers and the duration maps before adding to them, and a new instance writes
      /// only the stop marker.
      /// </summary>
      public LayerData() {
      }

      /// <summary>
      /// Fills this instance from the protocol's current struct. Nothing is reset first: fields
      /// absent from the stream keep whatever value and flag the instance already had. Reading into
      /// a reused object can therefore mix old and new data, while a fresh LayerData gives only
      /// what the stream holds.
      /// </summary>
      public void Read (TProtocol iprot)
      {
        // Counts one level of struct nesting on the protocol. The finally block undoes it even
        // when a nested Read throws, which keeps the depth counter balanced for later reads on the
        // same protocol.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          // Runs until the stop marker. Fields are dispatched by ID, so the order in which they
          // arrive does not matter.
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) { 
              break;
            }
            switch (field.ID)
            {
              // Each case checks the wire type as well as the ID. A known ID arriving with a
              // different type is skipped rather than read, and the property and its flag stay
              // untouched.
              case 1:
                if (field.Type == TType.I32) {
                  UniqueId = iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  // A new instance is created for each occurrence of the field. A repeated field
                  // therefore replaces the earlier value instead of merging into it.
                  ControlFileSettings = new ControlFileSettings();
                  ControlFileSettings.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.Struct) {
                  LayerSettings = new LayerSettings();
                  LayerSettings.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == TType.Struct) {
                  OriginalArtworkSize = new Rectangle();
                  OriginalArtworkSize.Read(iprot);
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 5:
                if (field.Type == TType.Map) {
                  {
                    // The dictionary is created before any entry is read. A map with zero entries
                    // still leaves Colors non-null and flagged, so Write will send it back as an
                    // empty map.
                    Colors = new Dictionary<PenColor, ColorUsage>();
                    TMap _map174 = iprot.ReadMapBegin();
                    for( int _i175 = 0; _i175 < _map174.Count; ++_i175)
                    {
                      PenColor _key176;
                      ColorUsage _val177;
                      // Both key and value are cast straight from the 32-bit integers with no
                      // range check here, so any integer the peer sends is accepted as is.
                      _key176 = (PenColor)iprot.ReadI32();
                      _val177 = (ColorUsage)iprot.ReadI32();
                      // Uses the indexer, not Add, so a repeated key raises no exception and the
                      // later entry wins. Example: entries with key 2 and values 1 then 3 leave
                      // one entry whose value is 3.
                      Colors[_key176] = _val177;
                    }
                    iprot.ReadMapEnd();
                  }
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 6:
                if (field.Type == TType.List) {
                  {
                    // Each element is read as a whole nested struct and appended, so the wire
                    // order of the list is kept.
                    Fiducials = new List<Fiducial>();
                    TList _list178 = iprot.ReadListBegin();
                    for( int _i179 = 0; _i179 < _list178.Count; ++_i179)
                    {
                      Fiducial _elem180;
                      _elem180 = new Fiducial();
                      _elem180.Read(iprot);
                      Fiducials.Add(_elem180);
                    }
                    iprot.ReadListEnd();
                  }
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 7:
                if (field.Type == TType.String) {
                  SvgPreviewUrl = iprot.ReadString();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 8:
                if (field.Type == TType.String) {
                  WorkInProgress = iprot.ReadString();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 9:
                if (field.Type == TType.Double) {
                  LastJobDurationSeconds = iprot.ReadDouble();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 10:
                if (field.Type == TType.Map) {
                  {
                    // Each entry reads its key as a 32-bit integer and then lets a new
                    // EstimationResult read itself from the same stream position. Key and value
                    // must stay in this order.
                    MinimumJobDuration = new Dictionary<PenColor, EstimationResult>();
                    TMap _map181 = iprot.ReadMapBegin();
                    for( int _i182 = 0; _i182 < _map181.Count; ++_i182)
                    {
                      PenColor _key183;
                      EstimationResult _val184;
                      _key183 = (PenColor)iprot.ReadI32();
                      _val184 = new EstimationResult();
                      _val184.Read(iprot);
                      MinimumJobDuration[_key183] = _val184;
                    }
                    iprot.ReadMapEnd();
                  }
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 11:
                if (field.Type == TType.Map) {
                  {
                    // Same pattern as MinimumJobDuration, but each value is a
                    // DetailedEstimationResult. A repeated key again keeps the last value read.
                    EstimatedJobDuration = new Dictionary<PenColor, DetailedEstimationResult>();
                    TMap _map185 = iprot.ReadMapBegin();
                    for( int _i186 = 0; _i186 < _map185.Count; ++_i186)
                    {
                      PenColor _key187;
                      DetailedEstimationResult _val188;
                      _key187 = (PenColor)iprot.ReadI32();
                      _val188 = new DetailedEstimationResult();
                      _val188.Read(iprot);
                      EstimatedJobDuration[_key187] = _val188;
                    }
                    iprot.ReadMapEnd();
                  }
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 12:
                if (field.Type == TType.List) {
                  {
                    // Integers are appended in stream order, so duplicates and order both survive
                    // a round trip.
                    Layers = new List<int>();
                    TList _list189 = iprot.ReadListBegin();
                    for( int _i190 = 0; _i190 < _list189.Count; ++_i190)
                    {
                      int _elem191;
                      _elem191 = iprot.ReadI32();
                      Layers.Add(_elem191);
                    }
                    iprot.ReadListEnd();
                  }
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 13:
                if (field.Type == TType.I32) {
                  ControlFileId = iprot.ReadI32();
                } else { 
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Unknown IDs are skipped by their wire type. This lets the class read streams from
              // peers that send fields it does not know, without losing its place.
              default: 
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // ReadFieldEnd follows every field, skipped ones included, so the protocol stays in
            // step with the field framing.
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
      /// Writes fields in ascending ID order, each only if its flag is set and, for reference
      /// types, its value is non-null. Example: with only UniqueId = 7 and ControlFileId = 3
      /// assigned, the output holds field 1, field 13 and the stop marker.
      /// </summary>
      public void Write(TProtocol oprot) {
        // Mirrors the depth tracking in Read. The finally block restores the counter if any nested
        // Write throws.
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("LayerData");
          oprot.WriteStructBegin(struc);
          // One TField is reused for every field. Name, Type and ID are all overwritten before
          // each WriteFieldBegin, so nothing carries over from the previous field.
          TField field = new TField();
          if (__isset.uniqueId) {
            field.Name = "uniqueId";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(UniqueId);
            oprot.WriteFieldEnd();
          }
          // Both tests are needed: a flagged but null reference is left out without error, and a
          // receiver using this class's Read then leaves that property unset.
          if (ControlFileSettings != null && __isset.controlFileSettings) {
            field.Name = "controlFileSettings";
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            ControlFileSettings.Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (LayerSettings != null && __isset.layerSettings) {
            field.Name = "layerSettings";
            field.Type = TType.Struct;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            LayerSettings.Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (OriginalArtworkSize != null && __isset.originalArtworkSize) {
            field.Name = "originalArtworkSize";
            field.Type = TType.Struct;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            OriginalArtworkSize.Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (Colors != null && __isset.colors) {
            field.Name = "colors";
            field.Type = TType.Map;
            field.ID = 5;
            oprot.WriteFieldBegin(field);
            {
              // The map header declares I32 keys and I32 values and gives the entry count up
              // front. The loop must write exactly Colors.Count pairs, so the dictionary must not
              // be changed while Write is running; doing so throws during enumeration.
              oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, Colors.Count));
              foreach (PenColor _iter192 in Colors.Keys)
              {
                oprot.WriteI32((int)_iter192);
                // Each value is looked up by key and cast back to int, matching the casts in Read.
                oprot.WriteI32((int)Colors[_iter192]);
              }
              oprot.WriteMapEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (Fiducials != null && __isset.fiducials) {
            field.Name = "fiducials";
            field.Type = TType.List;
            field.ID = 6;
            oprot.WriteFieldBegin(field);
            {
              // The element type is declared as Struct and the count taken from Fiducials.Count.
              // Each Fiducial then writes itself through its own Write.
              oprot.WriteListBegin(new TList(TType.Struct, Fiducials.Count));
              foreach (Fiducial _iter193 in Fiducials)
              {
                _iter193.Write(oprot);
              }
              oprot.WriteListEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (SvgPreviewUrl != null && __isset.svgPreviewUrl) {
            field.Name = "svgPreviewUrl";
            field.Type = TType.String;
            field.ID = 7;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(SvgPreviewUrl);
            oprot.WriteFieldEnd();
          }
          if (WorkInProgress != null && __isset.workInProgress) {
            field.Name = "workInProgress";
            field.Type = TType.String;
            field.ID = 8;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(WorkInProgress);
            oprot.WriteFieldEnd();
          }
          // Value-type fields have only the flag to check, because there is no null to test.
          if (__isset.lastJobDurationSeconds) {
            field.Name = "lastJobDurationSeconds";
            field.Type = TType.Double;
            field.ID = 9;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(LastJobDurationSeconds);
            oprot.WriteFieldEnd();
          }
          if (MinimumJobDuration != null && __isset.minimumJobDuration) {
            field.Name = "minimumJobDuration";
            field.Type = TType.Map;
            field.ID = 10;
            oprot.WriteFieldBegin(field);
            {
              // The header declares I32 keys and Struct values, so each EstimationResult must
              // write a complete struct after its key.
              oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, MinimumJobDuration.Count));
              foreach (PenColor _iter194 in MinimumJobDuration.Keys)
              {
                oprot.WriteI32((int)_iter194);
                MinimumJobDuration[_iter194].Write(oprot);
              }
              oprot.WriteMapEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (EstimatedJobDuration != null && __isset.estimatedJobDuration) {
            field.Name = "estimatedJobDuration";
            field.Type = TType.Map;
            field.ID = 11;
            oprot.WriteFieldBegin(field);
            {
              oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, EstimatedJobDuration.Count));
              foreach (PenColor _iter195 in EstimatedJobDuration.Keys)
              {
                oprot.WriteI32((int)_iter195);
                EstimatedJobDuration[_iter195].Write(oprot);
              }
              oprot.WriteMapEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (Layers != null && __isset.layers) {
            field.Name = "layers";
            field.Type = TType.List;
            field.ID = 12;
            oprot.WriteFieldBegin(field);
            {
              // Elements go out in list order as I32, the same type Read expects for field 12.
              oprot.WriteListBegin(new TList(TType.I32, Layers.Count));
              foreach (int _iter196 in Layers)
              {
                oprot.WriteI32(_iter196);
              }
              oprot.WriteListEnd();
            }
            oprot.WriteFieldEnd();
          }
          if (__isset.controlFileId) {
            field.Name = "controlFileId";
            field.Type = TType.I32;
            field.ID = 13;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(ControlFileId);
            oprot.WriteFieldEnd();
          }
          // The stop marker closes this struct. Read's loop depends on it to find the end,
          // including when LayerData sits inside another struct.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only flagged, non-null properties, using __first to put ", " between entries.
      /// Example: UniqueId = 7 and ControlFileId = 3 give "LayerData(UniqueId: 7, ControlFileId:
      /// 3)", and an instance with nothing set gives "LayerData()".
      /// </summary>
      public override string ToString() {
        StringBuilder __sb = new StringBuilder("LayerData(");
        bool __first = true;
        if (__isset.uniqueId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("UniqueId: ");
          __sb.Append(UniqueId);
        }
        if (ControlFileSettings != null && __isset.controlFileSettings) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFileSettings: ");
          __sb.Append(ControlFileSettings== null ? "<null>" : ControlFileSettings.ToString());
        }
        if (LayerSettings != null && __isset.layerSettings) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerSettings: ");
          __sb.Append(LayerSettings== null ? "<null>" : LayerSettings.ToString());
        }
        if (OriginalArtworkSize != null && __isset.originalArtworkSize) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("OriginalArtworkSize: ");
          __sb.Append(OriginalArtworkSize== null ? "<null>" : OriginalArtworkSize.ToString());
        }
        if (Colors != null && __isset.colors) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Colors: ");
          // Collections go through StringBuilder.Append(object), which uses their own ToString.
          // For List and Dictionary that is the type name, not the entries.
          __sb.Append(Colors);
        }
        if (Fiducials != null && __isset.fiducials) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Fiducials: ");
          __sb.Append(Fiducials);
        }
        if (SvgPreviewUrl != null && __isset.svgPreviewUrl) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SvgPreviewUrl: ");
          __sb.Append(SvgPreviewUrl);
        }
        if (WorkInProgress != null && __isset.workInProgress) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("WorkInProgress: ");
          __sb.Append(WorkInProgress);
        }
        if (__isset.lastJobDurationSeconds) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LastJobDurationSeconds: ");
          // The double is formatted with the current culture, so the decimal separator can differ
          // between machines.
          __sb.Append(LastJobDurationSeconds);
        }
        if (MinimumJobDuration != null && __isset.minimumJobDuration) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("MinimumJobDuration: ");
          __sb.Append(MinimumJobDuration);
        }
        if (EstimatedJobDuration != null && __isset.estimatedJobDuration) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("EstimatedJobDuration: ");
          __sb.Append(EstimatedJobDuration);
        }
        if (Layers != null && __isset.layers) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Layers: ");
          __sb.Append(Layers);
        }
        if (__isset.controlFileId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFileId: ");
          __sb.Append(ControlFileId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

    }
}
