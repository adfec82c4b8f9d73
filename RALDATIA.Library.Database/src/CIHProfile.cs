using System;
using App.Embedded;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Database;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
namespace RALDATIA.Library.Database
{
	/// <summary>
	/// Eurocode 3 Produktionsprofile H-Profile
	/// </summary>
	[LanguageClass]
	public class CIHProfile : COpenProfile
	{
    #region static properties

    [LanguageInitMethod]
    private static void InitLanguage(CLanguage language)
    {
      // Each call registers a translatable caption and its text; the first keys match the caption
      // keys passed to the dimension properties in the constructor.
      SharedHolder58.Invoke(language, StringTable.GetString(3763), StringTable.GetString(3796));
      SharedHolder58.Invoke(language, StringTable.GetString(3809), StringTable.GetString(3842));
      SharedHolder58.Invoke(language, StringTable.GetString(8818), StringTable.GetString(3952));
      SharedHolder58.Invoke(language, StringTable.GetString(8855), StringTable.GetString(3886));
      SharedHolder58.Invoke(language, StringTable.GetString(3979), StringTable.GetString(8892));
      SharedHolder58.Invoke(language, StringTable.GetString(8905), StringTable.GetString(8938));
      SharedHolder58.Invoke(language, StringTable.GetString(8957), StringTable.GetString(9032));
      SharedHolder58.Invoke(language, StringTable.GetString(9045), StringTable.GetString(9120));
      SharedHolder58.Invoke(language, StringTable.GetString(9133), StringTable.GetString(9172));
      SharedHolder58.Invoke(language, StringTable.GetString(9257), StringTable.GetString(9296));
    }
		#endregion
		#region Field-Backings

		private CBoolProp m_IsWeldedSection_Prop;
		private CDoubleProp m_h_Prop;
		private CDoubleProp m_b_Prop;
		private CDoubleProp m_t_w_Prop;
		private CDoubleProp m_t_f_Prop;
		private CDoubleProp m_r_Prop;
    /// <summary>
    ///  weld throat thickness
    /// </summary>
    private CDoubleProp m_a_Prop;
    private CEnumProp m_ProductionType_Prop;

		#endregion

		#region Construction

		/// <summary>
		///  Empty Constructor
		/// </summary>
		/// <param name="aName">identification string</param>
		/// <param name="aCaption">descriptive Caption</param>
		/// <param name="aParent">parenting CalObject</param>
		/// <param name="aIndex">Storage Index</param>
		/// <param name="aFlags">Flags</param>
		public CIHProfile(string aName, string aCaption, CDataObj aParent,
		                  int aIndex, EDataObjFlags aFlags)
			: base(aName, aCaption, aParent, aIndex, aFlags)
		{

		  m_h_Prop = new CDoubleProp("h", this,
		                             IndexTable.GetDouble(1368),
		                             IndexTable.GetDouble(1376),
		                             IndexTable.GetDouble(1384),
		                             StringTable.GetString(3763),
		                             "h",
		                             InstanceHolder452.Invoke((EUnit)IndexTable.GetInt32(1392)));
		                             
		  m_b_Prop = new CDoubleProp("b", this,
		                             IndexTable.GetDouble(1396),
		                             IndexTable.GetDouble(1404),
		                             IndexTable.GetDouble(1412),
		                             StringTable.GetString(3809),
		                             "b",
		                             InstanceHolder452.Invoke((EUnit)IndexTable.GetInt32(1420)));
		                             
		  m_t_w_Prop = new CDoubleProp("t_w", this,
		                               IndexTable.GetDouble(1424),
		                               IndexTable.GetDouble(1432),
		                               IndexTable.GetDouble(1440),
		                               StringTable.GetString(8818),
		                               StringTable.GetString(9384),
		                               InstanceHolder452.Invoke((EUnit)IndexTable.GetInt32(1448)));
		                             
		  m_t_f_Prop = new CDoubleProp("t_f", this,
		                               IndexTable.GetDouble(1452),
		                               IndexTable.GetDouble(1460),
		                               IndexTable.GetDouble(1468),
		                               StringTable.GetString(8855),
		                               StringTable.GetString(9418),
		                               InstanceHolder452.Invoke((EUnit)IndexTable.GetInt32(1476)));
		                             
		  m_r_Prop = new CDoubleProp("r", this,
		                             IndexTable.GetDouble(1480),
		                             IndexTable.GetDouble(1488),
		                             IndexTable.GetDouble(1496),
		                             StringTable.GetString(3979),
		                             "r",
		                             InstanceHolder452.Invoke((EUnit)IndexTable.GetInt32(1504)));
		  m_a_Prop = new CDoubleProp("a", this,
		                             IndexTable.GetDouble(1508),
		                             IndexTable.GetDouble(1516),
		                             IndexTable.GetDouble(1524),
		                             StringTable.GetString(8905),
		                             "a",
		                             InstanceHolder452.Invoke((EUnit)IndexTable.GetInt32(1532)));
		                             
		  // IsWeldedSection is stored and editable but, in the shown code, is only written by the
		  // constructor and never read.
		  m_IsWeldedSection_Prop = new CBoolProp("IsWeldedSection", this, IndexTable.GetInt32(1536) != 0, "", "");
		  // The enum is stored as its member name, so renaming a member of EProductionType breaks
		  // stored values and the parse in ProductionType.
		  m_ProductionType_Prop = new CEnumProp("ProductionType", this, typeof (EProductionType),
		                                        ((EProductionType)IndexTable.GetInt32(1540)).ToString(), "", "");
		}

