/*
 * Models a rectangular hollow profile as a data object that holds three double properties for
 * height, width and thickness, plus a finishing type. Section values are derived from these. The
 * constructors create the properties and can fill them. Each section getter then passes height,
 * width and thickness (as returned by the Height, Width and Thickness overrides), along with two
 * further per-profile values, into helper functions. Nothing is cached, so every read recomputes
 * its result. The corner radii depend on the finishing type and on which thickness band applies. A
 * finishing type outside the two handled cases makes them throw.
 */
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Units;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using App.Embedded;

namespace RALDATIA.Library.Database
{
    [LanguageClass]
    public class RectangularHollowProfile : CHollowProfile
    {
        #region PROPERTIES

        /// <summary>
        /// Backing properties for the editable dimensions. They are created only in the first
        /// constructor and handed out unchanged through H_Prop, B_Prop and T_Prop.
        /// </summary>
        private CDoubleProp heightProp;
        private CDoubleProp widthProp;
        private CDoubleProp thicknessProp;
        public RectangularHollowProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) : base(aName, aCaption, aParent, aIndex, aFlags)
        {
            // Each property gets its name string, this object as owner, three numeric settings and
            // a unit id read from the index table, and a caption key. The name string is passed
            // twice. The caption keys are the first three keys that InitLanguage registers text
            // for.
            heightProp = new CDoubleProp(StringTable.Get(5800), this, IndexTable.GetDouble(2084), IndexTable.GetDouble(2092), IndexTable.GetDouble(2100), StringTable.Get(10621), StringTable.Get(5800), InstanceHolder452.Invoke ( (EUnit) IndexTable.GetInt(2108) ) );
            widthProp = new CDoubleProp(StringTable.Get(11246), this, IndexTable.GetDouble(2112), IndexTable.GetDouble(2120), IndexTable.GetDouble(2128), StringTable.Get(10654), StringTable.Get(11246), InstanceHolder452.Invoke ( (EUnit) IndexTable.GetInt(2136) ) );
            thicknessProp = new CDoubleProp(StringTable.Get(8312), this, IndexTable.GetDouble(2140), IndexTable.GetDouble(2148), IndexTable.GetDouble(2156), StringTable.Get(8156), StringTable.Get(8312), InstanceHolder452.Invoke ( (EUnit) IndexTable.GetInt(2164) ) );
        }
        /// <summary>
        /// Chaining to the first constructor guarantees the three properties exist before they are
        /// used below. The arguments come in the order height, width, thickness.
        /// </summary>
        public RectangularHollowProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags, double h, double b, double t, EFinishingType finishingType) : this(aName, aCaption, aParent, aIndex, aFlags)
        {
            // Each value is passed together with the property it belongs to, so h goes with
            // height, b with width and t with thickness.
            SharedHolder21.Execute(heightProp, h);
            SharedHolder21.Execute(widthProp, b);
            SharedHolder21.Execute(thicknessProp, t);
            // The finishing type is handed over as its enum name string, not as its numeric value.
            SingletonHolder135.Execute(InstanceHolder35.Invoke ( this ), finishingType.ToString());
        }
        [LanguageInitMethod]
        private static void InitLanguage(CLanguage language)
        {
            // Each call pairs a key with a text for the given language. The first three keys are
            // the caption keys given to the height, width and thickness properties.
            SharedHolder58.Execute(language, StringTable.Get(10621), StringTable.Get(3796));
            SharedHolder58.Execute(language, StringTable.Get(10654), StringTable.Get(3842));
            SharedHolder58.Execute(language, StringTable.Get(8156), StringTable.Get(8189));
            SharedHolder58.Execute(language, StringTable.Get(10687), StringTable.Get(10734));
            SharedHolder58.Execute(language, StringTable.Get(10819), StringTable.Get(10866));
            SharedHolder58.Execute(language, StringTable.Get(10943), StringTable.Get(10990));
            SharedHolder58.Execute(language, StringTable.Get(11075), StringTable.Get(11122));
        }
        /// <summary>
        /// These return the property objects themselves, not their numbers. B_Prop is the width
        /// property.
        /// </summary>
        public CDoubleProp H_Prop
        {
            get { return heightProp; }
        }
        public CDoubleProp T_Prop
        {
            get { return thicknessProp; }
        }
        public CDoubleProp B_Prop
        {
            get { return widthProp; }
        }
        #endregion
        #region METHODS
        public override EProfileType ProfileType { get { return (EProfileType) IndexTable.GetInt(1928); } }
        /// <summary>
        /// These read through the property objects with a shared helper. The Height, Width and
        /// Thickness overrides further down use different helpers on this object.
        /// </summary>
        public double HeightValue { get { return SharedHolder03.Execute ( heightProp ); } }
        public double ThicknessValue { get { return SharedHolder03.Execute ( thicknessProp ); } }
        public double WidthValue { get { return SharedHolder03.Execute ( widthProp ); } }
        /// <summary>
        /// This is an exact double comparison. A height of 100.0 against a width of 100.0 gives
        /// true, but 100.0 against 100.0000001 gives false.
        /// </summary>
        public bool IsSquare { get { return SingletonHolder136.Invoke ( this ) == InstanceHolder14.Invoke ( this ); } }
        public double RadiusOuter
        {
            get
            {
                // For cold-formed profiles the outer radius is thickness times a factor, chosen by
                // the first threshold the thickness does not exceed. There are two thresholds and
                // three factors, and any thickness above the second threshold falls to the last
                // factor.
                if (SingletonHolder106.Invoke ( this ) == EFinishingType.ColdFormed)
                {
                    if( SingletonHolder056.Invoke ( this ) <= IndexTable.GetDouble(1932) ) return IndexTable.GetDouble(1940) * SingletonHolder056.Invoke ( this );
                    else if( SingletonHolder056.Invoke ( this ) <= IndexTable.GetDouble(1948) ) return IndexTable.GetDouble(1956) * SingletonHolder056.Invoke ( this );
                    else return IndexTable.GetDouble(1964) * SingletonHolder056.Invoke ( this );
                }
                else if ((int)SingletonHolder106.Invoke ( this ) == IndexTable.GetInt(1972))
                {
                    // The other accepted finishing type, matched by its integer value against the
                    // table, uses a single factor on thickness regardless of size.
                    return IndexTable.GetDouble(1976) * SingletonHolder056.Invoke ( this );
                }
                else throw InstanceHolder31.Invoke ( StringTable.Get(11199 ) );
            }
        }
        /// <summary>
        /// This has the same shape as RadiusOuter, with its own thresholds and factors. It throws
        /// with the same message for an unhandled finishing type.
        /// </summary>
        public double RadiusInner
        {
            get
            {
                if (SingletonHolder106.Invoke ( this ) == EFinishingType.ColdFormed)
                {
                    if (SingletonHolder056.Invoke ( this ) <= IndexTable.GetDouble(1984)) return IndexTable.GetDouble(1992) * SingletonHolder056.Invoke ( this );
                    else if (SingletonHolder056.Invoke ( this ) <= IndexTable.GetDouble(2000)) return IndexTable.GetDouble(2008) * SingletonHolder056.Invoke ( this );
                    else return IndexTable.GetDouble(2016) * SingletonHolder056.Invoke ( this );
                }
                else if ((int)SingletonHolder106.Invoke ( this ) == IndexTable.GetInt(2024))
                {
                    return IndexTable.GetDouble(2028) * SingletonHolder056.Invoke ( this );
                }
                else throw InstanceHolder31.Invoke ( StringTable.Get(11199 ) );
            }
        }
        /// <summary>
        /// Both arguments go to one helper, which returns a single value. AreaMoment uses it twice
        /// with the same pair to form a square.
        /// </summary>
        private double CombineRadii(double firstRadius, double secondRadius) { return SingletonHolder061.Invoke(firstRadius, secondRadius);  }
        public override double Area
        {
            get
            {
                // The argument order (height, width, thickness, then the two per-profile values)
                // is the same for every helper-based section property below.
                return InstanceHolder32.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this));
            }
        }
        /// <summary>
        /// This is computed by its own helper, separately from the ShearArea override.
        /// </summary>
        public double ShearAreaVertical { get { return InstanceHolder80.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double ShearArea
        {
            get
            {
                // Thickness is not a direct term here; only Height, Width and the outer radius are.
                // The outer radius enters twice, once taken off and once added back, as in
                // RHSSection.ShearArea.
                return IndexTable.GetDouble(2036 ) * ( SingletonHolder136.Invoke ( this ) + InstanceHolder14.Invoke ( this ) - IndexTable.GetDouble(2044) * SingletonHolder050.Invoke ( this ) + IndexTable.GetDouble(2052) * SingletonHolder050.Invoke ( this ) );
            }
        }
        /// <summary>
        /// Both axis inertias take the same five inputs and differ only in the helper that is
        /// called.
        /// </summary>
        public override double MomentOfInertiaY { get { return SingletonHolder060.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double MomentOfInertiaZ { get { return InstanceHolder332.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        /// <summary>
        /// The product of inertia is a fixed table value and does not depend on the dimensions.
        /// </summary>
        public override double ProductOfInertiaYZ { get { return IndexTable.GetDouble(2060); } }
        /// <summary>
        /// The principal inertias are worked out by helpers that receive this whole object instead
        /// of separate dimensions.
        /// </summary>
        public override double PrincipalInertia1 { get { return InstanceHolder11.Execute ( this ); } }
        public override double PrincipalInertia2 { get { return SharedHolder22.Execute ( this ); } }
        public override double ElasticModulusY { get { return InstanceHolder242.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double ElasticModulusZ { get { return SingletonHolder003.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double PlasticModulusY { get { return InstanceHolder342.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double PlasticModulusZ { get { return SingletonHolder041.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double TorsionalInertia { get { return InstanceHolder30.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        public override double ContourWidth { get { return InstanceHolder56.Invoke(SingletonHolder136.Invoke(this), InstanceHolder14.Invoke(this), SingletonHolder056.Invoke(this), SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)); } }
        /// <summary>
        /// The plain dimension overrides return the same helper values that are fed into every
        /// section formula above.
        /// </summary>
        public override double Width { get { return InstanceHolder14.Invoke(this); } }
        public override double Height { get { return SingletonHolder136.Invoke(this); } }
        public override double Thickness { get { return SingletonHolder056.Invoke(this); } }
        public override double AreaMoment
        {
            get
            {
                // The first term is (width − thickness) × (height − thickness). For example, width
                // 100, height 200 and thickness 5 give 95 × 195 = 18525. From that, the square of
                // CombineRadii of the two per-profile values, multiplied by two table factors, is
                // subtracted.
                return (InstanceHolder14.Invoke(this) - SingletonHolder056.Invoke(this)) * (SingletonHolder136.Invoke(this) - SingletonHolder056.Invoke(this)) - IndexTable.GetDouble(2068) * CombineRadii(SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)) * CombineRadii(SingletonHolder050.Invoke(this), SingletonHolder002.Invoke(this)) * IndexTable.GetDouble(2076 );
            }
        }
        #endregion
    }
}
