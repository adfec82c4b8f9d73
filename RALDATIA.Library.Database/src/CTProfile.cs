/*
 * Models a T-shaped section from seven length properties: height, width, flange and web thickness,
 * and three radii. The constructor creates each CDoubleProp, and the Double getters turn them into
 * plain numbers for the CAlgorithms area and Y-axis inertia helpers and for the inline shear-area
 * and centroid formulas. Many other section values throw NotSupportedException, so code that reads
 * a general CProfile must be ready for that exception from this type.
 */
using System;
using App.Embedded;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using RALDATIA.Library.DataObj;

namespace RALDATIA.Library.Database {

    [LanguageClassAttribute()]
    public class CTProfile : COpenProfile {

        public CTProfile(String aName, String aCaption, CDataObj aParent, int aIndex, EDataObjFlags aFlags)
         : base(aName, aCaption, aParent, aIndex, aFlags) {        
            // All seven properties are built the same way with the same three numbers; only their
            // string constants differ, and the sixth argument of each is a key that Init
            // registers.
            h_Prop = new CDoubleProp(StringTable.const_3510, this, 0.100, 0.010, 4.000, StringTable.const_3763, StringTable.const_3510, CUnit.Get(EUnit.Dim_Length));
            b_Prop = new CDoubleProp(StringTable.const_4206, this, 0.100, 0.010, 4.000, StringTable.const_3809, StringTable.const_4206, CUnit.Get(EUnit.Dim_Length));
            t_Prop = new CDoubleProp(StringTable.const_4209, this, 0.100, 0.010, 4.000, StringTable.const_3853, StringTable.const_4209, CUnit.Get(EUnit.Dim_Length));
            s_Prop = new CDoubleProp(StringTable.const_3090, this, 0.100, 0.010, 4.000, StringTable.const_3919, StringTable.const_3090, CUnit.Get(EUnit.Dim_Length));
            r_Prop = new CDoubleProp(StringTable.const_4212, this, 0.100, 0.010, 4.000, StringTable.const_3979, StringTable.const_4212, CUnit.Get(EUnit.Dim_Length));
            r1_Prop = new CDoubleProp(StringTable.const_4215, this, 0.100, 0.010, 4.000, StringTable.const_4037, StringTable.const_4220, CUnit.Get(EUnit.Dim_Length));
            r2_Prop = new CDoubleProp(StringTable.const_4247, this, 0.100, 0.010, 4.000, StringTable.const_4101, StringTable.const_4252, CUnit.Get(EUnit.Dim_Length));
        }
        
	    [LanguageInitMethodAttribute()]
	    private static void Init(CLanguage value) {
			// Adds one translation pair per property, keyed by the sixth constructor argument of
			// h, b, t, s, r, r1 and r2 in that order.
			value.AddTransStr(StringTable.const_3763, StringTable.const_3796);
			value.AddTransStr(StringTable.const_3809, StringTable.const_3842);
			value.AddTransStr(StringTable.const_3853, StringTable.const_3886);
			value.AddTransStr(StringTable.const_3919, StringTable.const_3952);
			value.AddTransStr(StringTable.const_3979, StringTable.const_4012);
			value.AddTransStr(StringTable.const_4037, StringTable.const_4072);
			value.AddTransStr(StringTable.const_4101, StringTable.const_4136);
	    }

        public override EProfileType ProfileType {
            get { return EProfileType.T; }
        }

		public CDoubleProp h_Prop { get; private set; }
        
		public CDoubleProp b_Prop { get; private set; }
        
		public CDoubleProp t_Prop { get; private set; }
        
		public CDoubleProp s_Prop { get; private set; }
        
		public CDoubleProp r_Prop { get; private set; }
        
		public CDoubleProp r1_Prop { get; private set; }
        
		public CDoubleProp r2_Prop { get; private set; }

        public Double HeightValue {
            get { return h_Prop; }
        }

        public Double WidthValue {
            get { return b_Prop; }
        }

        public Double FlangeThickness {
            get { return t_Prop; }
        }

        public Double WebThickness {
            get { return s_Prop; }
        }

        public Double RootRadius {
            get { return r_Prop; }
        }

        public Double ToeRadius {
            get { return r1_Prop; }
        }

        public Double EdgeRadius {
            get { return r2_Prop; }
        }


        public override Double Area {
            // The radii go in as toe (r1), edge (r2), then root (r), unlike their declaration
            // order r, r1, r2.
            get { return CAlgorithms.CTProfileA(HeightValue, WidthValue, FlangeThickness, WebThickness, ToeRadius, EdgeRadius, RootRadius); }
        }

        public override Double ShearArea {
            // Traced with h = b = 0.1 and t = s = 0.01: 2·0.1 − 0.01 + 2·(0.1 − 0.01) = 0.37; the
            // radii play no part.
            get { return 2 * WidthValue - WebThickness + 2 * (HeightValue - FlangeThickness); }
        }

        public Double ShearAreaZ {
            // Both directional shear areas throw with the same message constant, even though
            // ShearArea above returns a value.
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public Double ShearAreaY {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override Double MomentOfInertiaY {
            get { return CAlgorithms.CTProfileIyy(HeightValue, WidthValue, FlangeThickness, WebThickness, ToeRadius, EdgeRadius, RootRadius); }
        }

        public override Double MomentOfInertiaZ {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override Double ProductOfInertiaYZ {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        protected Double CentroidY {
            // Always zero, which puts the centroid on the web's centre line.
            get { return 0; }
        }

        protected Double CentroidZ {
            // Area-weighted mean of two rectangles measured from the flange's outer face: the
            // flange b·t centred at t/2 and the web (h − t)·s centred at t + (h − t)/2, with the
            // radii ignored. With h = b = 0.1 and t = s = 0.01 this gives (0.001·0.005 +
            // 0.0009·0.055) / 0.0019 ≈ 0.0287. If b·t + (h − t)·s is zero, the double division
            // yields NaN or infinity instead of throwing.
            get { return (WidthValue * FlangeThickness * FlangeThickness / 2 + (HeightValue - FlangeThickness) * WebThickness * (FlangeThickness + (HeightValue - FlangeThickness) / 2)) / (WidthValue * FlangeThickness + (HeightValue - FlangeThickness) * WebThickness); }
        }

        public override Double PrincipalInertia1 {
            get { return I_11_2(this); }
        }

        public override Double PrincipalInertia2 {
            get { return I_22_2(this); }
        }

        public override Double ElasticModulusY {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override Double ElasticModulusZ {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override Double PlasticModulusY {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override Double PlasticModulusZ {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override Double TorsionalInertia {
            get { throw new NotSupportedException(StringTable.const_4165); }
        }

        public override double Height {
            get { return HeightValue; }
        }

        public override double Width {
            get { return WidthValue; }
        }

        public override double t_max {
            // For example, t = 0.012 and s = 0.008 give 0.012.
            get { return Math.Max(FlangeThickness, WebThickness); }
        }
    }
}
