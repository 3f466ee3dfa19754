/*
 * Packs the arguments of WaitForStatusChange for a Thrift protocol: a session id under field ID 1
 * and a unique id under field ID 2, both 32-bit integers. Read fills them through their
 * properties, so each field it finds raises its Isset flag. Write sends only the flagged fields,
 * followed by the stop marker. Each method raises the protocol's recursion depth on entry and
 * lowers it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class WaitForStatusChange_args : TBase
    {
      private int _sessionId;
      private int _uniqueId;

      /// <summary>
      /// Presence flags for the two ints. A newly constructed instance has both flags down, so
      /// Write on it sends only the stop marker.
      /// </summary>
      public Isset __isset;

      public int SessionId
      {
        get
        {
          return _sessionId;
        }
        set
        {
          __isset.sessionId = true;
          this._sessionId = value;
        }
      }

      public int UniqueId
      {
        get
        {
          return _uniqueId;
        }
        set
        {
          __isset.uniqueId = true;
          this._uniqueId = value;
        }
      }

      public WaitForStatusChange_args() {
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
                // Only an I32 is accepted for field 1. Any other type is skipped by
                // TProtocolUtil.Skip, and SessionId keeps its previous value and flag.
                if (field.Type == TType.I32) {
                  SessionId = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.I32) {
                  UniqueId = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // Called for every field that was not Stop, kept or skipped, so the protocol stays
            // aligned with the next header.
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
          TStruct struc = new TStruct("WaitForStatusChange_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.sessionId) {
            field.Name = "sessionId";
            field.Type = TType.I32;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(SessionId);
            oprot.WriteFieldEnd();
          }
          // Checked independently of the previous field, so either id can be sent alone. Example:
          // UniqueId = 7 alone yields field 2 = 7 and then the stop marker.
          if (__isset.uniqueId) {
            field.Name = "uniqueId";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(UniqueId);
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
        StringBuilder __sb = new StringBuilder("WaitForStatusChange_args(");
        bool __first = true;
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.uniqueId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("UniqueId: ");
          __sb.Append(UniqueId);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool uniqueId;
      }
    }
  }
}
