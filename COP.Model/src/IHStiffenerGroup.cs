/*
 * Holds a stiffener group's id, name, joint config id and stiffener list in serializable
 * containers. The constructor seeds every member, OnDeserialized refills any that stored data left
 * null, and Clone copies the group through a serialize/deserialize round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using RALDATIA.ModelBase;
using COP.Model;
using Singletons;

namespace COP.Model
{
	/// <summary>
	/// Groep van stiffeners
	/// </summary>
	[DataContract]
	public class IHStiffenerGroup
	{
		private IntContainer mInheritID;
		[DataMember]
		public IntContainer JointConfigID
		{
			get { return mInheritID; }
			private set { mInheritID = value; }
		}
		
		private IntContainer mID = new IntContainer(BinaryResources.ReadInt32(1888), "");
		[DataMember]
		public IntContainer ID
		{
			get { return mID; }
			private set { mID = value; }
		}
		private StringContainer mName = new StringContainer("");
		[DataMember]
		public StringContainer Name
		{
			get { return mName; }
			private set { mName = value; }
		}
		private ListContainer<IHStiffener> mStiffeners ;
		[DataMember]
		public ListContainer<IHStiffener> Stiffeners
		{
			get { return mStiffeners; }
			private set { mStiffeners = value; }
		}
		public string Caption 
		{
			// For example, id 3 and name "A" give "Group 3: A".
			get { return String.Format("Group {0}: {1}", ID.Value, Name.Value); }
		}
		public IHStiffenerGroup(int id, string name)
		{
			ID.Value = id;
			Name.Value = name;
			JointConfigID = new IntContainer(BinaryResources.ReadInt32(1892), "");
			Stiffeners = new ListContainer<IHStiffener>(null);
		}
		/// <summary>
		/// DataContract deserialization runs no constructor or field initializer, so members absent
		/// from stored data arrive null; each is rebuilt here so callers can read .Value safely.
		/// </summary>
		[OnDeserialized]
		void OnDeserialized(StreamingContext context)
		{
			if(ID==null)
			{
				ID = new IntContainer(BinaryResources.ReadInt32(1880), "");
			}
			if(JointConfigID==null)
			{
				JointConfigID = new IntContainer(BinaryResources.ReadInt32(1884), "");
			}
			if(Name == null)
			{
				Name = new StringContainer("");
			}
			if(Stiffeners== null)
			{
				Stiffeners = new ListContainer<IHStiffener>(new List <IHStiffener>());
			}
		}
		
		public override string ToString()
		{
			return StringResources.ReadString(808);
		}

		/// <summary>
		/// T must be IHStiffenerGroup or a subclass: otherwise the as-cast yields null and
		/// assigning the new ID throws.
		/// </summary>
		public virtual T Clone<T>(int id)
		{
			T copy;
			using (MemoryStream stream = new MemoryStream(SerializationHelper.Serialize(this)))
			{
				copy = SerializationHelper.Deserialize<T>(stream);
				(copy as IHStiffenerGroup).ID.Value = id;
			}
			return copy;
		}
	}
}
