/*
 * Describes a tapered-flange open profile. It holds seven length and angle properties, each
 * bounded from 0 to double.MaxValue. Getters read those properties and derive geometry from them:
 * a flange slope angle, the inner flange thickness `Get_a`, and the `Get_y_r1` position that
 * builds on it. The profile reports itself as UC. Height and width come straight from the height
 * and breadth properties. Most section constants raise a CException instead of returning a value,
 * so callers that go through the base profile type must be ready for that here.
 */
using System;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database
{
  [LanguageClassAttribute()]
  public class CUCtaperProfile : COpenProfile
  {

    private CDoubleProp heightProp;
    private CDoubleProp breadthProp;
    private CDoubleProp webThicknessProp;
    private CDoubleProp flangeThicknessProp;
    private CDoubleProp radius1Prop;
    private CDoubleProp radius2Prop;
    private CDoubleProp inclinationProp;

    /// <summary>
    /// Defaults give a 10 by 10 section with both thicknesses at 5, and zero radii and inclination.
    /// </summary>
    public CUCtaperProfile(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) : base(aName, aCaption, aParent, aIndex, aFlags)
    {
      heightProp = new CDoubleProp("prp3510", this, 10.0, 0.0, double.MaxValue, "prp3763", "prp3510", CUnit.Get(EUnit.Dim_Length));
      breadthProp = new CDoubleProp("prp4206", this, 10.0, 0.0, double.MaxValue, "prp3809", "prp4206", CUnit.Get(EUnit.Dim_Length));
      webThicknessProp = new CDoubleProp("prp9377", this, 5.0, 0.0, double.MaxValue, "prp8818", "prp11404", CUnit.Get(EUnit.Dim_Length));
      flangeThicknessProp = new CDoubleProp("prp9411", this, 5.0, 0.0, double.MaxValue, "prp8855", "prp11431", CUnit.Get(EUnit.Dim_Length));
      radius1Prop = new CDoubleProp("prp4215", this, 0.0, 0.0, double.MaxValue, "prp4037", "prp11556", CUnit.Get(EUnit.Dim_Length));
      radius2Prop = new CDoubleProp("prp4247", this, 0.0, 0.0, double.MaxValue, "prp4101", "prp11583", CUnit.Get(EUnit.Dim_Length));
      inclinationProp = new CDoubleProp("prp10057", this, 0.0, 0.0, double.MaxValue, "prp9528", "prp10057", CUnit.Get(EUnit.Angle_Angle));
    }

    /// <summary>
    /// Found by its attribute. It pairs each first key with a second key in the given language,
    /// including keys not used by this constructor.
    /// </summary>
    [LanguageInitMethodAttribute()]
    private static void InitRuntimeLanguage(CLanguage aLanguage)
    {
      aLanguage.AddTransStr("prp3763", "prp3796");
      aLanguage.AddTransStr("prp3809", "prp3842");
      aLanguage.AddTransStr("prp8818", "prp3952");
      aLanguage.AddTransStr("prp8855", "prp3886");
      aLanguage.AddTransStr("prp4037", "prp9494");
      aLanguage.AddTransStr("prp4101", "prp9511");
      aLanguage.AddTransStr("prp9528", "prp9567");
      aLanguage.AddTransStr("prp11458", "prp9639");
      aLanguage.AddTransStr("prp11507", "prp9830");
    }

    public override EProfileType ProfileType
    {
      get { return EProfileType.UC; }
    }

    public CDoubleProp h_Prop
    {
      get { return heightProp; }
    }

    public CDoubleProp b_Prop
    {
      get { return breadthProp; }
    }

    public CDoubleProp t_w_Prop
    {
      get { return webThicknessProp; }
    }

    public CDoubleProp t_f_Prop
    {
      get { return flangeThicknessProp; }
    }

    public CDoubleProp r_1_Prop
    {
      get { return radius1Prop; }
    }

    public CDoubleProp r_2_Prop
    {
      get { return radius2Prop; }
    }

    public CDoubleProp incl_Prop
    {
      get { return inclinationProp; }
    }

    public double TaperHeight
    {
      get { return Convert.ToDouble(heightProp); }
    }

    public double Breadth
    {
      get { return Convert.ToDouble(breadthProp); }
    }

    public double WebThickness
    {
      get { return Convert.ToDouble(webThicknessProp); }
    }

    public double FlangeThickness
    {
      get { return Convert.ToDouble(flangeThicknessProp); }
    }

    public double Radius1
    {
      get { return Convert.ToDouble(radius1Prop); }
    }

    public double Radius2
    {
      get { return Convert.ToDouble(radius2Prop); }
    }

    public double Inclination
    {
      get { return Convert.ToDouble(inclinationProp); }
    }

    /// <summary>
    /// Takes the thicker of web and flange. With the defaults of 5 and 5, the result is 5.
    /// </summary>
    public override double t_max
    {
      get { return Math.Max(WebThickness, FlangeThickness); }
    }

    /// <summary>
    /// Starts from `Get_a` and adds the rise along the sloped flange over `lDelta`. For example,
    /// with breadth 10, web 5, zero radii and inclination 0.08, `Get_a` gives 4.6 and `lDelta` is
    /// 5. That yields 4.6 + 5 × 0.08 = 5.0. With zero inclination, the result is the flange
    /// thickness.
    /// </summary>
    public float Get_y_r1()
    {
      double AlphaRad = Get_Alpha();
      double lDelta = Breadth - WebThickness - (Radius1 + Radius2) * (1.0 - Math.Tan(AlphaRad));
      return (float)(Get_a() + (Radius1 + Radius2) * Math.Sin(AlphaRad) + lDelta * Inclination);
    }

    /// <summary>
    /// Takes the flange thickness, then subtracts the radius-2 term and the slope drop over half
    /// the breadth. For example, with flange 5, breadth 10, radius 2 at zero and inclination 0.08,
    /// the result is 5 − 0.08 × 5 = 4.6.
    /// </summary>
    public float Get_a()
    {
      double tmpAlphaRad = Get_Alpha();
      return (float)(FlangeThickness - Radius2 * Math.Sin(tmpAlphaRad) - Inclination * (Breadth / 2.0 - Radius2 + Radius2 * Math.Tan(tmpAlphaRad)));
    }

    /// <summary>
    /// Atan2 with 1 as the second argument equals atan(Inclination), so the inclination is read as
    /// a slope ratio. A value of 0.08 gives about 0.0798 rad.
    /// </summary>
    public double Get_Alpha()
    {
      return Math.Atan2(Inclination, 1.0);
    }

    /// <summary>
    /// Area and the other section constants below raise a CException with a message key instead of
    /// computing a value.
    /// </summary>
    public override double Area
    {
      get { throw new CException("rs9970"); }
    }

    public override double ShearArea
    {
      get { throw new CException("rs9970"); }
    }

    public double A_vz
    {
      get { throw new CException("rs9970"); }
    }

    public double A_vy
    {
      get { throw new CException("rs9970"); }
    }

    public override double MomentOfInertiaY
    {
      get { throw new CException("rs9970"); }
    }

    public override double MomentOfInertiaZ
    {
      get { throw new CException("rs9970"); }
    }

    /// <summary>
    /// Fixed at zero rather than computed, so principal and axis inertias are not related through a
    /// product term here.
    /// </summary>
    public override double ProductOfInertiaYZ
    {
      get { return 0.0; }
    }

    /// <summary>
    /// Both principal inertias are computed by helpers that take this profile as their argument.
    /// </summary>
    public override double PrincipalInertia1
    {
      get { return I_11_2(this); }
    }

    public override double PrincipalInertia2
    {
      get { return I_22_2(this); }
    }

    public override double ElasticModulusY
    {
      get { throw new CException("rs9970"); }
    }

    public override double ElasticModulusZ
    {
      get { throw new CException("rs9970"); }
    }

    public override double PlasticModulusY
    {
      get { throw new CException("rs9970"); }
    }

    public override double PlasticModulusZ
    {
      get { throw new CException("rs9970"); }
    }

    public override double TorsionalInertia
    {
      get { throw new CException("rs9970"); }
    }

    /// <summary>
    /// The height and width reported to the base type come from the height and breadth properties.
    /// </summary>
    public override double Height
    {
      get { return TaperHeight; }
    }

    public override double Width
    {
      get { return Breadth; }
    }

  }
}
