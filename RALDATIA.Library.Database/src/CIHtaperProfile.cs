using App.Embedded;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using System;

namespace RALDATIA.Library.Database
{
    /// <summary>
    /// This class manages the IPE profile tapered.
    /// </summary>
    [LanguageClass()]
    public class CIHtaperProfile : COpenProfile
    {
        /// <summary>
        /// The height at the beam end.
        /// </summary>
        private CDoubleProp h_;

        /// <summary>
        /// The flange width.
        /// </summary>
        private CDoubleProp b_;

        /// <summary>
        /// The web thickness.
        /// </summary>
        private CDoubleProp t_w_;

        /// <summary>
        /// The flange thickness.
        /// </summary>
        private CDoubleProp t_f_;

        /// <summary>
        /// The web fillet radius.
        /// </summary>
        private CDoubleProp r_1_;

        /// <summary>
        /// The flange toe radius.
        /// </summary>
        private CDoubleProp r_2_;

        /// <summary>
        /// The taper angle of the upper flange.
        /// </summary>
        private CDoubleProp incl_;

        /// <summary>
        /// Constructing a IPE profile tapered.
        /// </summary>
        /// <param name="aName">The name of the object.</param>
        /// <param name="aCaption">The description of the object.</param>
        /// <param name="aParent">The parent of the object.</param>
        /// <param name="aIndex">The index of the object.</param>
        /// <param name="aFlags">The flags that define the object.</param>
        public CIHtaperProfile(string aName, string aCaption, CDataObj aParent,
            int aIndex, EDataObjFlags aFlags)
            : base(aName, aCaption, aParent, aIndex, aFlags)
        {
            // Each dimension is created with this profile as its owner and with a unit taken from
            // the unit handler, so values stay unit-aware. All seven properties follow the same
            // argument order, so a new dimension must keep that order.
            this.h_ = new CDoubleProp(StringTable.Get(3510), this, IndexTable.GetDouble(1580), IndexTable.GetDouble(1588), IndexTable.GetDouble(1596),
                StringTable.Get(3763), StringTable.Get(3510), CUnit.Get((EUnit)IndexTable.GetInt32(1604)));
            this.b_ = new CDoubleProp(StringTable.Get(4206), this, IndexTable.GetDouble(1608), IndexTable.GetDouble(1616), IndexTable.GetDouble(1624),
                StringTable.Get(3809), StringTable.Get(4206), CUnit.Get((EUnit)IndexTable.GetInt32(1632)));
            this.t_w_ = new CDoubleProp(StringTable.Get(9377), this, IndexTable.GetDouble(1636), IndexTable.GetDouble(1644), IndexTable.GetDouble(1652),
                StringTable.Get(8818), StringTable.Get(9384), CUnit.Get((EUnit)IndexTable.GetInt32(1660)));
            this.t_f_ = new CDoubleProp(StringTable.Get(9411), this, IndexTable.GetDouble(1664), IndexTable.GetDouble(1672), IndexTable.GetDouble(1680),
                StringTable.Get(8855), StringTable.Get(9418), CUnit.Get((EUnit)IndexTable.GetInt32(1688)));
            this.r_1_ = new CDoubleProp(StringTable.Get(4215), this, IndexTable.GetDouble(1692), IndexTable.GetDouble(1700), IndexTable.GetDouble(1708),
                StringTable.Get(4037), StringTable.Get(4220), CUnit.Get((EUnit)IndexTable.GetInt32(1716)));
            this.r_2_ = new CDoubleProp(StringTable.Get(4247), this, IndexTable.GetDouble(1720), IndexTable.GetDouble(1728), IndexTable.GetDouble(1736),
                StringTable.Get(4101), StringTable.Get(4252), CUnit.Get((EUnit)IndexTable.GetInt32(1744)));
            // The inclination is stored like the lengths, as a unit-aware double property with its
            // own unit. Get_Alpha later converts it into the angle used for the trigonometry.
            this.incl_ = new CDoubleProp(StringTable.Get(10057), this, IndexTable.GetDouble(1748), IndexTable.GetDouble(1756), IndexTable.GetDouble(1764),
                StringTable.Get(9528), StringTable.Get(10057), CUnit.Get((EUnit)IndexTable.GetInt32(1772)));
        }

