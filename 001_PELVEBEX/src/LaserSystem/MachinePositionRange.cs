/*
 * Holds four optional Range values, for x, y and z in inches and r in radians, and moves them to
 * and from a Thrift protocol stream. Each property setter marks its Isset flag, and Write and
 * ToString emit a field only when it is both non-null and flagged, so a field never assigned or
 * read is left out. Read fills the properties through those same setters, so a decoded object's
 * flags match the fields the stream carried. Read and Write both wrap their work in the protocol's
 * recursion-depth counter and release it in a finally block, even when a read or write throws.
 */
namespace PELVEBEX.LaserSystem
{
  using System;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  
  [Serializable]
  internal class MachinePositionRange : TBase {
    private Range _xInches;
    private Range _yInches;
    private Range _zInches;
    private Range _rRadians;
    /// <summary>
    /// One flag per field, set only by the property setters and never cleared by this class, so
    /// assigning null later leaves the flag true while the null check still keeps the field out of
    /// Write.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool xInches;
      public bool yInches;
      public bool zInches;
      public bool rRadians;
    }
    
  
    public Range XInches {
      get {
        return _xInches;
      }
      set {
        __isset.xInches = true;
        this._xInches = value;
      }
    }
    
    public Range YInches {
      get {
        return _yInches;
      }
      set {
        __isset.yInches = true;
        this._yInches = value;
      }
    }
    
    public Range ZInches {
      get {
        return _zInches;
      }
      set {
        __isset.zInches = true;
        this._zInches = value;
      }
    }
    
    public Range RRadians {
      get {
        return _rRadians;
      }
      set {
        __isset.rRadians = true;
        this._rRadians = value;
      }
    }
    
    public MachinePositionRange() {
    }
      
    public void Read (TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Takes fields in whatever order the stream sends them until the Stop marker; if an ID
        // appears twice, the later Range replaces the earlier one.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A known ID with a non-struct wire type is skipped rather than rejected, so the
              // property and its flag stay as they were.
              if (field.Type == TType.Struct) {
                XInches = new Range();
                XInches.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                YInches = new Range();
                YInches.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                ZInches = new Range();
                ZInches.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                RRadians = new Range();
                RRadians.Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole by their type, so the stream stays positioned at the
            // next field header.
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
      try
      {
        TStruct struc = new TStruct("MachinePositionRange");
        oprot.WriteStructBegin(struc);
        // One TField instance serves every field; each block overwrites Name, Type and ID before
        // writing the header.
        TField field = new TField();
        if (XInches != null && __isset.xInches) {
          field.Name = "xInches";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          XInches.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (YInches != null && __isset.yInches) {
          field.Name = "yInches";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          YInches.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (ZInches != null && __isset.zInches) {
          field.Name = "zInches";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          ZInches.Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (RRadians != null && __isset.rRadians) {
          field.Name = "rRadians";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          RRadians.Write(oprot);
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends the reader's field loop, even when no field was written.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      System.Text.StringBuilder __sb = new System.Text.StringBuilder("MachinePositionRange(");
      // Puts a separator only between fields; with just YInches and RRadians set, the output is
      // MachinePositionRange(YInches: ..., RRadians: ...).
      bool __first = true;
      if (XInches != null && __isset.xInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("XInches: ");
        __sb.Append(XInches== null ? "<null>" : XInches.ToString());
      }
      if (YInches != null && __isset.yInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("YInches: ");
        __sb.Append(YInches== null ? "<null>" : YInches.ToString());
      }
      if (ZInches != null && __isset.zInches) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ZInches: ");
        __sb.Append(ZInches== null ? "<null>" : ZInches.ToString());
      }
      if (RRadians != null && __isset.rRadians) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RRadians: ");
        __sb.Append(RRadians== null ? "<null>" : RRadians.ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