		/// <summary>
		///  Constructor for user specified section
		/// </summary>
		/// <param name="aName">identification string</param>
		/// <param name="aCaption">descriptive Caption</param>
		/// <param name="aParent">parenting CalObject</param>
		/// <param name="aIndex">Storage Index</param>
		/// <param name="aFlags">Flags</param>
		/// <param name="h">h</param>
		/// <param name="b">b</param>
		/// <param name="t_w">t_w</param>
		/// <param name="t_f">t_f</param>
		/// <param name="r">r</param>
		/// <param name="a">a</param>
		/// <param name="IsWeldedSection">IsWeldedSection</param>
		/// <param name="productionType">ProductionType</param>
		public CIHProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags,
		                  double h, double b, double t_w, double t_f, double r, double a, bool IsWeldedSection,
		                  EProductionType productionType)
			: this(aName, aCaption, aParent, aIndex, aFlags)
		{
			// These assignments run after the chained constructor has set every property to its
			// table default, so they override those defaults.
			m_h_Prop.Value = h;
			m_b_Prop.Value = b;
			m_t_w_Prop.Value = t_w;
			m_t_f_Prop.Value = t_f;
			m_r_Prop.Value = r;
			m_a_Prop.Value = a;
			m_IsWeldedSection_Prop.Value = IsWeldedSection;
			m_ProductionType_Prop.Value = productionType.ToString();
		}
		#endregion

    #region public properties
    public override EProfileType ProfileType
    {
      get { return EProfileType.IH; }
    }
    /// <summary>
    ///  Hight
    /// </summary>
    public CDoubleProp h_Prop
		{
			get { return m_h_Prop; }
		}
		/// <summary>
		///  Width
		/// </summary>
		public CDoubleProp b_Prop
		{
			get { return m_b_Prop; }
		}
		/// <summary>
		///  Web Thickness
		/// </summary>
		public CDoubleProp t_w_Prop
		{
			get { return m_t_w_Prop; }
		}
		/// <summary>
		///  Flange Thickness
		/// </summary>
		public CDoubleProp t_f_Prop
		{
			get { return m_t_f_Prop; }
		}
		/// <summary>
		///  Rounding Height
		/// </summary>
		public CDoubleProp r_Prop
		{
			get { return m_r_Prop; }
		}
		/// <summary>
		///  Rounding Width
		/// </summary>
		public CDoubleProp a_Prop
		{
			get { return m_a_Prop; }
		}
		/// <summary>
		///  Production Type
		/// </summary>
		public CEnumProp ProductionType_Prop
		{
			get { return m_ProductionType_Prop; }
		}
		#region Accessors
		/// <summary>
		///  Height
		/// </summary>
		public double SectionHeight
		{
			get { return m_h_Prop.Value; }
		}
		/// <summary>
		///  Width
		/// </summary>
		public double FlangeWidth
		{
			get { return m_b_Prop.Value; }
		}
		/// <summary>
		///  Web Thickness
		/// </summary>
		public double WebThickness
		{
			get { return m_t_w_Prop.Value; }
		}
		/// <summary>
		///  Flange Thickness
		/// </summary>
		public double FlangeThickness
		{
			get { return m_t_f_Prop.Value; }
		}
		/// <summary>
		///  Rounding Height
		/// </summary>
		public double RawRootRadius
		{
			get { return m_r_Prop.Value; }
		}

