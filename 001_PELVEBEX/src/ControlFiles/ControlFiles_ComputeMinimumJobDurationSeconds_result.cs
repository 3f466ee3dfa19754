using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.ControlFiles
{
  internal partial class ControlFiles
  {
    [Serializable]
    public class ComputeMinimumJobDurationSeconds_result : TBase
    {
      private int _success;
      private PELVEBEX.LaserSystem.InterruptingError _interruptingError;
      private PELVEBEX.Users.NotLoggedIn _notLoggedIn;
      private ItemDoesNotExist _layerDoesNotExist;

      /// <summary>
      /// Presence flags. Write checks them in the order success, interruptingError, notLoggedIn,
      /// layerDoesNotExist, and setting one does not clear the others.
      /// </summary>
      public Isset __isset;

      public int Success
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

      public PELVEBEX.Users.NotLoggedIn NotLoggedIn
      {
        get
        {
          return _notLoggedIn;
        }
        set
        {
          __isset.notLoggedIn = true;
          this._notLoggedIn = value;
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

      public ComputeMinimumJobDurationSeconds_result() {
      }

      public void Read (TProtocol iprot)
      {
        // Depth is raised here because each error struct's own Read nests one level below. The
        // finally restores it on any exit.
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
              // The result value arrives under id 0. A Success of zero still sets its flag, so
              // presence, not value, tells a returned 0 apart from no result.
              case 0:
                if (field.Type == TType.I32) {
                  Success = iprot.ReadI32();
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
              // Error ids jump to 201 and 401. Any other id, including an error this reader has no
              // case for, falls to the default skip.
              case 201:
                if (field.Type == TType.Struct) {
                  NotLoggedIn = new PELVEBEX.Users.NotLoggedIn();
                  NotLoggedIn.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 401:
                if (field.Type == TType.Struct) {
                  LayerDoesNotExist = new ItemDoesNotExist();
                  LayerDoesNotExist.Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // ReadFieldEnd runs for every field, whether read or skipped, which keeps the protocol
            // positioned at the next field header.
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
          TStruct struc = new TStruct("ComputeMinimumJobDurationSeconds_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Only the first flagged member in this chain is written. If Success and NotLoggedIn are
          // both flagged, only Success goes out. If the first flagged member is a null error, the
          // chain still stops there and the struct carries no field at all.
          if (this.__isset.success) {
            field.Name = "Success";
            field.Type = TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(Success);
            oprot.WriteFieldEnd();
          } else if (this.__isset.interruptingError) {
            if (InterruptingError != null) {
              field.Name = "InterruptingError";
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              InterruptingError.Write(oprot);
              oprot.WriteFieldEnd();
            }
          } else if (this.__isset.notLoggedIn) {
            if (NotLoggedIn != null) {
              field.Name = "NotLoggedIn";
              field.Type = TType.Struct;
              field.ID = 201;
              oprot.WriteFieldBegin(field);
              NotLoggedIn.Write(oprot);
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
          }
          // The stop marker ends the struct whether or not a field was written, so an empty result
          // is still well formed on the wire.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder __sb = new StringBuilder("ComputeMinimumJobDurationSeconds_result(");
        bool __first = true;
        // Unlike Write, this shows every flagged member, so a result with two flags prints both,
        // e.g. ComputeMinimumJobDurationSeconds_result(Success: 30, NotLoggedIn: ...).
        if (__isset.success) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          __sb.Append(Success);
        }
        if (InterruptingError != null && __isset.interruptingError) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("InterruptingError: ");
          __sb.Append(InterruptingError== null ? "<null>" : InterruptingError.ToString());
        }
        if (NotLoggedIn != null && __isset.notLoggedIn) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("NotLoggedIn: ");
          __sb.Append(NotLoggedIn== null ? "<null>" : NotLoggedIn.ToString());
        }
        if (LayerDoesNotExist != null && __isset.layerDoesNotExist) {
          if(!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("LayerDoesNotExist: ");
          __sb.Append(LayerDoesNotExist== null ? "<null>" : LayerDoesNotExist.ToString());
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      /// <summary>
      /// Isset is a value type, so copying a result's __isset copies the flags rather than sharing
      /// them.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool interruptingError;
        public bool notLoggedIn;
        public bool layerDoesNotExist;
      }
    }
  }
}