        /// <summary>
        /// This runs through the language attribute rather than through the constructor. It
        /// registers the language entries for the captions that the properties refer to.
        /// </summary>
        [LanguageInitMethod]
        static void LanguageInit(CLanguage aLanguage)
        {
            // Each entry pairs a key with its text. The keys in the first five calls match the
            // caption keys passed to the constructor's properties, so changing one side alone
            // breaks the lookup.
            aLanguage.AddTransStr(StringTable.Get(3763), StringTable.Get(3796));
            aLanguage.AddTransStr(StringTable.Get(3809), StringTable.Get(3842));
            aLanguage.AddTransStr(StringTable.Get(8818), StringTable.Get(3952));
            aLanguage.AddTransStr(StringTable.Get(8855), StringTable.Get(3886));
            aLanguage.AddTransStr(StringTable.Get(4037), StringTable.Get(9494));
            aLanguage.AddTransStr(StringTable.Get(4101), StringTable.Get(9511));
            aLanguage.AddTransStr(StringTable.Get(9528), StringTable.Get(9567));
            aLanguage.AddTransStr(StringTable.Get(9590), StringTable.Get(9639));
            aLanguage.AddTransStr(StringTable.Get(9781), StringTable.Get(9830));
        }

        /// <summary>
        /// Gets the profile type.
        /// </summary>
        /// <value>The profile type.</value>
        public override EProfileType ProfileType
        {
            get { return EProfileType.IHtaper; }
        }

        /// <summary>
        /// The height at the beam end.
        /// </summary>
        /// <value>The height at the beam end.</value>
        public CDoubleProp h_Prop
        {
            get { return h_; }
        }

        /// <summary>
        /// The flange width.
        /// </summary>
        /// <value>The flange width.</value>
        public CDoubleProp b_Prop
        {
            get { return b_; }
        }

        /// <summary>
        /// The web thickness.
        /// </summary>
        /// <value>The web thickness.</value>
        public CDoubleProp t_w_Prop
        {
            get { return t_w_; }
        }

        /// <summary>
        /// The flange thickness.
        /// </summary>
        /// <value>The flange thickness.</value>
        public CDoubleProp t_f_Prop
        {
            get { return t_f_; }
        }

        /// <summary>
        /// The web fillet radius.
        /// </summary>
        /// <value>The web fillet radius.</value>
        public CDoubleProp r_1_Prop
        {
            get { return r_1_; }
        }

        /// <summary>
        /// The flange toe radius.
        /// </summary>
        /// <value>The flange toe radius.</value>
        public CDoubleProp r_2_Prop
        {
            get { return r_2_; }
        }

        /// <summary>
        /// The taper angle of the upper flange.
        /// </summary>
        /// <value>The taper angle of the upper flange.</value>
        public CDoubleProp incl_Prop
        {
            get { return incl_; }
        }

        /// <summary>
        /// The height at the beam end of the profile tapered.
        /// </summary>
        /// <value>The height at the beam end of the profile tapered.</value>
        public double WebHeight
        {
            // This returns the property itself as a double, which relies on the implicit
            // conversion of CDoubleProp. Every numeric getter below reads the current value this
            // way on each call, so nothing is cached.
            get { return h_; }
        }

        /// <summary>
        /// The flange width of the profile tapered.
        /// </summary>
        /// <value>The flange width of the profile tapered.</value>
        public double FlangeWidth
        {
            get { return b_; }
        }

        /// <summary>
        /// The web thickness of the profile tapered.
        /// </summary>
        /// <value>The web thickness of the profile tapered.</value>
        public double WebThickness
        {
            get { return t_w_; }
        }

        /// <summary>
        /// The flange thickness of the profile tapered.
        /// </summary>
        /// <value>The flange thickness of the profile tapered.</value>
        public double FlangeThickness
        {
            get { return t_f_; }
        }

        /// <summary>
        /// The web fillet radius of the profile tapered.
        /// </summary>
        /// <value>The web fillet radius of the profile tapered.</value>
        public double Root1Radius
        {
            get { return r_1_; }
        }

        /// <summary>
        /// The flange toe radius of the profile tapered.
        /// </summary>
        /// <value>The flange toe radius of the profile tapered.</value>
        public double Root2Radius
        {
            get { return r_2_; }
        }
        
        /// <summary>
        /// The taper angle of the upper flange.
        /// </summary>
        /// <value>The taper angle of the upper flange.</value>
        public double Inclination
        {
            // Callers receive the stored value in the property's own unit. Only Get_Alpha turns it
            // into the angle used for trigonometry.
            get { return incl_; }
        }

        /// <summary>
        /// Get the y coordinate of the end of web fillet radius.
        /// </summary>
        public float Get_y_r1()
        {
            // The inclination is passed through the unit handler before the trigonometry below, so
            // sin and cos here and in Get_a receive the value returned by Get_Alpha, never the raw
            // property.
            double alpha = this.Get_Alpha();
            // delta is the flange width left after taking off the web thickness and the horizontal
            // reach of both radii. With an inclination of zero, cos gives 1, so delta is simply b -
            // t_w, for example 100 - 6 = 94.
            double delta = this.FlangeWidth - this.WebThickness - (this.Root2Radius + this.Root1Radius) * (1.0 - Math.Cos(alpha));
            // The result starts at the height, adds the vertical reach of both radii and adds the
            // taper rise over delta. With zero inclination the sin term and the taper term vanish,
            // so h = 200 gives 200. The double result is narrowed to float, so it loses precision.
            return (float)(this.WebHeight + (this.Root2Radius + this.Root1Radius) * Math.Sin(alpha) + delta * this.Inclination);
        }

