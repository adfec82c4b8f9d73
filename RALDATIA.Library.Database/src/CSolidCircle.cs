/*
 * Describes a solid round bar by a single diameter property and derives each section value from
 * it. The constructor creates D_Prop, and every getter reads it through its implicit conversion to
 * Double, so values are recomputed from the current diameter on each read rather than stored.
 * Area, inertia, section moduli and torsion come from CAlgorithms circle helpers, while the
 * principal inertias are handed to inherited helpers that receive the profile itself.
 */
using System;
using App.Embedded;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Database {

    [LanguageClassAttribute()]
    public class CSolidCircle : CProfile {

        public CSolidCircle(String aName, String aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
          : base(aName, aCaption, aParent, aIndex, aFlags) {
            // Created here so that Diameter and every getter below can read it from the first
            // call; the three numbers are passed unchanged to CDoubleProp.
            D_Prop = new CDoubleProp(StringTable.const_4279, this, 0.100, 0.010, 4.000, StringTable.const_4282, StringTable.const_4279, CUnit.Get(EUnit.Dim_Length));
        }

        [LanguageInitMethodAttribute()]
        private static void Init(CLanguage value) {
        }

        public override EProfileType ProfileType {
            get { return EProfileType.CircularSolid; }
        }

		public CDoubleProp D_Prop { get; private set; }
        
		public Double Diameter {
		    get { return D_Prop; }
		}

        public override double Area {
            get { return CAlgorithms.CircleA(Diameter); }
        }

        public Double ShearAreaValue {
            // Takes 0.9 of the CAlgorithms circle area, so it scales with the diameter exactly as
            // Area does.
            get { return 0.9 * CAlgorithms.CircleA(Diameter); }
        }

        public override Double ShearArea {
            get { return ShearAreaValue; }
        }

        public override Double MomentOfInertiaY {
            get { return CAlgorithms.CircleI(Diameter); }
        }

        public override Double MomentOfInertiaZ {
            // Uses the same helper as the Y axis, so the two values are always equal, and
            // ProductOfInertiaYZ below is a constant zero.
            get { return CAlgorithms.CircleI(Diameter); }
        }

        public override Double ProductOfInertiaYZ {
            get { return 0; }
        }

        public override Double PrincipalInertia1 {
            get { return I_11_2(this); }
        }

        public override Double PrincipalInertia2 {
            get { return I_22_2(this); }
        }

        public override Double ElasticModulusY {
            get { return CAlgorithms.CircleW(Diameter); }
        }

        public override Double ElasticModulusZ {
            get { return CAlgorithms.CircleW(Diameter); }
        }

        public override Double PlasticModulusY {
            get { return CAlgorithms.CircleWpl(Diameter); }
        }

        public override Double PlasticModulusZ {
            get { return CAlgorithms.CircleWpl(Diameter); }
        }

        public override Double TorsionalInertia {
            get { return CAlgorithms.CircleIt(Diameter); }
        }

        public override double Height {
            get { return Diameter; }
        }

        public override double Width {
            get { return Omega(this); }
        }

        /// <summary>The width of the bar across any axis: its diameter.</summary>
        private static Double Omega(CSolidCircle aCircle) {
            return aCircle.Diameter;
        }

		public Double CircleArea
	    {
        // The result is the radius squared times π, e.g. D = 0.1 gives π · 0.0025 ≈ 0.00785.
        get {  Double r = Diameter / 2.000; return Math.PI * r * r; }
	    }

		public override Double t_max
	    {
        // Height, Width and this thickness all return the diameter itself.
        get {  return Diameter; }
	    }

    }
}
