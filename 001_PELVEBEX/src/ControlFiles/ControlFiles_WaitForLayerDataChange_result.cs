/*
 * Holds the reply of WaitForLayerDataChange. It carries either a LayerData under field ID 0, an
 * InterruptingError under field ID 1, an ItemDoesNotExist under field ID 401, or a
 * ControlFileWasDeleted under field ID 402. Read keeps every listed field that arrives as a
 * struct, each through a property that raises its Isset flag, and skips other fields. Write emits
 * at most one of them, in the order Success, InterruptingError, LayerDoesNotExist,
 * ControlFileWasDeleted. ToString lists all flagged non-null fields.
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
    public class WaitForLayerDataChange_result : TBase
    {
      private LayerData _success;
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
      /// <summary>
      /// This field is typed as ItemDoesNotExist but exposed as LayerDoesNotExist. It is sent under
      /// ID 401 with the wire name LayerDoesNotExist.
      /// </summary>
      private ItemDoesNotExist _layerDoesNotExist;
      private ControlFileWasDeleted _controlFileWasDeleted;

      /// <summary>
      /// Read never clears flags. An instance reused for a second Read keeps the flags and values
      /// from the first Read for any field that is absent the second time.
      /// </summary>
      public Isset __isset;

      public LayerData Success
      {
        get
        {
          return _success;
        }
        set
        {
          __isset.success = true;
          this._success = value;
        }
      }

      public PELVEBEX.LaserSystem.InterruptingError InterruptingError
      {
        get
        {
          return _interruptingError;
        }
        set
        {
          __isset.interruptingError = true;
          this._interruptingError = value;
        }
      }

      public ItemDoesNotExist LayerDoesNotExist
      {
        get
        {
          return _layerDoesNotExist;
        }
        set
        {
          __isset.layerDoesNotExist = true;
          this._layerDoesNotExist = value;
        }
      }

      public ControlFileWasDeleted ControlFileWasDeleted
      {
        get
        {
          return _controlFileWasDeleted;
        }
        set
        {
          __isset.controlFileWasDeleted = true;
          this._controlFileWasDeleted = value;
        }
      }

      public WaitForLayerDataChange_result() {
      }

      /// <summary>
      /// Loops over field headers until Stop. ReadFieldEnd follows every non-stop field, whether
      /// kept or skipped, and ReadStructEnd closes the struct once the loop ends.
      /// </summary>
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
              // Each case creates a new object before reading, so a repeated field replaces the
              // earlier value instead of merging into it.
              case 0:
                if (field.Type == TType.Struct) {
                  Success = new LayerData();
                  Success.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  InterruptingError = new PELVEBEX.LaserSystem.InterruptingError();
                  InterruptingError.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // IDs 401 and 402 are matched exactly. An error under any other ID falls to the
              // default branch and is skipped, leaving all four flags as they were.
              case 401:
                if (field.Type == TType.Struct) {
                  LayerDoesNotExist = new ItemDoesNotExist();
                  LayerDoesNotExist.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 402:
                if (field.Type == TType.Struct) {
                  ControlFileWasDeleted = new ControlFileWasDeleted();
                  ControlFileWasDeleted.Read(iprot);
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
          TStruct struc = new TStruct("WaitForLayerDataChange_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Precedence example: if Read received both field 1 and field 402, both flags are up,
          // but this chain writes only InterruptingError under ID 1. A raised flag with a null
          // value also ends the chain, and later fields are then not written.
          if (this.__isset.success) {
            if (Success != null) {
              field.Name = "Success";
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              Success.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.layerDoesNotExist) {
            if (LayerDoesNotExist != null) {
              field.Name = "LayerDoesNotExist";
              field.Type = TType.Struct;
              field.ID = 401;
              oprot.WriteFieldBegin(field);
              LayerDoesNotExist.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.controlFileWasDeleted) {
            if (ControlFileWasDeleted != null) {
              field.Name = "ControlFileWasDeleted";
              field.Type = TType.Struct;
              field.ID = 402;
              oprot.WriteFieldBegin(field);
              ControlFileWasDeleted.Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          // Reached on every path, so even a result with nothing to send is a valid empty struct.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          // Balances the increment at entry whether or not a nested Write throws.
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("WaitForLayerDataChange_result(");
        bool __first = true;
        if (Success != null && __isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success== null ? "<null>" : Success.ToString());
        }
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        if (LayerDoesNotExist != null && __isset.layerDoesNotExist) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerDoesNotExist: ");
          __sb.Append(LayerDoesNotExist== null ? "<null>" : LayerDoesNotExist.ToString());
        }
        // These checks are separate ifs, so several fields can appear here even though Write sends
        // only the first flagged one.
        if (ControlFileWasDeleted != null && __isset.controlFileWasDeleted) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("ControlFileWasDeleted: ");
          __sb.Append(ControlFileWasDeleted== null ? "<null>" : ControlFileWasDeleted.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool interruptingError;
        public bool layerDoesNotExist;
        public bool controlFileWasDeleted;
      }
    }
  }
}
