/*
 * Models a cross-section built from five dimensions: section height, flange width, web thickness,
 * flange thickness and root radius. Each dimension is stored as a CDoubleProp owned by the
 * profile. Every geometric and structural property is a closed-form expression in those
 * dimensions, with coefficients taken from IndexTable. Nothing is cached, so each read
 * re-evaluates its formula from the current dimension values, and a changed dimension shows up at
 * once in every derived value. InitLanguage registers the caption strings that the constructor
 * hands to the five properties.
 */
using App.Embedded;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database
{
	[LanguageClassAttribute()]
	public class CUCProfile : COpenProfile
	{
		/// <summary>
		/// Each dimension field is created once in the constructor with this profile as its parent,
		/// and the shown code never reassigns it.
		/// </summary>
		private CDoubleProp mHProp;
		private CDoubleProp mBProp;
		private CDoubleProp mTwProp;
		private CDoubleProp mTfProp;
		private CDoubleProp mRProp;

		#region Konstruktor

		/// <summary>
		/// The base is built first, then the five dimension properties. Each one gets a name
		/// string, three numeric table values, a caption string and a unit. Every caption index
		/// used here (3763, 3809, 8818, 8855, 3979) is the first argument of one of the first five
		/// registrations in InitLanguage.
		/// </summary>
		public CUCProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
			: base(aName, aCaption, aParent, aIndex, aFlags)
		{
			mHProp = new CDoubleProp(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3510), this, IndexTable.c3104266abb744d75f7cc0677a909f23d(2716), IndexTable.c3104266abb744d75f7cc0677a909f23d(2724), IndexTable.c3104266abb744d75f7cc0677a909f23d(2732), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3763), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3510), InstanceHolder452.c283b5baba80840766773ca39747f4854((EUnit)IndexTable.c2c834c06557f977a433adf66f8e6bc7b(2740)));
			mBProp = new CDoubleProp(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(4206), this, IndexTable.c3104266abb744d75f7cc0677a909f23d(2744), IndexTable.c3104266abb744d75f7cc0677a909f23d(2752), IndexTable.c3104266abb744d75f7cc0677a909f23d(2760), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3809), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(4206), InstanceHolder452.c283b5baba80840766773ca39747f4854((EUnit)IndexTable.c2c834c06557f977a433adf66f8e6bc7b(2768)));
			mTwProp = new CDoubleProp(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(9377), this, IndexTable.c3104266abb744d75f7cc0677a909f23d(2772), IndexTable.c3104266abb744d75f7cc0677a909f23d(2780), IndexTable.c3104266abb744d75f7cc0677a909f23d(2788), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8818), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(11404), InstanceHolder452.c283b5baba80840766773ca39747f4854((EUnit)IndexTable.c2c834c06557f977a433adf66f8e6bc7b(2796)));
			mTfProp = new CDoubleProp(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(9411), this, IndexTable.c3104266abb744d75f7cc0677a909f23d(2800), IndexTable.c3104266abb744d75f7cc0677a909f23d(2808), IndexTable.c3104266abb744d75f7cc0677a909f23d(2816), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8855), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(11431), InstanceHolder452.c283b5baba80840766773ca39747f4854((EUnit)IndexTable.c2c834c06557f977a433adf66f8e6bc7b(2824)));
			mRProp = new CDoubleProp(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(4212), this, IndexTable.c3104266abb744d75f7cc0677a909f23d(2828), IndexTable.c3104266abb744d75f7cc0677a909f23d(2836), IndexTable.c3104266abb744d75f7cc0677a909f23d(2844), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3979), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(4212), InstanceHolder452.c283b5baba80840766773ca39747f4854((EUnit)IndexTable.c2c834c06557f977a433adf66f8e6bc7b(2852)));
		}

		/// <summary>
		/// Registers seven pairs of string-table entries on the given language. The first five pair
		/// the dimension captions used in the constructor. The last two (11249, 11288) are not
		/// referenced elsewhere in this class.
		/// </summary>
		[LanguageInitMethod()]
		static void InitLanguage(CLanguage aLanguage)
		{
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3763), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3796));
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3809), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3842));
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8818), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3952));
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8855), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3886));
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(3979), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(8892));
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(11249), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(9172));
			SharedHolder58.cdd73245577fa7442e81be98d597f420d(aLanguage, StringTable.ccb0c353500998e9e00fa4d34181c3bc1(11288), StringTable.ccb0c353500998e9e00fa4d34181c3bc1(11327));
		}
		#endregion

		#region COpenProfile Overrides

		/// <summary>
		/// The profile type is a fixed IndexTable value cast to EProfileType, so it does not vary
		/// with the dimensions.
		/// </summary>
		public override EProfileType ProfileType
		{
			get { return (EProfileType)IndexTable.c2c834c06557f977a433adf66f8e6bc7b(2168); }
		}

		public CDoubleProp h_Prop
		{ get { return mHProp; } }
		public CDoubleProp b_Prop
		{ get { return mBProp; } }
		public CDoubleProp t_w_Prop
		{ get { return mTwProp; } }
		public CDoubleProp t_f_Prop
		{ get { return mTfProp; } }
		public CDoubleProp r_Prop
		{ get { return mRProp; } }

		/// <summary>
		/// Each of these five accessors reads the current value of its property through the same
		/// SharedHolder03 helper on every call.
		/// </summary>
		public double SectionHeight
		{ get { return SharedHolder03.cdd73245577fa7442e81be98d597f420d(mHProp); } }
		public double FlangeWidth
		{ get { return SharedHolder03.cdd73245577fa7442e81be98d597f420d(mBProp); } }
		public double WebThickness
		{ get { return SharedHolder03.cdd73245577fa7442e81be98d597f420d(mTwProp); } }
		public double FlangeThickness
		{ get { return SharedHolder03.cdd73245577fa7442e81be98d597f420d(mTfProp); } }
		public double RootRadius
		{ get { return SharedHolder03.cdd73245577fa7442e81be98d597f420d(mRProp); } }

		/// <summary>
		/// Passes web and flange thickness to a two-argument helper, so the result depends only on
		/// those two dimensions.
		/// </summary>
		public override double t_max
		{ get { return InstanceHolder13.c283b5baba80840766773ca39747f4854(WebThickness, FlangeThickness); } }
		#endregion

		#region Properties

		/// <summary>
		/// Sums three first-moment terms and divides by a helper evaluated on this profile: a
		/// full-height web strip (h·tw·tw/c), the flange outstands of width b − tw placed at tw +
		/// (b − tw)/c, and a fillet term in r². ElasticModulusZ uses it to locate the flange tip.
		/// </summary>
		protected double e_y
		{
			get
			{
				return (SectionHeight * WebThickness * WebThickness / IndexTable.c3104266abb744d75f7cc0677a909f23d(2172) + (FlangeWidth - WebThickness) * FlangeThickness * (WebThickness + (FlangeWidth - WebThickness) / IndexTable.c3104266abb744d75f7cc0677a909f23d(2180)) * IndexTable.c3104266abb744d75f7cc0677a909f23d(2188) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2196) * RootRadius * RootRadius * (WebThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2204) * RootRadius) * IndexTable.c3104266abb744d75f7cc0677a909f23d(2212)) / SingletonHolder029.cdd73245577fa7442e81be98d597f420d(this);
			}
		}
		/// <summary>
		/// FlangeArea uses FlangeLength rather than FlangeWidth. FlangeDistance is height minus one
		/// flange thickness, and WebArea is that distance times tw. For h = 200, tf = 10, tw = 8,
		/// FlangeDistance = 190 and WebArea = 1520. These three values feed only WarpingConstant.
		/// </summary>
		private double FlangeArea { get { return FlangeLength * FlangeThickness; } }
		private double FlangeDistance { get { return SectionHeight - FlangeThickness; } }
		private double WebArea { get { return FlangeDistance * WebThickness; } }
		#endregion

		#region Structural Properties

		/// <summary>
		/// The web strip is counted over the full height, and the flanges only over the outstand b
		/// − tw, so the overlap is not counted twice. For h = 200, tw = 8, b = 80, tf = 10, the web
		/// term is 1600 and the outstand product is 720 before its coefficient, plus a term
		/// proportional to r².
		/// </summary>
		public override double Area
		{ get { return SectionHeight * WebThickness + (FlangeWidth - WebThickness) * FlangeThickness * IndexTable.c3104266abb744d75f7cc0677a909f23d(2228) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2236) * RootRadius * RootRadius; } }

		/// <summary>
		/// Reading this throws the exception built from string 9970. Per-axis shear areas are
		/// available through A_vz and A_vy instead.
		/// </summary>
		public override double ShearArea
		{ get { throw InstanceHolder31.c283b5baba80840766773ca39747f4854(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(9970)); } }

		/// <summary>
		/// Web height between the flange mid-lines times web thickness. For h = 200, tf = 10, tw =
		/// 8 this gives 190 · 8 = 1520, the same value as WebArea.
		/// </summary>
		public double A_vz
		{ get { return (SectionHeight - FlangeThickness) * WebThickness; } }

		/// <summary>
		/// Scales flange thickness by a coefficient that includes a single-argument helper applied
		/// to a table constant. The factor b − tw/c is the same expression as FlangeLength.
		/// </summary>
		public double A_vy
		{ get { return IndexTable.c3104266abb744d75f7cc0677a909f23d(2244) / InstanceHolder48.c283b5baba80840766773ca39747f4854(IndexTable.c3104266abb744d75f7cc0677a909f23d(2252)) * IndexTable.c3104266abb744d75f7cc0677a909f23d(2260) * FlangeThickness * (FlangeWidth - WebThickness / IndexTable.c3104266abb744d75f7cc0677a909f23d(2268)); } }

		/// <summary>
		/// Adds the parts' own-axis terms (h³·tw, (b − tw)·tf³, r⁴) to distance-squared terms. The
		/// flanges sit at (h − tf) and the fillets at h/c − tf − c·r. It uses only the five
		/// dimensions, with no centroid helper.
		/// </summary>
		public override double MomentOfInertiaY
		{ get { return SectionHeight * SectionHeight * SectionHeight * WebThickness / IndexTable.c3104266abb744d75f7cc0677a909f23d(2276) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2284) * (FlangeWidth - WebThickness) * FlangeThickness * FlangeThickness * FlangeThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2292) * RootRadius * RootRadius * RootRadius * RootRadius + IndexTable.c3104266abb744d75f7cc0677a909f23d(2300) * FlangeThickness * (FlangeWidth - WebThickness) / IndexTable.c3104266abb744d75f7cc0677a909f23d(2308) * (SectionHeight - FlangeThickness) * (SectionHeight - FlangeThickness) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2316) * RootRadius * RootRadius * (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2324) - FlangeThickness - IndexTable.c3104266abb744d75f7cc0677a909f23d(2332) * RootRadius) * (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2340) - FlangeThickness - IndexTable.c3104266abb744d75f7cc0677a909f23d(2348) * RootRadius); }
		}

		/// <summary>
		/// Same pattern about the other axis. Each part's own term is added to its area times the
		/// squared distance between its centroid (tw/c, tw + (b − tw)/c, tw + c·r) and the value of
		/// SingletonHolder142 for this profile. That value is evaluated six times per read.
		/// </summary>
		public override double MomentOfInertiaZ
		{ get { return WebThickness * WebThickness * WebThickness * SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2356) + (FlangeWidth - WebThickness) * (FlangeWidth - WebThickness) * (FlangeWidth - WebThickness) * FlangeThickness * IndexTable.c3104266abb744d75f7cc0677a909f23d(2364) / IndexTable.c3104266abb744d75f7cc0677a909f23d(2372) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2380) * RootRadius * RootRadius * RootRadius * RootRadius + SectionHeight * WebThickness * (SingletonHolder142.cdd73245577fa7442e81be98d597f420d(this) - WebThickness / IndexTable.c3104266abb744d75f7cc0677a909f23d(2388)) * (SingletonHolder142.cdd73245577fa7442e81be98d597f420d(this) - WebThickness / IndexTable.c3104266abb744d75f7cc0677a909f23d(2396)) + (FlangeWidth - WebThickness) * IndexTable.c3104266abb744d75f7cc0677a909f23d(2404) * FlangeThickness * (WebThickness + (FlangeWidth - WebThickness) / IndexTable.c3104266abb744d75f7cc0677a909f23d(2412) - SingletonHolder142.cdd73245577fa7442e81be98d597f420d(this)) * (WebThickness + (FlangeWidth - WebThickness) / IndexTable.c3104266abb744d75f7cc0677a909f23d(2420) - SingletonHolder142.cdd73245577fa7442e81be98d597f420d(this)) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2428) * RootRadius * RootRadius * (WebThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2436) * RootRadius - SingletonHolder142.cdd73245577fa7442e81be98d597f420d(this))
			* (WebThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2444) * RootRadius - SingletonHolder142.cdd73245577fa7442e81be98d597f420d(this)); }
		}

		/// <summary>
		/// Returns a fixed table constant, independent of the dimensions.
		/// </summary>
		public override double ProductOfInertiaYZ
		{ get { return IndexTable.c3104266abb744d75f7cc0677a909f23d(2452); } }

		/// <summary>
		/// PrincipalInertia1 and PrincipalInertia2 each delegate to a helper that takes the whole
		/// profile.
		/// </summary>
		public override double PrincipalInertia1
		{ get { return InstanceHolder11.cdd73245577fa7442e81be98d597f420d(this); } }

		public override double PrincipalInertia2
		{ get { return SharedHolder22.cdd73245577fa7442e81be98d597f420d(this); } }

		/// <summary>
		/// Uses the same helper as PrincipalInertia1 and divides by the full SectionHeight. With a
		/// zero height, the double division yields infinity or NaN rather than an exception.
		/// </summary>
		public override double ElasticModulusY
		{ get { return IndexTable.c3104266abb744d75f7cc0677a909f23d(2460) * InstanceHolder11.cdd73245577fa7442e81be98d597f420d(this) / SectionHeight; }
		}

		/// <summary>
		/// Elastic modulus about z: the extreme fibre is the flange tip, FlangeWidth - e_y from the
		/// centroid.
		/// </summary>
		public override double ElasticModulusZ
		{ get { return IndexTable.c3104266abb744d75f7cc0677a909f23d(2468) * SharedHolder22.cdd73245577fa7442e81be98d597f420d(this) / (FlangeWidth - e_y); }
		}

		/// <summary>
		/// Sums a flange term b·tf·(h − tf), a web term in (h/c − tf)², and a fillet term. The
		/// fillet term is divided by (h/c − tf), which gives infinity or NaN when h/c equals tf.
		/// </summary>
		public override double PlasticModulusY
		{ get { return FlangeWidth * FlangeThickness * (SectionHeight - FlangeThickness) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2476) * WebThickness * (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2484) - FlangeThickness) * (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2492) - FlangeThickness) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2500) * RootRadius * RootRadius * (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2508) - FlangeThickness - IndexTable.c3104266abb744d75f7cc0677a909f23d(2516) * RootRadius) * (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2524) - FlangeThickness - IndexTable.c3104266abb744d75f7cc0677a909f23d(2532) * RootRadius) / (SectionHeight / IndexTable.c3104266abb744d75f7cc0677a909f23d(2540) - FlangeThickness); }
		}

		/// <summary>
		/// Throws the same exception as ShearArea, built from string 9970.
		/// </summary>
		public override double PlasticModulusZ
		{ get { throw InstanceHolder31.c283b5baba80840766773ca39747f4854(StringTable.ccb0c353500998e9e00fa4d34181c3bc1(9970)); } }

		/// <summary>
		/// Adds three contributions. The flanges give b·tf³ scaled by (c − c·tf/b), the web gives
		/// tw³·(h − c·tf), and a junction term combines r/tf and tw/tf with a two-argument helper.
		/// The divisions by FlangeThickness and FlangeWidth mean a zero value of either gives
		/// infinity or NaN.
		/// </summary>
		public override double TorsionalInertia
		{
			get
			{ return IndexTable.c3104266abb744d75f7cc0677a909f23d(2548) * FlangeWidth * FlangeThickness * FlangeThickness * FlangeThickness * (IndexTable.c3104266abb744d75f7cc0677a909f23d(2556) - IndexTable.c3104266abb744d75f7cc0677a909f23d(2564) * FlangeThickness / FlangeWidth) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2572) * WebThickness * WebThickness * WebThickness * (SectionHeight - IndexTable.c3104266abb744d75f7cc0677a909f23d(2580) * FlangeThickness) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2588) * (IndexTable.c3104266abb744d75f7cc0677a909f23d(2596) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2604) * RootRadius / FlangeThickness) * WebThickness / FlangeThickness * InstanceHolder252.c283b5baba80840766773ca39747f4854(IndexTable.c3104266abb744d75f7cc0677a909f23d(2612) * WebThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2620) * FlangeThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2628) * RootRadius - InstanceHolder48.c283b5baba80840766773ca39747f4854(IndexTable.c3104266abb744d75f7cc0677a909f23d(2636) * RootRadius * RootRadius + IndexTable.c3104266abb744d75f7cc0677a909f23d(2644) * WebThickness * FlangeThickness + IndexTable.c3104266abb744d75f7cc0677a909f23d(2652) * WebThickness * RootRadius + IndexTable.c3104266abb744d75f7cc0677a909f23d(2660) * FlangeThickness * RootRadius), IndexTable.c3104266abb744d75f7cc0677a909f23d(2668)); }
		}

		/// <summary>
		/// Combines FlangeLength², FlangeDistance² and FlangeArea. The ratio WebArea/FlangeArea
		/// appears in both the numerator and the denominator. A zero FlangeArea, which happens when
		/// tf = 0 or FlangeLength = 0, makes the result NaN or infinite.
		/// </summary>
		public double WarpingConstant
		{ get { return FlangeLength * FlangeLength * FlangeDistance * FlangeDistance / IndexTable.c3104266abb744d75f7cc0677a909f23d(2676) * FlangeArea * (IndexTable.c3104266abb744d75f7cc0677a909f23d(2684) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2692) * WebArea / FlangeArea) / (IndexTable.c3104266abb744d75f7cc0677a909f23d(2700) + IndexTable.c3104266abb744d75f7cc0677a909f23d(2708) * WebArea / FlangeArea); }
		}
		/// <summary>
		/// Flange width reduced by a fraction of web thickness. It is used by FlangeArea and
		/// WarpingConstant, and repeated inline in A_vy.
		/// </summary>
		private double FlangeLength { get { return FlangeWidth - WebThickness / IndexTable.c3104266abb744d75f7cc0677a909f23d(2220); } }
		#endregion

		#region Load Dimensions

		/// <summary>
		/// Height and Width return the stored section height and flange width unchanged.
		/// </summary>
		public override double Height
		{ get { return SectionHeight; } }

		public override double Width
		{ get { return FlangeWidth; } }
		#endregion
	}
}