        /// <summary>
        /// Get the distance a: the flange thickness less the web fillet's vertical part and the taper rise.
        /// </summary>
        public float Get_a()
        {
            // Get_a uses the same converted angle as Get_y_r1, so both methods change together if
            // Get_Alpha changes.
            double alpha = this.Get_Alpha();
            // The flange thickness is reduced by the vertical part of the web fillet and by the
            // taper rise over half the flange width less the fillet. With zero inclination this
            // returns t_f unchanged, for example 10.
            return (float)(this.FlangeThickness - this.Root1Radius * Math.Sin(alpha) - this.Inclination *
                (this.FlangeWidth / 2.0 - this.Root1Radius + this.Root1Radius * Math.Cos(alpha)));
        }

        /// <summary>
        /// Gets the angle.
        /// </summary>
        public double Get_Alpha()
        {
            // Every geometric method here depends on this conversion. A different unit result
            // would shift all fillet points, not just this value.
            return UnitHandler.getInstance().asDegree(this.Inclination, 0);
        }

        /// <summary>
        /// The area A of the profile.
        /// </summary>
        /// <value>The area A of the profile.</value>
        public override double Area
        {
            // Section values for this profile are not computed. Reading any member that throws
            // raises an exception with the same message, so callers must catch it or avoid these
            // members for this type.
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The shear area As of the profile.
        /// </summary>
        /// <value>The shear area As of the profile.</value>
        public override double ShearArea
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The shear area Avz of the profile.
        /// </summary>
        /// <value>The shear area Avz of the profile.</value>
        public double A_vz
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The shear area Avy of the profile.
        /// </summary>
        /// <value>The shear area Avy of the profile.</value>
        public double A_vy
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The moment I of the profile.
        /// </summary>
        /// <value>The moment I of the profile.</value>
        public override double MomentOfInertiaY
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The moment I of the profile.
        /// </summary>
        /// <value>The moment I of the profile.</value>
        public override double MomentOfInertiaZ
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The centrifugal moment I of the profile.
        /// </summary>
        /// <value>The centrifugal moment I of the profile.</value>
        public override double ProductOfInertiaYZ
        {
            // Unlike the other section values, this returns zero instead of throwing, so generic
            // code can read it safely.
            get { return 0.0; }
        }

        /// <summary>
        /// The main moment I of the profile.
        /// </summary>
        /// <value>The main moment I of the profile.</value>
        public override double PrincipalInertia1
        {
            // This forwards to the base calculation, which may itself read members that throw
            // here.
            get { return I_11_2(this); }
        }

        /// <summary>
        /// The main moment I of the profile.
        /// </summary>
        /// <value>The main moment I of the profile.</value>
        public override double PrincipalInertia2
        {
            get { return I_22_2(this); }
        }

        /// <summary>
        /// The modulus W of the profile.
        /// </summary>
        /// <value>The modulus W of the profile.</value>
        public override double ElasticModulusY
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The modulus W of the profile.
        /// </summary>
        /// <value>The modulus W of the profile.</value>
        public override double ElasticModulusZ
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The modulus W of the profile.
        /// </summary>
        /// <value>The modulus W of the profile.</value>
        public override double PlasticModulusY
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The modulus W of the profile.
        /// </summary>
        /// <value>The modulus W of the profile.</value>
        public override double PlasticModulusZ
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// The torsional constant I of the profile.
        /// </summary>
        /// <value>The torsional constant I of the profile.</value>
        public override double TorsionalInertia
        {
            get { throw new Exception(StringTable.Get(9970)); }
        }

        /// <summary>
        /// Gets the maximum height of the profile tapered.
        /// </summary>
        /// <value>The maximum height of the profile tapered.</value>
        public override double Height
        {
            // The sloped flanges lie within the height h, as in the tapered channel.
            get { return Get_Height(); }
        }

        /// <summary>
        /// The overall height of the section: the stored height h.
        /// </summary>
        private double Get_Height()
        {
            return this.WebHeight;
        }

        /// <summary>
        /// Gets the maximum width of the profile tapered.
        /// </summary>
        /// <value>The maximum width of the profile tapered.</value>
        public override double Width
        {
            // The maximum width is the flange width, because no other part of the section reaches
            // wider.
            get { return FlangeWidth; }
        }

        /// <summary>
        /// Gets the maximum thickness of the profile tapered.
        /// </summary>
        /// <value>The maximum thickness of the profile tapered.</value>
        public override double t_max
        {
            // The larger of the web and flange thickness. Equal values simply return that value.
            get { return Math.Max(WebThickness, FlangeThickness); }
        }
    }
}
