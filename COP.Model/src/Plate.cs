using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using RALDATIA.ModelBase;
using Singletons;

namespace COP.Model
{
	/// <summary>
	/// Algemene connectie plaat
	/// </summary>
	[DataContract]
	[KnownType(typeof(BoltedPlate))]
	public class Plate : Connection
	{
		/// <summary>
		/// Lengths are in meters, so the height runs from 10 mm to 2 m.
		/// </summary>
		public const double Plate_Height_Min = 0.010;
		public const double Plate_Height_Max = 2.0;

		public const double Plate_Width_Min = 0.010;
		public const double Plate_Width_Max = 1.000;

		public const double Plate_Thickness_Min = 0.005;
		public const double Plate_Thickness_Max = 0.100;

		/// <summary>
		/// The offset may be negative because GetOffsetZ can flip its sign anyway.
		/// </summary>
		public const double Plate_VertOffset_Min = -1.0;
		public const double Plate_VertOffset_Max = 1.0;

		public const double Plate_ThroatThickness_Min = 0.003;
		public const double Plate_ThroatThickness_Max = 0.030;


		private BoolContainer mIsAutoHeight;

		/// <summary>
		/// True if the height is determined automatically from geometry, e.g. boundary bolts
		/// </summary>
		[DataMember]
		public BoolContainer IsAutoHeight
		{
			get { return mIsAutoHeight; }
			private set { mIsAutoHeight = value; }
		}

		private DoubleContainer mHeight;

		/// <summary>
		/// Height in meters if decalred manually by user
		/// </summary>
		[DataMember]
		public DoubleContainer UserHeight
		{
			get { return mHeight; }
			private set { mHeight = value; }
		}

		private BoolContainer mIsAutoWidth;

		/// <summary>
		/// True if the width is determined automatically from geometry, e.g. boundary bolts
		/// </summary>
		[DataMember]
		public BoolContainer IsAutoWidth
		{
			get { return mIsAutoWidth; }
			private set { mIsAutoWidth = value; }
		}

		private DoubleContainer mWidth;

		/// <summary>
		/// Width in meters if declared manually by user
		/// </summary>
		[DataMember]
		public DoubleContainer UserWidth
		{
			get { return mWidth; }
			private set { mWidth = value; }
		}

		private DoubleContainer mThickness;

		/// <summary>
		/// Wall thickness in meters
		/// </summary>
		[DataMember]
		public DoubleContainer Thickness
		{
			get { return mThickness; }
			private set { mThickness = value; }
		}

		private StringContainer mSteelGrade;
		/// <summary>
		/// The steel grade to use in calculation 
		/// </summary>
		[DataMember]
		public StringContainer SteelGrade
		{
			get { return mSteelGrade; }
			private set { mSteelGrade = value; }
		}

		/// <summary>
		/// The steel grade in EC3 format to use in calculation 
		/// </summary>
		public string EC3SteelGrade
		{
			// Drops the text read from the resource, then keeps a fixed-position substring. This
			// throws if SteelGrade is shorter than start plus length, so an empty grade fails
			// here.
			get { return SteelGrade.Value.Replace(StringResources.ReadString(508), "").Substring(BinaryResources.ReadInt32(1896), BinaryResources.ReadInt32(1900)); }
		}

		private EnumContainer<EAlign> mAlignZ;
		/// <summary>
		/// Vertical alignment of the pate
		/// </summary>
		[DataMember]
		public EnumContainer<EAlign> AlignZ
		{
			get { return mAlignZ; }
			private set { mAlignZ = value; }
		}

		private DoubleContainer mOffsetBaseZ;
		/// <summary>
		/// Vertical offset for the base of the plate
		/// </summary>
		[DataMember]
		public DoubleContainer OffsetBaseZ
		{
			get { return mOffsetBaseZ; }
			private set { mOffsetBaseZ = value; }
		}

		/// <summary>
		/// Vertical offset of the plate centre
		/// </summary>
		public double OffsetZ
		{
			get { return GetOffsetZ(); }
		}

