/*
 * Serializable model data for structural node members and their eccentricity, with every value
 * wrapped in a container object from the model base library. MemberEccentricity holds a reference
 * system and an alignment and bounded offset for each axis. SNodeMember holds a member's name,
 * index, two node names, type, reference name and selection list, and SNodeBeam and SNodeColumn
 * add nothing to it. Deserialization hooks fill in values missing from stored data, and
 * SNodeMember.Clone makes deep copies by serializing and deserializing the object, then renaming
 * the result.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace COP.Model
{  
  [DataContract]
  public class MemberEccentricity
  {
    /// <summary>
    /// Shared bounds for all three offsets, applied at construction and again after
    /// deserialization.
    /// </summary>
    public const double MemberEccentricity_Offset_Min = -1.0; 
    public const double MemberEccentricity_Offset_Max = +1.0;

    [DataMember]
    public StringContainer Name { get; private set; } = new StringContainer("");

    [DataMember]
    public EnumContainer<EReferenceSystem> ReferenceSystem { get; private set; } 

    [DataMember]
    public EnumContainer<EAlign> AlignX { get; private set; }

    [DataMember]
    public DoubleContainer OffsetX { get; private set; }

    [DataMember]
    public EnumContainer<EAlign> AlignY { get; private set; }

    [DataMember]
    public DoubleContainer OffsetY { get; private set; }

    [DataMember]
    public EnumContainer<EAlign> AlignZ { get; private set; }

    [DataMember]
    public DoubleContainer OffsetZ { get; private set; }

    /// <summary>
    /// Offset direction in z direction
    /// </summary>
    [DataMember]
    public EnumContainer<EOffsetDirection> OffsetDirZ { get; private set; }

    [DataMember]
    [Obsolete("Member replaced by 'OffsetDirZ', 25.04.22/abc")]
    public EnumContainer<EOffsetDirection> VertOffsetDir { get; private set; }

    /// <summary>
    /// alignZ sets only the Z alignment; X and Y always start centered, ReferenceSystem starts
    /// local and OffsetDirZ starts down.
    /// </summary>
    public MemberEccentricity(string name, EAlign alignZ = EAlign.Center)
    {
      this.Name.Value = name;
      this.ReferenceSystem = new EnumContainer<EReferenceSystem>(EReferenceSystem.Local);

      this.AlignX = new EnumContainer<EAlign>(EAlign.Center);
      // Offsets start at zero and are bounded to MemberEccentricity_Offset_Min and
      // MemberEccentricity_Offset_Max (-1.0..+1.0).
      this.OffsetX = new DoubleContainer(0.0, MemberEccentricity_Offset_Min, MemberEccentricity_Offset_Max, "");

      this.AlignY = new EnumContainer<EAlign>(EAlign.Center);
      this.OffsetY = new DoubleContainer(0.0, MemberEccentricity_Offset_Min, MemberEccentricity_Offset_Max, "");

      this.AlignZ = new EnumContainer<EAlign>(alignZ);
      this.OffsetZ = new DoubleContainer(0.0, MemberEccentricity_Offset_Min, MemberEccentricity_Offset_Max, "");
      this.OffsetDirZ = new EnumContainer<EOffsetDirection>(EOffsetDirection.Down);
    }

    [OnDeserialized]
    void OnDeserializedMethod(StreamingContext context)
    {
      // Data saved without OffsetDirZ gets it converted from the VertOffsetDir value through
      // EnumHelper, so the vertical direction is kept.
      if(OffsetDirZ == null)
      {
        OffsetDirZ = EnumHelper.GetEOffsetDirection(VertOffsetDir.Value);
      }
      // The bounds are reset after loading, so offsets read back always carry the -1.0..+1.0
      // limits whatever bounds the deserialized containers hold.
      this.OffsetX.MinValue = MemberEccentricity_Offset_Min;
      this.OffsetX.MaxValue = MemberEccentricity_Offset_Max;
      this.OffsetY.MinValue = MemberEccentricity_Offset_Min;
      this.OffsetY.MaxValue = MemberEccentricity_Offset_Max;
      this.OffsetZ.MinValue = MemberEccentricity_Offset_Min;
      this.OffsetZ.MaxValue = MemberEccentricity_Offset_Max;
    }

    /// <summary>
    /// Copies values into the existing containers instead of replacing them. Name (which the
    /// member refers to) and the obsolete VertOffsetDir are not copied.
    /// </summary>
    public void Copy(MemberEccentricity another)
    {
      // another and every container on both objects must be non-null, or the copy throws part way
      // through.
      this.ReferenceSystem.Value = another.ReferenceSystem.Value;
      this.AlignX.Value = another.AlignX.Value;
      this.OffsetX.Value = another.OffsetX.Value;
      this.AlignY.Value = another.AlignY.Value;
      this.OffsetY.Value = another.OffsetY.Value;
      this.AlignZ.Value = another.AlignZ.Value;
      this.OffsetZ.Value = another.OffsetZ.Value;
      this.OffsetDirZ.Value = another.OffsetDirZ.Value;
    }
  }

  [DataContract]
  public class SNodeBeam : SNodeMember
  {
    /// <summary>
    /// Forwards everything to SNodeMember; the beam keeps no state of its own.
    /// </summary>
    public SNodeBeam(string name, int index, string connNode, string otherNode, EMemberType memberType, string refName = "", StringListContainer membersToBeSelected2 = null, string steelGradePlates = "")
      : base(name, index, connNode, otherNode, memberType, refName, membersToBeSelected2)
    {

    }

    [OnDeserialized]
    void OnDeserializedMethod(StreamingContext context)
    {

    }
  }


  [DataContract]
  public class SNodeColumn : SNodeMember
  {
    /// <summary>
    /// Forwards everything to SNodeMember; the column keeps no state of its own.
    /// </summary>
    public SNodeColumn(string name, int index, string connNode, string otherNode, EMemberType memberType, string refName = "", StringListContainer membersToBeSelected2 = null, string steelGradePlates = "")
      : base(name, index, connNode, otherNode, memberType, refName, membersToBeSelected2)
    {

    }

    [OnDeserialized]
    void OnDeserializedMethod(StreamingContext context)
    {

    }
  }

  /// <summary>
  /// KnownType lets the serializer write and read SNodeBeam and SNodeColumn where an SNodeMember is
  /// declared, which Clone needs when the object is a subclass.
  /// </summary>
  [DataContract]
  [KnownType(typeof(SNodeColumn))]
  [KnownType(typeof(SNodeBeam))]
  public class SNodeMember
  {
    [DataMember]
    public StringContainer Name { get; private set; }

    [DataMember]
    public IntContainer Index { get; private set; }

    [DataMember]
    public StringContainer ConnNode { get; private set; }

    [DataMember]
    public StringContainer OtherNode { get; private set; }
    
    [DataMember]
    public DataContainer<EMemberType> MemberType { get; private set; }

    [DataMember]
    public StringContainer RefName { get; private set; }

    /// <summary>
    /// Starts as a container of ECommon.EmptyStringList and is replaced only when the constructor
    /// receives a non-null list.
    /// </summary>
    [DataMember]
    public StringListContainer MembersToBeSelected2 { get; private set; } = new StringListContainer(ECommon.EmptyStringList);

    public SNodeMember(string name, int index, string connNode, string otherNode, EMemberType memberType, string refName = "",
      StringListContainer membersToBeSelected2 = null)
    {
      this.Name = new StringContainer(name);
      this.Index = new IntContainer(index, "");
      this.ConnNode = new StringContainer(connNode);
      this.OtherNode = new StringContainer(otherNode);
      this.MemberType = new DataContainer<EMemberType>(memberType);
      this.RefName = new StringContainer(refName);

      // The passed container itself is stored, so the caller and this member share the same
      // instance.
      if (membersToBeSelected2 != null)
      {
        this.MembersToBeSelected2 = membersToBeSelected2;
      }
    }

    [OnDeserialized]
    void OnDeserializedMethod(StreamingContext context)
    {
      // Data stored without Index gets ECommon.Undefined instead of leaving the property null.
      if (Index == null)
      {
        Index = new IntContainer(ECommon.Undefined, "");
      }
    }

    public override string ToString()
    {
      return "Structural Node";
    }

    /// <summary>
    /// T has to deserialize to an SNodeMember, or the cast before renaming fails. Example:
    /// beam.Clone&lt;SNodeBeam&gt;("B2") returns a separate SNodeBeam with the same nodes, type and
    /// lists but Name "B2".
    /// </summary>
    public virtual T Clone<T>(string name)
    {
      T clone;

      // The serialized bytes are wrapped in a stream that is disposed once Deserialize has read
      // it.
      using (System.IO.MemoryStream memStr = new System.IO.MemoryStream(SerializationHelper.Serialize(this)))
      {
        clone = SerializationHelper.Deserialize<T>(memStr);
      }

      ((SNodeMember)(object)clone).Name.Value = name;
      return clone;
    }
  }
}
