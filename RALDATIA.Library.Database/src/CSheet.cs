/*
 * Describes a sheet as a geometry data object with ten numeric properties and one text property.
 * Each property is created once in the constructor from a short symbol, the owning object, a
 * default value read from IndexTable, an English caption and a unit. LanguageInit registers German
 * texts for those captions. Read-only getters then expose each property either as its property
 * object or as its current Value.
 */
using RALDATIA;
using App.Embedded;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database {
  [LanguageClass()]
  public class CSheet  : CGeometry {
    private CDoubleProp fHeight;
    private CDoubleProp fWidth;
    private CDoubleProp fThickness;
    private CDoubleProp fNominalThickness;
    private CDoubleProp fEdgeDistance;
    private CDoubleProp fWidth1;
    private CDoubleProp fWidth2;
    private CDoubleProp fShearModulus;
    private CDoubleProp fEffectiveInertia;
    private CDoubleProp fYieldStrength;
    private CStringProp fProducer;
    /// <summary>
    /// Hands name, caption, parent, index and flags straight to CGeometry, then builds the
    /// properties. C# runs the base constructor first, so each property is given a fully
    /// constructed owner through this.
    /// </summary>
    public CSheet(string aName, string aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) : base(aName, aCaption, aParent, aIndex, aFlags) {
      // Each property reads its default double at one IndexTable index and its unit code at the
      // index eight above. The next property starts four after that, for example 644 and 652 here,
      // then 656. The unit code is cast to EUnit and passed through InstanceHolder452.ToUnit.
      fHeight = new CDoubleProp("h", this, IndexTable.GetDouble(644), "Sheet height", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(652)));
      fWidth = new CDoubleProp("b", this, IndexTable.GetDouble(656), "Sheet width", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(664)));
      fThickness = new CDoubleProp("t", this, IndexTable.GetDouble(668), "Sheet thickness", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(676)));
      fNominalThickness = new CDoubleProp("t,nom", this, IndexTable.GetDouble(680), "Sheet nominal thickness", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(688)));
      fEdgeDistance = new CDoubleProp("e", this, IndexTable.GetDouble(692), "End distance", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(700)));
      fWidth1 = new CDoubleProp("b1", this, IndexTable.GetDouble(704), "Hole staggered", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(712)));
      fWidth2 = new CDoubleProp("b2", this, IndexTable.GetDouble(716), "Hole edge to edge distance", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(724)));
      fShearModulus = new CDoubleProp("G", this, IndexTable.GetDouble(728), "Gage", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(736)));
      fEffectiveInertia = new CDoubleProp("I_eff", this, IndexTable.GetDouble(740), "Effective moment of inertia", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(748)));
      fYieldStrength = new CDoubleProp("f_y", this, IndexTable.GetDouble(752), "Sheet yield stress", "", InstanceHolder452.ToUnit((EUnit)IndexTable.GetInt32(760)));
      // Producer is the only text property. It takes no unit and no table value, and its default
      // is the empty string.
      fProducer = new CStringProp("Producer", this, "", "Producer", "");
    }
    [LanguageInitMethod()]
    private static void LanguageInit(CLanguage aLanguage) {
      aLanguage.AddTransStr("Sheet height", "Höhe Blech");
      aLanguage.AddTransStr("Sheet width", "Breite Blech");
      aLanguage.AddTransStr("Sheet thickness", "Dicke Blech");
      aLanguage.AddTransStr("Sheet nominal thickness", "Dicke Blech");
      aLanguage.AddTransStr("End distance", "Randabstand");
      aLanguage.AddTransStr("Hole staggered", "Loch versetzt");
      aLanguage.AddTransStr("Hole edge to edge distance", "Lochabstand (Rand)");
      aLanguage.AddTransStr("Gage", "G");
      aLanguage.AddTransStr("Effective moment of inertia", "Effektive Flächenträgheitsmoment");
      aLanguage.AddTransStr("Sheet yield stress", "Blech Streckgrenze");
      aLanguage.AddTransStr("Producer", "Hersteller");
    }
    /// <summary>
    /// Each property is exposed twice: the _Prop getter returns the property object itself, and the
    /// plain getter returns its current Value. None has a setter, so changes go through the
    /// property objects.
    /// </summary>
    public CDoubleProp h_Prop { get {return fHeight;}}
    public double Height { get { return fHeight.Value;}}
    public CDoubleProp b_Prop { get {return fWidth;}}
    public double Width { get { return fWidth.Value;}}
    public CDoubleProp t_Prop { get {return fThickness;}}
    public double Thickness { get { return fThickness.Value;}}
    public CDoubleProp t_nom_Prop { get {return fNominalThickness;}}
    public double NominalThickness { get { return fNominalThickness.Value;}}
    public CDoubleProp e_Prop { get {return fEdgeDistance;}}
    public double EdgeDistance { get { return fEdgeDistance.Value;}}
    public CDoubleProp b1_Prop { get {return fWidth1;}}
    public double Width1 { get { return fWidth1.Value;}}
    public CDoubleProp b2_Prop { get {return fWidth2;}}
    public double Width2 { get { return fWidth2.Value;}}
    public CDoubleProp G_Prop { get {return fShearModulus;}}
    public double ShearModulus { get { return fShearModulus.Value;}}
    public CDoubleProp I_eff_Prop { get {return fEffectiveInertia;}}
    public double EffectiveInertia { get { return fEffectiveInertia.Value;}}
    public CDoubleProp f_y_Prop { get {return fYieldStrength;}}
    public double YieldStrength { get { return fYieldStrength.Value;}}
    public CStringProp Producer_Prop { get {return fProducer;}}
    public string Producer { get { return fProducer.Value;}}
    /// <summary>
    /// Adds no checks of its own, so any validation of the sheet values comes only from
    /// CGeometry.DoCheckData.
    /// </summary>
    protected override void DoCheckData() {
      base.DoCheckData();
    }
  }
}
