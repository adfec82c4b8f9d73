using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Database {
	/// <summary>
	/// Base of the cross-section profiles: the section values every profile gives, in the
	/// program's units (mm, mm², mm⁴, ...).
	/// </summary>
	public abstract class CProfile : CGeometry {
		protected CProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
			: base(aName, aCaption, aParent, aIndex, aFlags) {
		}

		public abstract EProfileType ProfileType { get; }
		public abstract double Area { get; }
		public abstract double ShearArea { get; }
		public abstract double MomentOfInertiaY { get; }
		public abstract double MomentOfInertiaZ { get; }
		public abstract double ProductOfInertiaYZ { get; }
		public abstract double PrincipalInertia1 { get; }
		public abstract double PrincipalInertia2 { get; }
		public abstract double ElasticModulusY { get; }
		public abstract double ElasticModulusZ { get; }
		public abstract double PlasticModulusY { get; }
		public abstract double PlasticModulusZ { get; }
		public abstract double TorsionalInertia { get; }
		public abstract double Width { get; }
		public abstract double Height { get; }
		/// <summary>The largest plate thickness of the section.</summary>
		public abstract double t_max { get; }

		/// <summary>The larger principal moment of inertia, from I_y, I_z and I_yz of aProfile.</summary>
		protected static double I_11_2(CProfile aProfile) {
			double lMean = (aProfile.MomentOfInertiaY + aProfile.MomentOfInertiaZ) / 2;
			return lMean + PrincipalRadius(aProfile);
		}

		/// <summary>The smaller principal moment of inertia, from I_y, I_z and I_yz of aProfile.</summary>
		protected static double I_22_2(CProfile aProfile) {
			double lMean = (aProfile.MomentOfInertiaY + aProfile.MomentOfInertiaZ) / 2;
			return lMean - PrincipalRadius(aProfile);
		}

		private static double PrincipalRadius(CProfile aProfile) {
			double lHalfDiff = (aProfile.MomentOfInertiaY - aProfile.MomentOfInertiaZ) / 2;
			return System.Math.Sqrt(lHalfDiff * lHalfDiff + aProfile.ProductOfInertiaYZ * aProfile.ProductOfInertiaYZ);
		}
	}

	/// <summary>Base of the open profiles (I, H, U, T sections).</summary>
	public abstract class COpenProfile : CProfile {
		protected COpenProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
			: base(aName, aCaption, aParent, aIndex, aFlags) {
		}
	}
}