		/// <summary>
		/// Up keeps the stored offset and Down negates it. Auto keeps it only when AlignZ is
		/// neither the default value nor the value read from the resource, and negates it
		/// otherwise. With OffsetBaseZ 0.05, Down gives -0.05.
		/// </summary>
		private double GetOffsetZ()
		{
			switch (OffsetDirZ.Value)
			{
				case EOffsetDirection.Up:
					return OffsetBaseZ.Value;
				case EOffsetDirection.Down:
					return OffsetBaseZ.Value * -1;
				//Auto behaves either as up or down, depends on setting
				default:
				case EOffsetDirection.Auto:
					if (AlignZ.Value != default(EAlign) && (int)AlignZ.Value != BinaryResources.ReadInt32(1984))
						return OffsetBaseZ.Value;
					else
						return OffsetBaseZ.Value * -1;
			}
		}

		private EnumContainer<EOffsetDirection> mOffsetDirZ;
		/// <summary>
		/// Direction of vertical offset .
		/// </summary>
		[DataMember]
		public EnumContainer<EOffsetDirection> OffsetDirZ
		{
			get { return mOffsetDirZ; }
			private set { mOffsetDirZ = value; }
		}

		/// <summary>
		/// Zero defaults lie below the Min limits used for the containers; whatever the containers
		/// do with that is up to them.
		/// </summary>
		public Plate(int id, string name, double height = 0.0, double width = 0.0,
			double thickness = 0.0,	string steelGrade = ""):base(id, name)
		{
			IsAutoHeight = new BoolContainer(false);
			UserHeight = new DoubleContainer(height, Plate_Height_Min, Plate_Height_Max, "");
			IsAutoWidth = new BoolContainer(false);
			UserWidth = new DoubleContainer(width, Plate_Width_Min, Plate_Width_Max, "");
			Thickness = new DoubleContainer(thickness, Plate_Thickness_Min, Plate_Thickness_Max, "");
			SteelGrade = new StringContainer(steelGrade);

			AlignZ = new EnumContainer<EAlign>(EAlign.Center);
			OffsetBaseZ = new DoubleContainer(0.0, Plate_VertOffset_Min, Plate_VertOffset_Max, "");
			OffsetDirZ = new EnumContainer<EOffsetDirection>(EOffsetDirection.Auto);

		}

		/// <summary>
		/// Fills alignment and offset members missing from older files, then resets the min and max
		/// limits on the loaded containers. Saved limits are therefore replaced by the resource
		/// values on every load. The missing-member repair must come first so OffsetBaseZ is
		/// non-null when its limits are set.
		/// </summary>
		[OnDeserialized]
		void OnDeserialized(StreamingContext context)
		{
			if (AlignZ == null)
				AlignZ = new EnumContainer<EAlign>((EAlign)BinaryResources.ReadInt32(1904));
			if (OffsetDirZ == null)
				OffsetDirZ = new EnumContainer<EOffsetDirection>((EOffsetDirection)BinaryResources.ReadInt32(1908));
			if (OffsetBaseZ == null)
				OffsetBaseZ = new DoubleContainer(BinaryResources.ReadDouble(1912), "");

			UserHeight.MinValue = BinaryResources.ReadDouble(1920);
			UserHeight.MaxValue = BinaryResources.ReadDouble(1928);
			UserWidth.MinValue = BinaryResources.ReadDouble(1936);
			UserWidth.MaxValue = BinaryResources.ReadDouble(1944);
			Thickness.MinValue = BinaryResources.ReadDouble(1952);
			Thickness.MaxValue = BinaryResources.ReadDouble(1960);
			OffsetBaseZ.MinValue = BinaryResources.ReadDouble(1968);
			OffsetBaseZ.MaxValue = BinaryResources.ReadDouble(1976);
			
		}

		public override string ToString()
		{
			return StringResources.ReadString(841);
		}

		/// <summary>
		/// Clone this instance, the copy gets the new owner <paramref name="id"/>
		/// </summary>
		/// <param name="id">The new owner id</param>
		/// <returns></returns>
		public override Connection Clone(int id)
		{
			return Clone<Plate>(id);
		}
	}
}
