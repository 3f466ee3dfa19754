/*
 * Holds the reply to the save-template-image call, which carries no success value. A reply is
 * either empty or holds one of two error structs: ItemDoesNotExist from the ControlFiles namespace
 * at field 401, or FiducialIndexOutOfRange at field 402. Setters raise flags in __isset, and Read
 * builds whichever error structs arrive. Write sends at most one error, checking the control-file
 * error first. An instance with neither flag raised writes only the Stop marker, the only form the
 * reply takes without an error.
 */
using System;
using System.Text;

// ReSharper disable InconsistentNaming

namespace PELVEBEX.Jobs
{
  internal partial class Jobs
  {
    [Serializable]
    public class SaveTemplateImageForFiducial_result : Thrift.Protocol.TBase
    {
      /// <summary>
      /// Both flags start false; Write relies on them, not on whether the properties are non-null,
      /// to pick a branch.
      /// </summary>
      public Jobs.SaveTemplateImageForFiducial_result.Isset __isset;

      private PELVEBEX.ControlFiles.ItemDoesNotExist _controlFileDoesNotExist;
      public PELVEBEX.ControlFiles.ItemDoesNotExist ControlFileDoesNotExist
      {
        get
        {
          return _controlFileDoesNotExist;
        }
        set
        {
          // Assigning null still raises the flag; Write then emits nothing for it and does not
          // fall through to the other error.
          __isset.controlFileDoesNotExist = true;
          _controlFileDoesNotExist = value;
        }
      }

      private FiducialIndexOutOfRange _fiducialIndexOutOfRange;
      public FiducialIndexOutOfRange FiducialIndexOutOfRange
      {
        get
        {
          return _fiducialIndexOutOfRange;
        }
        set
        {
          __isset.fiducialIndexOutOfRange = true;
          _fiducialIndexOutOfRange = value;
        }
      }

      public SaveTemplateImageForFiducial_result()
      {
      }

      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // The counter is raised around the read so that nested error structs count toward the
        // depth limit; finally lowers it on every exit.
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
              // IDs 401 and 402 must match the numbers the peer uses; a struct arriving under any
              // other ID falls to the default and is skipped.
              case 401:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  // The error type lives in the ControlFiles namespace and is filled by its own
                  // Read method from the same protocol.
                  ControlFileDoesNotExist = new PELVEBEX.ControlFiles.ItemDoesNotExist();
                  ControlFileDoesNotExist.Read(iprot);
                }
                else
                {
                  // An ID 401 field that is not a struct is skipped, leaving
                  // ControlFileDoesNotExist and its flag as they were.
                  Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 402:
                if (field.Type == Thrift.Protocol.TType.Struct)
                {
                  FiducialIndexOutOfRange = new FiducialIndexOutOfRange();
                  FiducialIndexOutOfRange.Read(iprot);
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
          iprot.DecrementRecursionDepth();
        }
      }

      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SaveTemplateImageForFiducial_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // With both flags raised, only the control-file error is written and the index error is
          // dropped.
          if (__isset.controlFileDoesNotExist)
          {
            if (ControlFileDoesNotExist != null)
            {
              field.Name = "ControlFileDoesNotExist";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 401;
              oprot.WriteFieldBegin(field);
              ControlFileDoesNotExist.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (__isset.fiducialIndexOutOfRange)
          {
            if (FiducialIndexOutOfRange != null)
            {
              field.Name = "FiducialIndexOutOfRange";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 402;
              oprot.WriteFieldBegin(field);
              FiducialIndexOutOfRange.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // Stop ends the struct whether or not an error was written.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("SaveTemplateImageForFiducial_result(");
        bool __first = true;
        // ToString reports any error that is both flagged and non-null, so it can show both errors
        // where Write would send only one.
        if ((ControlFileDoesNotExist != null) && __isset.controlFileDoesNotExist)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFileDoesNotExist: ");
          __sb.Append(ControlFileDoesNotExist is null ? "<null>" : ControlFileDoesNotExist.ToString());
        }
        if ((FiducialIndexOutOfRange != null) && __isset.fiducialIndexOutOfRange)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("FiducialIndexOutOfRange: ");
          __sb.Append(FiducialIndexOutOfRange is null ? "<null>" : FiducialIndexOutOfRange.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool controlFileDoesNotExist;
        public bool fiducialIndexOutOfRange;
      }
    }
  }
}
