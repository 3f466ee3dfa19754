/*
 * Holds one job-list record that is encoded and decoded with Thrift, together with a constant API
 * version. Every property setter marks a flag in the public `__isset` struct. `Write` and
 * `ToString` use those flags to decide which fields to emit, and for string and list fields they
 * also require a non-null value. `Read` goes through the same setters, so a decoded instance flags
 * exactly the fields that arrived with the expected wire type. `JobsConstants` builds its version
 * value once, in a static constructor.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace PELVEBEX.Jobs
{
  /// <summary>
  /// A Thrift struct whose fields are each optional on the wire. Presence is tracked separately
  /// from the value, so a field holding 0 or false can still be sent, and an unset field is left
  /// out entirely.
  /// </summary>
  [System.Serializable]
  internal class JobListItem : TBase, TAbstractBase
  {
    /// <summary>
    /// Backing fields for the properties. Assigning to them directly skips the matching `__isset`
    /// flag, so a value stored that way is neither written nor shown by `ToString`.
    /// </summary>
    private int _id;
    private string _name;
    private int _pageCount;
    private bool _isPermanent;
    private int _runCount;
    private double _runDurationSeconds;
    /// <summary>
    /// Travels as an I32 and is cast to and from the enum at the protocol boundary.
    /// </summary>
    private Fixture _fixtureType;
    /// <summary>
    /// The three timestamp strings are stored and sent as plain text; nothing here parses or
    /// validates their format.
    /// </summary>
    private string _creationTimeIso8601;
    private string _accessTimeIso8601;
    private string _modificationTimeIso8601;
    /// <summary>
    /// The setter stores the caller's list reference as is, so later changes to that list show up
    /// in what `Write` emits.
    /// </summary>
    private System.Collections.Generic.List<int> _materialIds;
    private string _thumbnailToken;
    /// <summary>
    /// This is a public field, so callers can clear a flag directly to leave a field out of `Write`
    /// without changing its value.
    /// </summary>
    public JobListItem.Isset __isset;

    public int Id
    {
      get
      {
        return this._id;
      }
      set
      {
        // The flag is set before the value is stored and is never cleared here. Assigning 0 still
        // counts as set, so field 1 is then written with value 0.
        this.__isset.id = true;
        this._id = value;
      }
    }

    public string Name
    {
      get
      {
        return this._name;
      }
      set
      {
        // A null assignment still sets the flag, but `Write` and `ToString` skip `Name` while it
        // is null.
        this.__isset.name = true;
        this._name = value;
      }
    }

    public int PageCount
    {
      get
      {
        return this._pageCount;
      }
      set
      {
        this.__isset.pageCount = true;
        this._pageCount = value;
      }
    }

    public bool IsPermanent
    {
      get
      {
        return this._isPermanent;
      }
      set
      {
        this.__isset.isPermanent = true;
        this._isPermanent = value;
      }
    }

    public int RunCount
    {
      get
      {
        return this._runCount;
      }
      set
      {
        this.__isset.runCount = true;
        this._runCount = value;
      }
    }

    public double RunDurationSeconds
    {
      get
      {
        return this._runDurationSeconds;
      }
      set
      {
        this.__isset.runDurationSeconds = true;
        this._runDurationSeconds = value;
      }
    }

    public Fixture FixtureType
    {
      get
      {
        return this._fixtureType;
      }
      set
      {
        this.__isset.fixtureType = true;
        this._fixtureType = value;
      }
    }

    public string CreationTimeIso8601
    {
      get
      {
        return this._creationTimeIso8601;
      }
      set
      {
        this.__isset.creationTimeIso8601 = true;
        this._creationTimeIso8601 = value;
      }
    }

    public string AccessTimeIso8601
    {
      get
      {
        return this._accessTimeIso8601;
      }
      set
      {
        this.__isset.accessTimeIso8601 = true;
        this._accessTimeIso8601 = value;
      }
    }

    public string ModificationTimeIso8601
    {
      get
      {
        return this._modificationTimeIso8601;
      }
      set
      {
        this.__isset.modificationTimeIso8601 = true;
        this._modificationTimeIso8601 = value;
      }
    }

    public System.Collections.Generic.List<int> MaterialIds
    {
      get
      {
        return this._materialIds;
      }
      set
      {
        this.__isset.materialIds = true;
        this._materialIds = value;
      }
    }

    public string ThumbnailToken
    {
      get
      {
        return this._thumbnailToken;
      }
      set
      {
        this.__isset.thumbnailToken = true;
        this._thumbnailToken = value;
      }
    }

    /// <summary>
    /// Starts with every flag false, so calling `Write` on a fresh instance emits only the struct
    /// framing and the stop marker.
    /// </summary>
    public JobListItem()
    {
    }

    /// <summary>
    /// Reads fields in any order until the Stop marker. Each known ID is accepted only with its
    /// expected type; otherwise the value is skipped. A field that repeats overwrites the earlier
    /// value.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Paired with the decrement in `finally`, so the protocol's depth counter stays balanced
      // even when reading throws partway through.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
            break;
          switch (field.ID)
          {
            case 1:
              // On a type mismatch the value is skipped rather than misread, and `Id` keeps its
              // previous value and flag.
              if (field.Type == TType.I32)
              {
                this.Id = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 2:
              if (field.Type == TType.String)
              {
                this.Name = iprot.ReadString();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                this.PageCount = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 4:
              if (field.Type == TType.Bool)
              {
                this.IsPermanent = iprot.ReadBool();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 5:
              if (field.Type == TType.I32)
              {
                this.RunCount = iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 6:
              if (field.Type == TType.Double)
              {
                this.RunDurationSeconds = iprot.ReadDouble();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 8:
              if (field.Type == TType.I32)
              {
                // A C# enum cast does not check the number, so any I32 is stored even if no named
                // `Fixture` member matches it.
                this.FixtureType = (Fixture) iprot.ReadI32();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 9:
              if (field.Type == TType.String)
              {
                this.CreationTimeIso8601 = iprot.ReadString();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 10:
              if (field.Type == TType.String)
              {
                this.AccessTimeIso8601 = iprot.ReadString();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 11:
              if (field.Type == TType.String)
              {
                this.ModificationTimeIso8601 = iprot.ReadString();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 12:
              if (field.Type == TType.List)
              {
                // Builds a fresh list, so a repeated field 12 replaces the earlier list instead of
                // appending to it.
                this.MaterialIds = new System.Collections.Generic.List<int>();
                TList list = iprot.ReadListBegin();
                // The element count comes from the list header on the wire, and exactly that many
                // I32 values are consumed.
                for (int index = 0; index < list.Count; ++index)
                {
                  int num = iprot.ReadI32();
                  this.MaterialIds.Add(num);
                }
                iprot.ReadListEnd();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            case 13:
              if (field.Type == TType.String)
              {
                this.ThumbnailToken = iprot.ReadString();
                break;
              }
              TProtocolUtil.Skip(iprot, field.Type);
              break;
            // IDs with no case here, such as 7 or any above 13, are skipped so that the stream
            // stays aligned on the next field.
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after every field, including skipped ones, so that each `ReadFieldBegin` is
          // matched.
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
    /// Emits flagged fields in ascending ID order and ends with a stop marker, which matches the
    /// loop in `Read`.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct("JobListItem");
        oprot.WriteStructBegin(tstruct);
        // One `TField` is reused; its name, type and ID are all overwritten before each
        // `WriteFieldBegin`.
        TField field = new TField();
        // Value-type fields are gated only by their flag, because they cannot be null.
        if (this.__isset.id)
        {
          field.Name = "id";
          field.Type = TType.I32;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.Id);
          oprot.WriteFieldEnd();
        }
        // Reference fields need both a non-null value and a set flag. For example, `Name` set to
        // null sends nothing for field 2.
        if (this.Name != null && this.__isset.name)
        {
          field.Name = "name";
          field.Type = TType.String;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.Name);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.pageCount)
        {
          field.Name = "pageCount";
          field.Type = TType.I32;
          field.ID = (short) 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.PageCount);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.isPermanent)
        {
          field.Name = "isPermanent";
          field.Type = TType.Bool;
          field.ID = (short) 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.IsPermanent);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.runCount)
        {
          field.Name = "runCount";
          field.Type = TType.I32;
          field.ID = (short) 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.RunCount);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.runDurationSeconds)
        {
          field.Name = "runDurationSeconds";
          field.Type = TType.Double;
          field.ID = (short) 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(this.RunDurationSeconds);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.fixtureType)
        {
          field.Name = "fixtureType";
          field.Type = TType.I32;
          field.ID = (short) 8;
          oprot.WriteFieldBegin(field);
          // Written as the enum's underlying integer, which is the form `Read` casts back.
          oprot.WriteI32((int) this.FixtureType);
          oprot.WriteFieldEnd();
        }
        if (this.CreationTimeIso8601 != null && this.__isset.creationTimeIso8601)
        {
          field.Name = "creationTimeIso8601";
          field.Type = TType.String;
          field.ID = (short) 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.CreationTimeIso8601);
          oprot.WriteFieldEnd();
        }
        if (this.AccessTimeIso8601 != null && this.__isset.accessTimeIso8601)
        {
          field.Name = "accessTimeIso8601";
          field.Type = TType.String;
          field.ID = (short) 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.AccessTimeIso8601);
          oprot.WriteFieldEnd();
        }
        if (this.ModificationTimeIso8601 != null && this.__isset.modificationTimeIso8601)
        {
          field.Name = "modificationTimeIso8601";
          field.Type = TType.String;
          field.ID = (short) 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.ModificationTimeIso8601);
          oprot.WriteFieldEnd();
        }
        if (this.MaterialIds != null && this.__isset.materialIds)
        {
          field.Name = "materialIds";
          field.Type = TType.List;
          field.ID = (short) 12;
          oprot.WriteFieldBegin(field);
          // The header carries the element type and the current `Count` before the elements, so a
          // reader knows how many I32 values follow.
          oprot.WriteListBegin(new TList(TType.I32, this.MaterialIds.Count));
          foreach (int materialId in this.MaterialIds)
            oprot.WriteI32(materialId);
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (this.ThumbnailToken != null && this.__isset.thumbnailToken)
        {
          field.Name = "thumbnailToken";
          field.Type = TType.String;
          field.ID = (short) 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.ThumbnailToken);
          oprot.WriteFieldEnd();
        }
        // This stop marker is what ends the `Read` loop on the receiving side.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Uses the same selection as `Write`, with `first` controlling the separators. For example,
    /// with only `Id` = 5 and `Name` = "a" set, the result is "JobListItem(Id: 5, Name: a)"; with
    /// nothing set, it is "JobListItem()".
    /// </summary>
    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("JobListItem(");
      bool first = true;
      if (this.__isset.id)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("Id: ");
        stringBuilder.Append((object) this.Id);
      }
      if (this.Name != null && this.__isset.name)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("Name: ");
        stringBuilder.Append(this.Name);
      }
      if (this.__isset.pageCount)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("PageCount: ");
        stringBuilder.Append((object) this.PageCount);
      }
      if (this.__isset.isPermanent)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("IsPermanent: ");
        stringBuilder.Append((object) this.IsPermanent);
      }
      if (this.__isset.runCount)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("RunCount: ");
        stringBuilder.Append((object) this.RunCount);
      }
      if (this.__isset.runDurationSeconds)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("RunDurationSeconds: ");
        stringBuilder.Append((object) this.RunDurationSeconds);
      }
      if (this.__isset.fixtureType)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("FixtureType: ");
        stringBuilder.Append((object) this.FixtureType);
      }
      if (this.CreationTimeIso8601 != null && this.__isset.creationTimeIso8601)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("CreationTimeIso8601: ");
        stringBuilder.Append(this.CreationTimeIso8601);
      }
      if (this.AccessTimeIso8601 != null && this.__isset.accessTimeIso8601)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("AccessTimeIso8601: ");
        stringBuilder.Append(this.AccessTimeIso8601);
      }
      if (this.ModificationTimeIso8601 != null && this.__isset.modificationTimeIso8601)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("ModificationTimeIso8601: ");
        stringBuilder.Append(this.ModificationTimeIso8601);
      }
      if (this.MaterialIds != null && this.__isset.materialIds)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("MaterialIds: ");
        // `List<int>` does not override `ToString`, so this appends the list's type name rather
        // than its elements.
        stringBuilder.Append((object) this.MaterialIds);
      }
      if (this.ThumbnailToken != null && this.__isset.thumbnailToken)
      {
        if (!first)
          stringBuilder.Append(", ");
        first = false;
        stringBuilder.Append("ThumbnailToken: ");
        stringBuilder.Append(this.ThumbnailToken);
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    /// <summary>
    /// Holds one presence flag per property. It is a struct, so copying a `JobListItem.Isset` value
    /// yields flags that are independent of the instance.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool id;
      public bool name;
      public bool pageCount;
      public bool isPermanent;
      public bool runCount;
      public bool runDurationSeconds;
      public bool fixtureType;
      public bool creationTimeIso8601;
      public bool accessTimeIso8601;
      public bool modificationTimeIso8601;
      public bool materialIds;
      public bool thumbnailToken;
    }
  }
}

namespace PELVEBEX.Jobs
{
  /// <summary>
  /// Holds the API version value for this namespace.
  /// </summary>
  internal static class JobsConstants
  {
    /// <summary>
    /// A public static field that is not readonly, so any code can replace it after the static
    /// constructor has run.
    /// </summary>
    public static ApiVersion API_VERSION;

    /// <summary>
    /// Runs once, before the first access to `API_VERSION`, and sets major 98 and minor 0 through
    /// the `ApiVersion` properties.
    /// </summary>
    static JobsConstants()
    {
      ApiVersion apiVersion = new ApiVersion();
      apiVersion.Major = (short) 98;
      apiVersion.Minor = (short) 0;
      JobsConstants.API_VERSION = apiVersion;
    }
  }
}
