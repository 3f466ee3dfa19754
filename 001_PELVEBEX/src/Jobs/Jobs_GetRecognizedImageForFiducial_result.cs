/*
 * Represents the reply of GetRecognizedImageForFiducial: a PositionAndImage success value under
 * field 0 or an ImageNotAvailable member under field 1. Setters flag each assignment in __isset,
 * and Read assigns members through those setters as fields arrive. Write sends at most one member,
 * chosen by flag, and ToString lists each flagged non-null member.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class GetRecognizedImageForFiducial_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Assignment flags for the two members, starting false and never cleared here.
      /// </summary>
      public Jobs.GetRecognizedImageForFiducial_result.Isset __isset;

      private PositionAndImage _success;
      public PositionAndImage Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          _success = value;
        }
      }

      private ImageNotAvailable _imageNotAvailable;
      public ImageNotAvailable ImageNotAvailable
      {
        get
        {
          return _imageNotAvailable;
        }
        set
        {
          __isset.imageNotAvailable = true;
          // Also flags on null, which makes Write emit no field for this member.
          _imageNotAvailable = value;
        }
      }

      public GetRecognizedImageForFiducial_result()
      {
      }

      /// <summary>
      /// Walks fields until Stop, building a nested struct for ID 0 or 1 when the wire type is
      /// Struct and skipping everything else. Flags from earlier reads or assignments persist.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == Thrift.Protocol.TType.Stop)
            {
              break;
            }

            switch (field.ID)
            {
              case 0:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  Success = new PositionAndImage();
                  Success.Read(iprot);
                }
                else
                {
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // The member is assigned, and flagged, before its own Read runs. If that nested
                  // Read throws, the flag is already set and the object is only partly filled.
                  ImageNotAvailable = new ImageNotAvailable();
                  ImageNotAvailable.Read(iprot);
                }
                else
                {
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
          // Undoes the depth increment on every exit path.
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetRecognizedImageForFiducial_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // success takes priority. If both flags are set, only field 0 is written. If success is
          // flagged but null, ImageNotAvailable is not considered and the struct is written empty.
          if (__isset.success)
          {
            if (Success != null)
            {
              field.Name = "success";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              Success.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.imageNotAvailable)
          {
            if (ImageNotAvailable != null)
            {
              field.Name = "ImageNotAvailable";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              ImageNotAvailable.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // Ends the struct for the reader's loop whether or not a member was written.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// With only ImageNotAvailable set, the result is
      /// GetRecognizedImageForFiducial_result(ImageNotAvailable: ...). With both set, both appear,
      /// separated by a comma.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("GetRecognizedImageForFiducial_result(");
        bool __first = true;
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success is null ? "<null>" : Success.ToString());
        }
        if ((ImageNotAvailable != null) && __isset.imageNotAvailable)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ImageNotAvailable: ");
          __sb.Append(ImageNotAvailable is null ? "<null>" : ImageNotAvailable.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
        public bool imageNotAvailable;
      }
    }
  }
}
