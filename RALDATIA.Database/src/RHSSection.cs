/*
 * Describes a rectangular hollow steel section by its outer height, outer width and one wall
 * thickness, each held in a bounded container, and works out its section properties fresh on every
 * read, with nothing cached. The corner radii come from the thickness and the finishing type. They
 * feed private spandrel helpers that correct the area, second moments and section moduli from
 * sharp to rounded corners. The torsion values combine the midline perimeter and enclosed area of
 * the wall. The constructor and the deserialization hook both set each container's range to 0.02
 * to 40000.
 */
using RALDATIA.ModelBase;
using System;
using System.Runtime.Serialization;

namespace RALDATIA.Database
{
	[DataContract]
	public class RHSSection : CrossSection
	{
		#region Properties

		[DataMember(Order = 1)]
		public DoubleContainer HeightContainer { get; protected set; }

		[DataMember(Order = 2)]
		public DoubleContainer WidthContainer { get; protected set; }

		[DataMember(Order = 3)]
		public DoubleContainer ThicknessContainer { get; private set; }

		public override double Height
		{
			get { return HeightContainer.Value; }
		}

		public override double Width
		{
			get { return WidthContainer.Value; }
		}

		public double Thickness
		{
			get { return ThicknessContainer.Value; }
		}

		/// <summary>
		/// All four walls share one thickness, so the thickest wall is simply t.
		/// </summary>
		public override double max_t
		{
			get { return ThicknessContainer.Value; }
		}

		public override ESectionType SectionType
		{
			get { return ESectionType.RHS; }
		}

		public bool IsSquare
		{
			// An exact floating point comparison, so sizes that differ by rounding noise count as
			// not square.
			get { return HeightContainer.Value == WidthContainer.Value; }
		}

		public double RadiusOuter
		{
			// The radius depends on both thickness and finishing type. Cold formed bands (EN 10219-2)
			// are t <= 6, then t <= 10, then above; hot finished (EN 10210-2) is 1.5 t. Any other
			// finishing type throws, and so does every property built on the radii.
			get
			{
				if (this.FinishingType == EFinishingType.ColdFormed)
				{
					if (ThicknessContainer.Value <= 6)
						return 2.0 * ThicknessContainer.Value;
					else if (ThicknessContainer.Value <= 10)
						return 2.5 * ThicknessContainer.Value;
					else
						return 3.0 * ThicknessContainer.Value;
				}
				else if (this.FinishingType == EFinishingType.HotFinished)
					return 1.5 * ThicknessContainer.Value;
				else
					throw new ArgumentException("Selected finishing type is not valid.");
			}
		}

		/// <summary>
		/// Uses the same thickness bands and finishing types as the outer radius, and throws in the
		/// same cases. For cold formed sections the outer radius exceeds this one by exactly t in
		/// every band (t = 8 gives ri = 12, ro = 20). For hot finished sections the gap is 0.5 t.
		/// </summary>
		public double RadiusInner
		{
			get
			{
				if (this.FinishingType == EFinishingType.ColdFormed)
				{
					if (ThicknessContainer.Value <= 6)
						return 1.0 * ThicknessContainer.Value;
					else if (ThicknessContainer.Value <= 10)
						return 1.5 * ThicknessContainer.Value;
					else
						return 2.0 * ThicknessContainer.Value;
				}
				else if (this.FinishingType == EFinishingType.HotFinished)
					return 1.0 * ThicknessContainer.Value;
				else
					throw new ArgumentException("Selected finishing type is not valid.");
			}
		}

		public override double Area
		{
			// The straight wall area, minus the four outer corner spandrels, plus the four inner
			// ones, since each corner spandrel is (1 - pi/4) r^2. Example, hot finished 200 x 100
			// x 5: ro = 7.5 and ri = 5, so 2900 - 0.8584 * (56.25 - 25) = 2873.2.
			get { return 2.0 * ThicknessContainer.Value * (WidthContainer.Value + HeightContainer.Value - 2.0 * ThicknessContainer.Value) - (4.0 - System.Math.PI) * (RadiusOuter * RadiusOuter - RadiusInner * RadiusInner); }
		}

		public double ShearArea
		{
			// EN 1993-1-1, 6.2.6 (3): A h / (b + h) for a load parallel to the height.
			get { return Area * HeightContainer.Value / (HeightContainer.Value + WidthContainer.Value); }
		}

