/*
 * Defines a steel grade as a material record whose values live in typed property objects owned by
 * the record: material number, elastic and shear modulus, Poisson ratio, density, thermal
 * expansion, two strength curves and an EC3 name. The first constructor creates every property
 * with a default value. The second constructor chains to the first and then overwrites those
 * defaults. The thickness methods fy and fu evaluate the strength curves. A static method
 * registers English texts for the property keys.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Library.Curve;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;

namespace RALDATIA.Library.Database
{
	/// <summary>Stahlgütengruppen</summary>
	[LanguageClass()]
	public class CSteel : CMaterial
	{

	// Felder
	private CStringProp fMaterialNo;
	private CDoubleProp fE;
	private CDoubleProp fG;
	private CDoubleProp fnu;
	private CDoubleProp fGamma;
	private CDoubleProp falpha_T;
	private CCurveProp fR_eH;
	private CCurveProp fR_m;
	private CStringProp fEC3Name;

		/// <summary>Konstruktor für den DBBaustück-Satz</summary>
		public CSteel(String aName, String aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags) :
		base(aName, aCaption, aParent, aIndex, aFlags)
		{
			CUnit[] units;
			int[] orders;
			CUnit fDegree;
			CUnit fPercent;

			// Builds a composite unit from two angle units with exponents -1 and +1, on the unit
			// obtained from the density mass unit; only Gamma uses it.
			units = new CUnit[2];
			units[0] = CUnit.Get(EUnit.Angle_Angle);
			units[1] = CUnit.Get(EUnit.Angle_Angle);
			orders = new int[2];
			orders[0] = -1;
			orders[1] = 1;
			fDegree = new CGroupUnit(units, orders, CUnit.Get(EUnit.Density_Mass).GetUnit());

			//Prozent
			fPercent = new CFixUnit("Prozent", 0.01, "%");

			// Every property is created with this record as owner, and its name string doubles as
			// the translation key registered in TranslateCSteel.
			fMaterialNo = new CStringProp("MaterialNo", this, "", "MaterialNo", ".....");
			// G is stored on its own and is not derived from E and nu; with the defaults,
			// E/(2(1+nu)) = 210000/2.6 ≈ 80769, close to the 81000 set below.
			fE = new CDoubleProp("E", this, 210000, "E", "E", CUnit.Get(EUnit.Stress_Stress));
			fG = new CDoubleProp("G", this, 81000, "G", "G", CUnit.Get(EUnit.Stress_Stress));
			fGamma = new CDoubleProp("Gamma", this, 7.85, "Gamma", "Gamma", fDegree);
			fnu = new CDoubleProp("nu", this, 0.3, "nu", "nu", CUnit.Get(EUnit.None));
			falpha_T = new CDoubleProp("alpha_T", this, 1.2E-05, "alpha_T", "alpha_T", fPercent);

            // Both curves get the stress unit and the length unit and start as null, so fy and fu
            // need a curve assigned before use.
            fR_eH = new CCurveProp("R_eH", this, null, "R_eH", "R_eH", "R_eH", CUnit.Get(EUnit.Stress_Stress), CUnit.Get(EUnit.Dim_Length));
            fR_m = new CCurveProp("R_m", this, null, "R_m", "R_m", "R_m", CUnit.Get(EUnit.Stress_Stress), CUnit.Get(EUnit.Dim_Length));

			fEC3Name = new CStringProp("EC3Name", this, "", "EC3Name", "EC3 Name");
		}

		/// <summary>Konstruktor für den DBStmat-Satz</summary>
		public CSteel(String aName, String aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags, String materialNo, double EModul, double GModul, double nu, double gamma, double alpha_T, CCurve R_eH, CCurve R_m, String EC3Name) : this(aName, aCaption, aParent, aIndex, aFlags) 
		{
			// The chained constructor has already created all properties, so these assignments
			// only replace defaults; null curves are stored as given.
			fMaterialNo.Value = materialNo;
			fE.Value = EModul;
			fG.Value = GModul;
			fnu.Value = nu;
			fGamma.Value = gamma;
			falpha_T.Value = alpha_T;
			fR_eH.Value = R_eH;
			fR_m.Value = R_m;
			fEC3Name.Value = EC3Name;
		}

		/// <summary>Englische Übersetzungen</summary>
		[LanguageInitMethod]
		private static void TranslateCSteel(CLanguage aLan)
		{   
			// Keys match the property names; "Degree" and "Percent" are registered as well,
			// although the unit objects here are built with other names.
			aLan.AddTransStr("MaterialNo","Material");
			aLan.AddTransStr("E","E-modulus");
			aLan.AddTransStr("G","G-modulus");
			aLan.AddTransStr("Gamma","Gamma");
			aLan.AddTransStr("nu","Nu");
			aLan.AddTransStr("alpha_T","alpha_T");

			aLan.AddTransStr("R_eH","R_eH");
			aLan.AddTransStr("R_m","R_m");
			aLan.AddTransStr("Degree","degree");
			aLan.AddTransStr("Percent","percent");

			aLan.AddTransStr("EC3Name","EC3 name");
		}

		/// <summary>Stahlgüte</summary>
		public CStringProp MaterialNo_Prop {get{return fMaterialNo;}}
		/// <summary>
		/// The plain accessors read the property value on each call, so edits made through the
		/// *_Prop object show up at once.
		/// </summary>
		public String MaterialNo {get{return fMaterialNo.Value;}}

		/// <summary>Elastizitätsmodul</summary>
		public CDoubleProp E_Prop {get{return fE;}}
		public double E {get{return fE.Value;}}

		/// <summary>Gleitmodul</summary>
		public CDoubleProp G_Prop {get{return fG;}}
		public double G {get{return fG.Value;}}

		/// <summary>Querkontraktionszahl</summary>
		public CDoubleProp nu_Prop {get{return fnu;}}
		public double nu {get{return fnu.Value;}}

		/// <summary>Raumdichte</summary>
		public CDoubleProp Gamma_Prop {get{return fGamma;}}
		public double Gamma {get{return fGamma.Value;}}

		/// <summary>Linearer Wärmeausdehungskoeffizient</summary>
		public CDoubleProp alpha_T_Prop {get{return falpha_T;}}
		public double alpha_T {get{return falpha_T.Value;}}


		#region "Streckgrenze und Zugfestigkeit"

		/// <summary>Streckgrenze</summary>
		public CCurveProp R_eH_Prop { get { return fR_eH; } }
		/// <summary>
		/// Returns null until a curve has been assigned.
		/// </summary>
		public CCurve R_eH { get { return fR_eH.Value; } }

		/// <summary>Zugfestigkeit</summary>
        public CCurveProp R_m_Prop { get { return fR_m; } }
		public CCurve R_m { get { return fR_m.Value; } }
		#endregion

		#region "EC3Name"

		public CStringProp EC3Name_Prop { get { return fEC3Name; } }
		public string EC3Name { get { return fEC3Name.Value; } }

		#endregion

		#region "Methoden"

		/// <summary>
		/// Streckgrenze in Abhänigkeit von der Dicke
		/// </summary>
		public double fy(double t_max)
		{
			// Evaluates the yield-strength curve at the given thickness; a null curve raises a
			// NullReferenceException.
			return R_eH.GetValue(t_max);
		}

		/// <summary>
		/// Garantierte Zugfestigkeit in Abhänikgeit von der Dicke
		/// </summary>
		public double fu(double t_max)
		{
            // Same lookup as fy, but on the tensile-strength curve.
            return R_m.GetValue(t_max);
		}

		#endregion

		#region "Methoden"

		/// <summary>Datenkonsistenzprüfung</summary>
		protected override void DoCheckData()
		{
            // Steel adds no checks of its own; the base class does them.
            base.DoCheckData();
		}

		//Begründungsmeldung, warum eine Änderung abgelehnt wird.
		protected override void DoCheckDataRejects(CDataProp aDataProp, List<string> RejectMsgs)
		{
            // Adds no reject reasons of its own, so every rejection message comes from the base
            // class.
            base.DoCheckDataRejects(aDataProp, RejectMsgs);
		}

		#endregion
	}
}
