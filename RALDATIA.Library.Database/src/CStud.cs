/*
 * Describes a stud as a geometry data object with six numeric properties. They are built in the
 * constructor, given German captions by LanguageInit and exposed through read-only getters in the
 * same pattern as CSheet. Unlike the sheet, each property here takes three doubles from IndexTable
 * before its caption, and the stud has no text property.
 */
using RALDATIA;
using App.Embedded;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database {
  [LanguageClass()]
  public class CStud  : CGeometry {
    private CDoubleProp fHeight;
    private CDoubleProp fThickness;
    private CDoubleProp fDimension1;
    private CDoubleProp fDimension2;
    private CDoubleProp fYieldStrength;
    private CDoubleProp fUltimateStrength;
    public CStud(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) : base(aName, aCaption, aParent, aIndex, aFlags) {
      // Each property reads three doubles at indices eight apart, then its unit code eight further
      // on, and the next property starts four after that. For example, this one reads 764, 772 and
      // 780 with unit 788, and the next begins at 792. The three values are passed in that order
      // right after the owner.
      fHeight = new CDoubleProp("H", this, IndexTable.GetDouble(764), IndexTable.GetDouble(772), IndexTable.GetDouble(780), "Stud height", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(788)));
      fThickness = new CDoubleProp("t", this, IndexTable.GetDouble(792), IndexTable.GetDouble(800), IndexTable.GetDouble(808), "Stud diameter", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(816)));
      fDimension1 = new CDoubleProp("d_1", this, IndexTable.GetDouble(820), IndexTable.GetDouble(828), IndexTable.GetDouble(836), "Stiffener 1 diameter", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(844)));
      fDimension2 = new CDoubleProp("d_2", this, IndexTable.GetDouble(848), IndexTable.GetDouble(856), IndexTable.GetDouble(864), "Stiffener 2 diameter", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(872)));
      fYieldStrength = new CDoubleProp("f_y", this, IndexTable.GetDouble(876), IndexTable.GetDouble(884), IndexTable.GetDouble(892), "Stud yield stress", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(900)));
      fUltimateStrength = new CDoubleProp("f_u", this, IndexTable.GetDouble(904), IndexTable.GetDouble(912), IndexTable.GetDouble(920), "Stud ultimate stress", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(928)));
    }
    [LanguageInitMethod()]
    private static void LanguageInit(CLanguage aLanguage) {
      aLanguage.AddTransStr("Stud height", "Höhe Bolzen");
      aLanguage.AddTransStr("Stud diameter", "Bolzendurchmesser");
      aLanguage.AddTransStr("Stiffener 1 diameter", "Steifiglied 1 Durchmesser");
      aLanguage.AddTransStr("Stiffener 2 diameter", "Steifiglied 2 Durchmesser");
      aLanguage.AddTransStr("Stud yield stress", "Bolzen Streckgrenze");
      aLanguage.AddTransStr("Stud ultimate stress", "Bolzen Bruchspannung");
    }
    public CDoubleProp H_Prop { get {return fHeight;}}
    public double Height { get { return fHeight.Value;}}
    public CDoubleProp t_Prop { get {return fThickness;}}
    public double Thickness { get { return fThickness.Value;}}
    /// <summary>
    /// From here the getter names join Prop directly to the symbol, as in d_1Prop and f_uProp,
    /// rather than with an underscore as H_Prop and t_Prop do. Callers must use these exact names.
    /// </summary>
    public CDoubleProp d_1Prop { get {return fDimension1;}}
    public double Dimension1 { get { return fDimension1.Value;}}
    public CDoubleProp d_2Prop { get {return fDimension2;}}
    public double Dimension2 { get { return fDimension2.Value;}}
    public CDoubleProp f_yProp { get {return fYieldStrength;}}
    public double YieldStrength { get { return fYieldStrength.Value;}}
    public CDoubleProp f_uProp { get {return fUltimateStrength;}}
    public double UltimateStrength { get { return fUltimateStrength.Value;}}
    /// <summary>
    /// Adds no stud-specific checks, so the six values are validated only as far as
    /// CGeometry.DoCheckData does.
    /// </summary>
    protected override void DoCheckData() {
      base.DoCheckData();
    }
  }
}
