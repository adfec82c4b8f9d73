/*
 * Holds the common identity of a database item as a name, a display name and a database source,
 * each wrapped in a container, and exposes them as data contract members. Cloning round-trips the
 * item through SerializationHelper. Equality compares the three wrapped values, with an optional
 * list of property names to skip.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using RALDATIA.ModelBase;

namespace RALDATIA.Database
{
  [DataContract]
  [KnownType(typeof(CrossSection))]
  public abstract class DbItem
  {
    private StringContainer  name;
    private StringContainer  displayName;
    private EnumContainer<EDatabaseSource> dbSource;

    public DbItem(string name, string displayName, EDatabaseSource dbSource)
    {
      Name               = new StringContainer(name);
      DisplayName        = new StringContainer(displayName);
      DbSource           = new EnumContainer<EDatabaseSource>(dbSource);
    }

    /// <summary>
    /// Uses the id as both name and display name, with the source set to EDatabaseSource.Void.
    /// </summary>
    public DbItem(string id)
      : this(id, id, EDatabaseSource.Void)
    {
    }

    /// <summary>
    /// Order values fix the sequence of Name, DisplayName and DbSource in the serialized contract.
    /// </summary>
    [DataMember(Order = 1)]
    public StringContainer Name
    {
      get { return name; }
      private set { name = value; }
    }

    [DataMember(Order = 2)]
    public StringContainer DisplayName
    {
      get { return displayName; }
      private set { displayName = value; }
    }

    [DataMember(Order = 3)]
    public EnumContainer<EDatabaseSource> DbSource
    {
      get { return dbSource; }
      private set { dbSource = value; }
    }

    [OnDeserialized]
    void onDeserialized(StreamingContext context)
    {
    }

    public override string ToString()
    {
      return Name.Value;
    }

    public virtual T Clone<T>()
    {
      // Serializes this instance to bytes, then deserializes them as T.
      using (var memStream = new MemoryStream(SerializationHelper.Serialize(this)))
        return SerializationHelper.Deserialize<T>(memStream);
    }

    public virtual DbItem Clone()
    {
      using (var memStream = new MemoryStream(SerializationHelper.Serialize(this)))
        return SerializationHelper.Deserialize<DbItem>(memStream);
    }

    /// <summary>
    /// Builds the copy by serialization, then overwrites the copy's three values with the
    /// arguments.
    /// </summary>
    public virtual T Clone<T>(string name, string displayName, EDatabaseSource dbSource)
    {
      using (var memStream = new MemoryStream(SerializationHelper.Serialize(this)))
      {
        var cloned = SerializationHelper.Deserialize<T>(memStream);
        var dbItem = cloned as DbItem;
        dbItem.Name.Value    = name;
        dbItem.DisplayName.Value = displayName;
        dbItem.DbSource.Value = dbSource;
        return cloned;
      }
    }

    /// <summary>
    /// Returns true only for another DbItem whose name, display name and source values all match.
    /// </summary>
    public virtual bool IsEqual(object obj)
    {
      if (obj == null)
        return false;

      var dbItem = obj as DbItem;
      if (dbItem != null)
        if (Name.Value.Equals(dbItem.Name.Value))
          if (DisplayName.Value.Equals(dbItem.DisplayName.Value))
            if (DbSource.Value == dbItem.DbSource.Value)
              return true;
            else
              return false;
          else
            return false;
        else
          return false;

      return false;
    }

    /// <summary>
    /// Names in exclude are matched against nameof results. For example, {"DisplayName"} makes two
    /// items that differ only in display name compare equal.
    /// </summary>
    public virtual bool IsEqual(object another, List<string> exclude)
    {
      if (another == null)
        return false;

      // A null exclude list raises GeneralException with ErrorCode.InvalidState.
      if (exclude == null)
        throw new GeneralException(
          ErrorCode.InvalidState,
          GetType().Name,
          nameof(IsEqual));

      var dbItem = another as DbItem;
      if (dbItem != null)
        if (exclude.Contains(nameof(Name)) || Name.Value.Equals(dbItem.Name.Value))
          if (exclude.Contains(nameof(DisplayName)) || DisplayName.Value.Equals(dbItem.DisplayName.Value))
            if (exclude.Contains(nameof(DbSource)) || DbSource.Value == dbItem.DbSource.Value)
              return true;
            else
              return false;
          else
            return false;
        else
          return false;

      return false;
    }

  }
}