		/// <summary>
		///  Rounding Height
		/// </summary>
		public double RootRadius
		{
			get
			{
				// Only rolled sections return the stored root radius; welded sections return a
				// fixed table value instead, so r is ignored for welded profiles everywhere
				// RootRadius is used, including area, shear area and second moments.
				if (!IsRolled)
					return IndexTable.GetDouble(1184);
				return RawRootRadius;
			}
		}
		/// <summary>
		///  Rounding Width
		/// </summary>
		public double RawToeRadius
		{
			get { return m_a_Prop.Value; }
		}
		/// <summary>
		///  Rounding Width
		/// </summary>
		public double ToeRadius
		{
			get
			{
				// Mirror of RootRadius: the stored weld throat a only takes effect for welded
				// sections, and rolled sections get a fixed table value.
				if (!IsWelded)
					return IndexTable.GetDouble(1192);
				return RawToeRadius;
			}
		}
		/// <summary>
		///  rolled or welded
		/// </summary>
		public double RootOrToeRadius
		{
			get
			{
				// Unlike RootRadius and ToeRadius this returns a raw stored value for either type,
				// so it never substitutes the table defaults.
				if (!IsRolled)
					return RawToeRadius;
				return RawRootRadius;
			}
		}
    /// <summary>
    /// Production Type
    /// </summary>
    public EProductionType ProductionType
    {
      // The stored enum text is parsed on every read, so a value that is not a member name of
      // EProductionType makes this throw ArgumentException; the constructor writes
      // productionType.ToString() to keep the two in step.
      get { return (EProductionType)Enum.Parse(typeof(EProductionType), m_ProductionType_Prop.Value); }
    }

    /// <summary>
    ///  yes if welded profile
    /// </summary>
    public bool IsWelded
    {
      // IsWelded and IsRolled both derive from ProductionType, not from the IsWeldedSection flag,
      // so that flag has no effect on any calculated value here.
      get { return ProductionType == EProductionType.Welded; }
    }
    /// <summary>
    /// yes if rollede profile
    /// </summary>
    public bool IsRolled
    {
      get { return ProductionType == EProductionType.Rolled; }
    }
		#endregion

