/*
 * Models a bolt steel material as three properties owned by the object: a grade string, plus
 * ultimate and yield strengths in stress units with defaults of 1000 and 900. Each one is exposed
 * both as its property object, for editing and binding, and as its current value. Data checks are
 * left entirely to the base material.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.Language;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database
{
  [LanguageClassAttribute()]
  public class CBoltSteel : CMaterial
  {

    private CStringProp gradeProp;

    private CDoubleProp ultimateStrengthProp;

    private CDoubleProp yieldStrengthProp;

    public CBoltSteel(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) : base(aName, aCaption, aParent, aIndex, aFlags)
    {
      gradeProp = new CStringProp("prp11663", this, "", "prp11610", "");
      ultimateStrengthProp = new CDoubleProp("prp11776", this, 1000.0, "prp11674", "prp11785", CUnit.Get(EUnit.Stress_Stress));
      yieldStrengthProp = new CDoubleProp("prp11814", this, 900.0, "prp11725", "prp11823", CUnit.Get(EUnit.Stress_Stress));
    }

    /// <summary>
    /// Found by its attribute. Each first key is one passed to a constructor above, and it is
    /// paired with a second key in the given language.
    /// </summary>
    [LanguageInitMethodAttribute()]
    private static void InitRuntimeLanguage(CLanguage aLanguage)
    {
      aLanguage.AddTransStr("prp11610", "prp11663");
      aLanguage.AddTransStr("prp11674", "prp5765");
      aLanguage.AddTransStr("prp11725", "prp5234");
    }

    public CDoubleProp f_ub_Prop
    {
      get { return ultimateStrengthProp; }
    }

    public double FlangeUltimateStrength
    {
      get { return ultimateStrengthProp.Value; }
    }

    public CDoubleProp f_yb_Prop
    {
      get { return yieldStrengthProp; }
    }

    public double FlangeYieldStrength
    {
      get { return yieldStrengthProp.Value; }
    }

    public CStringProp Grade_Prop
    {
      get { return gradeProp; }
    }

    public string Grade
    {
      get { return gradeProp.Value; }
    }

    /// <summary>
    /// Adds no checks of its own, so the base validation runs unchanged.
    /// </summary>
    protected override void DoCheckData()
    {
      base.DoCheckData();
    }

    protected override void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs)
    {
      base.DoCheckDataRejects(aDataProp, RejectMsgs);
    }
  }
}