		/// <summary>
		/// Subtracts the inner rectangle from the outer rectangle, then corrects each corner. Four
		/// outer spandrels are removed and four inner spandrels are added back, each with its own
		/// inertia plus area times distance squared. Example, hot finished 200 x 100 x 5: the
		/// rectangles give 100 * 200^3 / 12 - 90 * 190^3 / 12 = 15,224,167 before the small corner
		/// terms.
		/// </summary>
		public override double MomentOfInertiaY
		{
			get
			{
				return WidthContainer.Value * HeightContainer.Value * HeightContainer.Value * HeightContainer.Value / 12.0
					- (WidthContainer.Value - 2.0 * ThicknessContainer.Value) * (HeightContainer.Value - 2.0 * ThicknessContainer.Value) * (HeightContainer.Value - 2.0 * ThicknessContainer.Value) * (HeightContainer.Value - 2.0 * ThicknessContainer.Value) / 12.0
					- 4.0 * (OuterCornerInertia + OuterCornerArea * OuterCornerDistanceY * OuterCornerDistanceY)
					+ 4.0 * (InnerCornerInertia + InnerCornerArea * InnerCornerDistanceY * InnerCornerDistanceY);
			}
		}

		/// <summary>
		/// Same build as MomentOfInertiaY with height and width swapped and the Z corner distances
		/// used.
		/// </summary>
		public override double MomentOfInertiaZ
		{
			get
			{
				return HeightContainer.Value * WidthContainer.Value * WidthContainer.Value * WidthContainer.Value / 12.0
					- (HeightContainer.Value - 2.0 * ThicknessContainer.Value) * (WidthContainer.Value - 2.0 * ThicknessContainer.Value) * (WidthContainer.Value - 2.0 * ThicknessContainer.Value) * (WidthContainer.Value - 2.0 * ThicknessContainer.Value) / 12.0
					- 4.0 * (OuterCornerInertia + OuterCornerArea * OuterCornerDistanceZ * OuterCornerDistanceZ)
					+ 4.0 * (InnerCornerInertia + InnerCornerArea * InnerCornerDistanceZ * InnerCornerDistanceZ);
			}
		}

		/// <summary>
		/// Divides by half the depth, the distance to the extreme fibre.
		/// </summary>
		public override double ElasticSectionModulusY
		{
			get { return 2.0 * MomentOfInertiaY / HeightContainer.Value; }
		}

		public override double ElasticSectionModulusZ
		{
			get { return 2.0 * MomentOfInertiaZ / WidthContainer.Value; }
		}

		/// <summary>
		/// The plastic modulus is area times distance summed about the axis, so each spandrel
		/// enters once, without any inertia of its own.
		/// </summary>
		public override double PlasticSectionModulusY
		{
			get
			{
				return WidthContainer.Value * HeightContainer.Value * HeightContainer.Value / 4.0
					- (WidthContainer.Value - 2.0 * ThicknessContainer.Value) * (HeightContainer.Value - 2.0 * ThicknessContainer.Value) * (HeightContainer.Value - 2.0 * ThicknessContainer.Value) / 4.0
					- 4.0 * OuterCornerArea * OuterCornerDistanceY
					+ 4.0 * InnerCornerArea * InnerCornerDistanceY;
			}
		}

		public override double PlasticSectionModulusZ
		{
			get
			{
				return HeightContainer.Value * WidthContainer.Value * WidthContainer.Value / 4.0
					- (HeightContainer.Value - 2.0 * ThicknessContainer.Value) * (WidthContainer.Value - 2.0 * ThicknessContainer.Value) * (WidthContainer.Value - 2.0 * ThicknessContainer.Value) / 4.0
					- 4.0 * OuterCornerArea * OuterCornerDistanceZ
					+ 4.0 * InnerCornerArea * InnerCornerDistanceZ;
			}
		}

		public override double TorsionalInertia
		{
			get
			{
				// A thin wall term t^3 p / 3 plus the closed cell term. Since 2 K Ah = 4 Ah^2 t /
				// p, the second term dominates for any real wall.
				return ThicknessContainer.Value * ThicknessContainer.Value * ThicknessContainer.Value * MidlinePerimeter / 3.0 + 2.0 * TorsionConstant * EnclosedArea;
			}
		}

		public double TorsionalModulus
		{
			get
			{
				// Divides by t + K / t, with the same K as the torsional inertia.
				return this.TorsionalInertia / (ThicknessContainer.Value + TorsionConstant / ThicknessContainer.Value);
			}
		}

		private double CornerRadius
		{
			get
			{
				// The mean of the two radii, which places the corner arc on the wall midline used
				// by the torsion helpers.
				return (RadiusOuter + RadiusInner) / 2.0;
			}
		}

		private double OuterCornerArea
		{
			get
			{
				// Area of the square r x r minus a quarter circle of radius r.
				return (1.0 - Math.PI / 4.0) * RadiusOuter * RadiusOuter;
			}
		}

