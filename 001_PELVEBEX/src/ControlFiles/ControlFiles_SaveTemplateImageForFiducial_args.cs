/*
 * Packs the inputs of a SaveTemplateImageForFiducial call, three integers and a byte array, for a
 * Thrift protocol stream. Setters set matching flags in __isset, Write and ToString emit only
 * flagged members, and Read marks members by going through the same setters. The byte array is the
 * only reference-typed member, so it alone gets an extra null check before Write sends it.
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
    public class SaveTemplateImageForFiducial_args : TBase
    {
      private int _sessionId;
      private int _layerId;
      private int _fiducialIndex;
      /// <summary>
      /// The setter stores the array reference it is given, not a copy. Later changes to that array
      /// by its holder show up in what Write sends.
      /// </summary>
      private byte[] _templateImage;

      /// <summary>
      /// All flags start false. Assigning any value, including 0 or null, sets the flag.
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

      public int LayerId
      {
        get
        {
          return _layerId;
        }
        set
        {
          __isset.layerId = true;
          this._layerId = value;
        }
      }

      public int FiducialIndex
      {
        get
        {
          return _fiducialIndex;
        }
        set
        {
          __isset.fiducialIndex = true;
          this._fiducialIndex = value;
        }
      }

      public byte[] TemplateImage
      {
        get
        {
          return _templateImage;
        }
        set
        {
          __isset.templateImage = true;
          this._templateImage = value;
        }
      }

      public SaveTemplateImageForFiducial_args() {
      }

      public void Read (TProtocol iprot)
      {
        // Incremented before any reading and decremented in finally, so the protocol's depth
        // counter returns to its prior value even when a malformed stream throws partway through.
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
            // IDs 1 to 3 expect I32. ID 4 expects TType.String because Thrift carries binary data
            // under the string wire type, and ReadBinary returns the raw bytes.
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.I32) {
                  SessionId = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.I32) {
                  LayerId = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  FiducialIndex = iprot.ReadI32();
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == TType.String) {
                  TemplateImage = iprot.ReadBinary();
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
        try
        {
          TStruct struc = new TStruct("SaveTemplateImageForFiducial_args");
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
          if (__isset.layerId) {
            field.Name = "layerId";
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(LayerId);
            oprot.WriteFieldEnd();
          }
          if (__isset.fiducialIndex) {
            field.Name = "fiducialIndex";
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(FiducialIndex);
            oprot.WriteFieldEnd();
          }
          // Both checks are needed, because assigning null sets the flag, and without the null
          // test WriteBinary would receive a null array. Example: with TemplateImage = null and
          // the other three assigned, fields 1, 2 and 3 are written and then the stop marker.
          if (TemplateImage != null && __isset.templateImage) {
            field.Name = "templateImage";
            // The String type paired with WriteBinary matches the Read side, so peers decode field
            // 4 as bytes.
            field.Type = TType.String;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteBinary(TemplateImage);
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
        StringBuilder __sb = new StringBuilder("SaveTemplateImageForFiducial_args(");
        bool __first = true;
        // Example: with SessionId 4, LayerId 9 and nothing else assigned, the text is
        // SaveTemplateImageForFiducial_args(SessionId: 4, LayerId: 9).
        if (__isset.sessionId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("SessionId: ");
          __sb.Append(SessionId);
        }
        if (__isset.layerId) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerId: ");
          __sb.Append(LayerId);
        }
        if (__isset.fiducialIndex) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FiducialIndex: ");
          __sb.Append(FiducialIndex);
        }
        if (TemplateImage != null && __isset.templateImage) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("TemplateImage: ");
          __sb.Append(TemplateImage);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool sessionId;
        public bool layerId;
        public bool fiducialIndex;
        public bool templateImage;
      }
    }
  }
}