		#region Calculated Properties
		/// <summary>
		///  Area
		/// </summary>
		public override double Area
		{
			get { return CIHProfiles.Area(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  surface area per unit length
		/// </summary>
		public double SurfaceArea
		{
			get
			{
				// Perimeter per unit length built from flange width less the rounded edges, the
				// web height less its thickness, and a term for the curved fillets, all weighted
				// by table factors.
				return IndexTable.GetDouble(1208) * (FlangeWidth - IndexTable.GetDouble(1216) * RootRadius) +
				       IndexTable.GetDouble(1224) * (SectionHeight - WebThickness) +
				       IndexTable.GetDouble(1232) * RootRadius;
			}
		}

		/// <summary>
		///  area of shear z-direction for Eurocode
		/// </summary>
		public double ShearAreaZ
		{
			get { return SingletonHolder121.Invoke(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  shear area of the profile: the one in z-direction
		/// </summary>
		public override double ShearArea
		{
			get { return ShearAreaZ; }
		}

		/// <summary>
		///  area of shear y-direction
		/// </summary>
		public double ShearAreaY
		{
			get
			{
				// Shear area in y is taken from the flanges only, as a table factor times b * t_f,
				// so the web does not enter it.
				return IndexTable.GetDouble(1240) * FlangeWidth * FlangeThickness;
			}
		}

		/// <summary>
		///  axial moment of inertia about the y-axis
		/// </summary>
		public override double MomentOfInertiaY
		{
			get
			{
				return InstanceHolder50.Invoke(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius);
			}
		}

		/// <summary>
		///  axial moment of inertia about the z-axis
		/// </summary>
		public override double MomentOfInertiaZ
		{
			get { return InstanceHolder41.Invoke(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  centrifugal product of inertia
		/// </summary>
		public override double ProductOfInertiaYZ
		{
			// The section is doubly symmetric, so the product of inertia about y and z is always
			// zero.
			get { return 0; }
		}
		public override double PrincipalInertia1
		{
			get { return I_11_2(this); }
		}
		public override double PrincipalInertia2
		{
			get { return I_22_2(this); }
		}

		/// <summary>
		///  axial section modulus for stress computation at y
		/// </summary>
		public override double ElasticModulusY
		{
			get { return CIHProfiles.W_el_y(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  axial section modulus for stress computation at z
		/// </summary>
		public override double ElasticModulusZ
		{
			get { return CIHProfiles.W_el_z(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  plastic section modulus at y [mm³]
		/// </summary>
		public override double PlasticModulusY
		{
			get { return CIHProfiles.W_pl_y(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  plastic section modulus at z [mm³]
		/// </summary>
		public override double PlasticModulusZ
		{
			get { return CIHProfiles.W_pl_z(SectionHeight, FlangeWidth, FlangeThickness, WebThickness, RootRadius); }
		}

		/// <summary>
		///  torsional moment of inertia about the x-axis
		/// </summary>
		public override double TorsionalInertia
		{
			get
			{
				// The first two terms are the open thin-walled contributions of the flanges and
				// web, each scaled by a thickness cubed; the third adds the fillet junction term
				// and uses RootRadius, so for welded sections it uses the table radius rather than
				// r.
				return
          IndexTable.GetDouble(1256) * (FlangeWidth - IndexTable.GetDouble(1264) * FlangeThickness) * FlangeThickness * FlangeThickness * FlangeThickness +
          IndexTable.GetDouble(1272) * (SectionHeight - IndexTable.GetDouble(1280) * FlangeThickness) * WebThickness * WebThickness * WebThickness +
					IndexTable.GetDouble(1288) * (WebThickness / FlangeThickness) *
					(IndexTable.GetDouble(1296) + IndexTable.GetDouble(1304) * RootRadius / FlangeThickness) *
					Math.Pow(((RootRadius + WebThickness / IndexTable.GetDouble(1312)) * (RootRadius + WebThickness / IndexTable.GetDouble(1320)) +
					          (RootRadius + FlangeThickness) * (RootRadius + FlangeThickness) - RootRadius * RootRadius) /
					         (IndexTable.GetDouble(1328) * RootRadius + FlangeThickness), IndexTable.GetDouble(1336));
			}
		}

		/// <summary>
		///  warping factor
		/// </summary>
		public double WarpingConstant
		{
			// Uses the flange-centre distance h - t_f as lever arm; for example t_f = 10, b = 200,
			// h = 300 gives 10 * 200³ * 290² divided by the table value.
			get { return FlangeThickness * FlangeWidth * FlangeWidth * FlangeWidth / IndexTable.GetDouble(1344) * (SectionHeight - FlangeThickness) * (SectionHeight - FlangeThickness); }
		}

		/// <summary>
		///  section depth d
		/// </summary>
		public double StraightWebDepth
		{
			get
			{
				double h = SectionHeight;
				// Both flange thicknesses passed on are the same value because the section has
				// equal top and bottom flanges.
				double t = FlangeThickness;
				double t2 = FlangeThickness;
        double Radius;
        // For welded sections the radius fed to the depth formula is a fixed table value, not the
        // weld throat; for rolled sections it is the root radius.
        if (IsWelded)
				{
				  Radius = IndexTable.GetDouble(1352);
				}
				else
				{
					Radius = RootRadius;
				}
				return InstanceHolder382.Invoke(h, t, t2, Radius);
			}
		}

		/// <summary>
		///  straight section depth dw
		/// </summary>
		public double WebDepth
		{
			get
			{
				double h = SectionHeight;
				// Equal flanges again, so t and t2 are the same thickness.
				double t = FlangeThickness;
				double t2 = FlangeThickness;
        double Radius;
        if (IsWelded)
				{
          // Welded sections use the weld throat scaled by the square root of a table value as the
          // effective radius, so WebDepth depends on a while StraightWebDepth does not.
          Radius = Math.Sqrt(IndexTable.GetDouble(1360)) * ToeRadius;
				}
				else
				{
					Radius = RootRadius;
				}
				return InstanceHolder18.Invoke(h, t, t2, Radius);
			}
		}

		/// <summary>
		///  axial section height
		/// </summary>
		public override double Height
		{
			get { return SectionHeight; }
		}

		/// <summary>
		///  axial cross section width
		/// </summary>
		public override double Width
		{
			get { return FlangeWidth; }
		}

		/// <summary>
		///  maximum thickness for weld strength
		/// </summary>
		public override double t_max
		{
			// The larger of web and flange thickness governs, so a thick flange on a thin web
			// still returns the flange value.
			get { return Math.Max(WebThickness, FlangeThickness); }
		}
		#endregion
		#endregion

		/// <summary>
		///  production type of the section
		/// </summary>
		[LanguageClass("IHProfile_ProductionType")]
		public enum EProductionType
		{
			/// <summary>
			/// The numeric values matter because the default production type is cast from a stored
			/// integer.
			/// </summary>
			Rolled = 0,
			Welded = 1,
		}
	}
}
