/*
 * Holds the GetRecipeList result, a list of RecipeListItem structs in field 0, and converts it to
 * and from a Thrift protocol. Read creates a new list and has each RecipeListItem read itself from
 * the same protocol. Write sends a list header with the element count, then has each item write
 * itself. The field is sent and printed only when __isset.success is true and the list is
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    [Serializable]
    public class GetRecipeList_result : Thrift.Protocol.TBase
    {
      public Materials.GetRecipeList_result.Isset __isset;

      private List<RecipeListItem> _success;
      public List<RecipeListItem> Success
      {
        get
        {
          return _success;
        }
        set
        {
          // Assigning null still raises the flag; Write's own null check keeps that from being
          // sent.
          __isset.success = true;
          _success = value;
        }
      }

      public GetRecipeList_result()
      {
      }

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
                if (field.Type == Thrift.Protocol.TType.List)
                {
                  {
                    // The list is replaced before any element is read. If an item's Read throws,
                    // Success keeps only the items read up to that point.
                    Success = new List<RecipeListItem>();
                    Thrift.Protocol.TList _list14 = iprot.ReadListBegin();
                    // Runs as many times as the count in the list header, so a count of 0 leaves
                    // an empty list that is still flagged as present.
                    for( int _i15 = 0; _i15 < _list14.Count; ++_i15)
                    {
                      RecipeListItem _elem16;
                      _elem16 = new RecipeListItem();
                      _elem16.Read(iprot);
                      Success.Add(_elem16);
                    }
                    iprot.ReadListEnd();
                  }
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
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("GetRecipeList_result");
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.success)
          {
            // Requires both the flag and a non-null list; otherwise only the Stop marker is
            // written.
            if (Success != null)
            {
              field.Name = "Success";
              field.Type = Thrift.Protocol.TType.List;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              {
                // The count in the header must equal the number of items the loop writes, so the
                // list must not be modified during Write.
                oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, Success.Count));
                foreach (RecipeListItem _iter17 in Success)
                {
                  _iter17.Write(oprot);
                }
                oprot.WriteListEnd();
              }
              oprot.WriteFieldEnd();
            }
          }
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
        StringBuilder __sb = new StringBuilder("GetRecipeList_result(");
        bool __first = true;
        if ((Success != null) && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("Success: ");
          // Appending a List<T> uses its ToString, which yields the type name, not the items.
          __sb.Append(Success);
        }
        __sb.Append(")");
        return __sb.ToString();
      }

      [Serializable]
      public partial struct Isset
      {
        public bool success;
      }
    }
  }
}