		private double InnerCornerArea
		{
			get
			{
				return (1.0 - Math.PI / 4.0) * RadiusInner * RadiusInner;
			}
		}

		private double OuterCornerDistanceY
		{
			get
			{
				// The spandrel centroid lies (10 - 3 pi) / (12 - 3 pi) r, about 0.2234 r, in from
				// the outer edge. Subtracting this from h / 2 gives its lever arm about the Y
				// axis.
				return HeightContainer.Value / 2.0 - (10.0 - 3.0 * Math.PI) / (12.0 - 3.0 * Math.PI) * RadiusOuter;
			}
		}

		private double OuterCornerDistanceZ
		{
			get
			{
				return WidthContainer.Value / 2.0 - (10.0 - 3.0 * Math.PI) / (12.0 - 3.0 * Math.PI) * RadiusOuter;
			}
		}

		private double InnerCornerDistanceY
		{
			get
			{
				// Same as the outer distance, but measured from the inner face at (h - 2t) / 2 and
				// using the inner radius.
				return (HeightContainer.Value - 2.0 * ThicknessContainer.Value) / 2.0 - (10.0 - 3.0 * Math.PI) / (12.0 - 3.0 * Math.PI) * RadiusInner;
			}
		}

		private double InnerCornerDistanceZ
		{
			get
			{
				return (WidthContainer.Value - 2.0 * ThicknessContainer.Value) / 2.0 - (10.0 - 3.0 * Math.PI) / (12.0 - 3.0 * Math.PI) * RadiusInner;
			}
		}

		private double OuterCornerInertia
		{
			get
			{
				// Inertia of one spandrel about its own centroid; the coefficient works out to
				// about 0.00755, so the term is roughly 0.0075 r^4.
				return (1.0 / 3.0 - Math.PI / 16.0 - 1.0 / (9.0 * (4.0 - Math.PI))) * RadiusOuter * RadiusOuter * RadiusOuter * RadiusOuter;
			}
		}

		private double InnerCornerInertia
		{
			get
			{
				return (1.0 / 3.0 - Math.PI / 16.0 - 1.0 / (9.0 * (4.0 - Math.PI))) * RadiusInner * RadiusInner * RadiusInner * RadiusInner;
			}
		}

		private double MidlinePerimeter
		{
			get
			{
				// The midline rectangle has sides b - t and h - t, shortened by (4 - pi) rm at
				// each pair of corners. Example, hot finished 200 x 100 x 5 with rm = 6.25: 580 -
				// 10.73 = 569.27.
				return 2.0 * (WidthContainer.Value - ThicknessContainer.Value + (HeightContainer.Value - ThicknessContainer.Value)) - 2.0 * CornerRadius * (4.0 - Math.PI);
			}
		}

		private double EnclosedArea
		{
			get
			{
				// Same example: 95 * 195 - 39.06 * 0.8584 = 18491.5.
				return (WidthContainer.Value - ThicknessContainer.Value) * (HeightContainer.Value - ThicknessContainer.Value) - CornerRadius * CornerRadius * (4.0 - Math.PI);
			}
		}

		private double TorsionConstant
		{
			get
			{
				// A zero perimeter would divide by zero here, but the container minimum keeps the
				// dimensions above zero.
				return 2.0 * EnclosedArea * ThicknessContainer.Value / MidlinePerimeter;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// The second base argument is passed as an empty string. Each dimension gets the same 0.02
		/// to 40000 range.
		/// </summary>
		public RHSSection(string name, string displayName, string series, string size, EFinishingType finishingType, double h, double b, double t, string availMaterials, EDatabaseSource dbSource)
			: base(name, "", displayName, series, size, finishingType, availMaterials, dbSource)
		{
			this.HeightContainer = new DoubleContainer(h, 0.02, 40000.0, "");
			this.WidthContainer = new DoubleContainer(b, 0.02, 40000.0, "");
			this.ThicknessContainer = new DoubleContainer(t, 0.02, 40000.0, "");
		}
		#endregion

		#region Methods

		public override T Clone<T>()
		{
			// Forwards unchanged; the override only restates the generic clone for this type.
			return base.Clone<T>();
		}

		public override DbItem Clone()
		{
			// Clones as RHSSection so the copy keeps this subclass and its containers.
			return base.Clone<RHSSection>();
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			HeightContainer.MinValue = 0.02;
			HeightContainer.MaxValue = 40000.0;
			WidthContainer.MinValue = 0.02;
			WidthContainer.MaxValue = 40000.0;
			ThicknessContainer.MinValue = 0.02;
			ThicknessContainer.MaxValue = 40000.0;
		}
		#endregion
	}
}
