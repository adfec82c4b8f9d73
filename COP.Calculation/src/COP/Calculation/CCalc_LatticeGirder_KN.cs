/*
 * Holds the data for a lattice girder joint calculation with a chord and braces: section objects
 * and images, numbered check result slots, numeric settings, and dictionaries of forces, moments
 * and resistances. The constructor passes its arguments to the base class, reads every setting
 * from the constant table and creates each dictionary empty. The chord and brace properties cast
 * the stored section to a typed view and hand it to reader helpers to get dimensions.
 * CalculateBraceUtilization combines two scaled per-load-case values into one figure, and
 * SetData_SectionImages stores the section bitmaps, swapping the two brace images when brace
 * numbering has changed.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

using RALDATIA;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Messages;
using RALDATIA.Helper;
using COP;
using App.Joints;

namespace COP.Calculation
{
    public partial class CCalc_LatticeGirder_KN : CCalc_LatticeGirderJoint
    {
        #region private member

        /// <summary>
        /// Chord section; each typed chord property below is null when this is null or of another
        /// section type, and SetData_SectionImages throws when it is null.
        /// </summary>
        private CSteelSection ChordSection;
        /// <summary>
        /// Set by SetData_SectionImages from either the first or the second brace image, depending
        /// on IsBraceNumberingChanged.
        /// </summary>
        private Bitmap Brace1Bitmap;
        private double ChordWidth;
        private double ChordHeight;
        private CSteelSection Brace1Section;
        private Bitmap Brace2Bitmap;
        private double Brace1Width;
        private double Brace1Height;
        private double Brace1Diameter;
        private bool HasChordExtension;
        private bool HasBraceExtension;

        #endregion

        public bool hIsGapJoint;
        /// <summary>
        /// Read in the constructor from an integer table entry; any nonzero value makes it true.
        /// </summary>
        public bool isWeldCheck;

        #region check results

        /// <summary>
        /// Sixty-seven check result slots, numbered 01 to 67; the constructor assigns none of them,
        /// so each starts as null.
        /// </summary>
        private CCheckRes CheckResult01;
        private CCheckRes CheckResult02;
        private CCheckRes CheckResult03;
        private CCheckRes CheckResult04;
        private CCheckRes CheckResult05;
        private CCheckRes CheckResult06;
        private CCheckRes CheckResult07;
        private CCheckRes CheckResult08;
        private CCheckRes CheckResult09;
        private CCheckRes CheckResult10;
        private CCheckRes CheckResult11;
        private CCheckRes CheckResult12;
        private CCheckRes CheckResult13;
        private CCheckRes CheckResult14;
        private CCheckRes CheckResult15;
        private CCheckRes CheckResult16;
        private CCheckRes CheckResult17;
        private CCheckRes CheckResult18;
        private CCheckRes CheckResult19;
        private CCheckRes CheckResult20;
        private CCheckRes CheckResult21;
        private CCheckRes CheckResult22;
        private CCheckRes CheckResult23;
        private CCheckRes CheckResult24;
        private CCheckRes CheckResult25;
        private CCheckRes CheckResult26;
        private CCheckRes CheckResult27;
        private CCheckRes CheckResult28;
        private CCheckRes CheckResult29;
        private CCheckRes CheckResult30;
        private CCheckRes CheckResult31;
        private CCheckRes CheckResult32;
        private CCheckRes CheckResult33;
        private CCheckRes CheckResult34;
        private CCheckRes CheckResult35;
        private CCheckRes CheckResult36;
        private CCheckRes CheckResult37;
        private CCheckRes CheckResult38;
        private CCheckRes CheckResult39;
        private CCheckRes CheckResult40;
        private CCheckRes CheckResult41;
        private CCheckRes CheckResult42;
        private CCheckRes CheckResult43;
        private CCheckRes CheckResult44;
        private CCheckRes CheckResult45;
        private CCheckRes CheckResult46;
        private CCheckRes CheckResult47;
        private CCheckRes CheckResult48;
        private CCheckRes CheckResult49;
        private CCheckRes CheckResult50;
        private CCheckRes CheckResult51;
        private CCheckRes CheckResult52;
        private CCheckRes CheckResult53;
        private CCheckRes CheckResult54;
        private CCheckRes CheckResult55;
        private CCheckRes CheckResult56;
        private CCheckRes CheckResult57;
        private CCheckRes CheckResult58;
        private CCheckRes CheckResult59;
        private CCheckRes CheckResult60;
        private CCheckRes CheckResult61;
        private CCheckRes CheckResult62;
        private CCheckRes CheckResult63;
        private CCheckRes CheckResult64;
        private CCheckRes CheckResult65;
        private CCheckRes CheckResult66;
        private CCheckRes CheckResult67;

        #endregion

        /// <summary>
        /// Read once in the constructor from the constant table; being public, callers can
        /// overwrite it, and so can gap, after construction.
        /// </summary>
        public double lambda_ov;
        public double gap;

        #region private member

        /// <summary>
        /// Twenty loaded values, each read once in the constructor from its own constant table
        /// entry and not changed here afterwards.
        /// </summary>
        private double LoadedValue01;
        private double LoadedValue02;
        private double LoadedValue03;
        private double LoadedValue04;
        private double LoadedValue05;
        private double LoadedValue06;
        private double LoadedValue07;
        private double LoadedValue08;
        private double LoadedValue09;
        private double LoadedValue10;
        private double LoadedValue11;
        private double LoadedValue12;
        private double LoadedValue13;
        private double LoadedValue14;
        private double LoadedValue15;
        private double LoadedValue16;

        /// <summary>
        /// Values 17 to 20 are loaded the same way as the first sixteen.
        /// </summary>
        private double LoadedValue17;
        private double LoadedValue18;
        private double LoadedValue19;
        private double LoadedValue20;

        #endregion

        #region public member

        /// <summary>
        /// Public dictionaries keyed by an int; the constructor creates every one empty, so callers
        /// can add entries without a null check but must fill them before reading a key.
        /// </summary>
        public Dictionary<int, double> N_CFF1;
        public Dictionary<int, double> N_CSF1;
        public Dictionary<int, double> N_BF1;
        public Dictionary<int, double> N_PSF1;
        public Dictionary<int, double> N_CWF1;
        public Dictionary<int, double> N_CFF2;
        public Dictionary<int, double> N_CSF2;
        public Dictionary<int, double> N_BF2;
        public Dictionary<int, double> N_PSF2;
        public Dictionary<int, double> N_CWF2;
        public Dictionary<int, double> M_ip_CFF1;
        public Dictionary<int, double> M_ip_PSF1;
        public Dictionary<int, double> M_op_CFF1;
        public Dictionary<int, double> M_op_PSF1;
        public Dictionary<int, double> M_ip_CFF2;
        public Dictionary<int, double> M_ip_PSF2;
        public Dictionary<int, double> M_op_CFF2;
        public Dictionary<int, double> M_op_PSF2;
        public Dictionary<int, double> N_0_Rd;
        public Dictionary<int, double> N_1_t_Rd;
        public Dictionary<int, double> N_1_c_Rd;
        public Dictionary<int, double> N_2_t_Rd;
        public Dictionary<int, double> N_2_c_Rd;
        public Dictionary<int, double> N_3_t_Rd;
        public Dictionary<int, double> N_3_c_Rd;
        public Dictionary<int, double> M_1_ip_Rd;
        public Dictionary<int, double> M_1_op_Rd;
        public Dictionary<int, double> M_2_ip_Rd;
        public Dictionary<int, double> M_2_op_Rd;

        /// <summary>
        /// Not set in the constructor, so it starts as false.
        /// </summary>
        public bool ExcentricityProblem;

        #endregion

        #region constructor

        /// <summary>
        /// The base constructor runs first with all five arguments; only after it returns are the
        /// settings and dictionaries below assigned.
        /// </summary>
        public CCalc_LatticeGirder_KN(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog)
            : base(aName, aCaption, figureCaption, messages, aLog)
        {
            isWeldCheck = ConstantTable.GetInt32(76752) != 0;
            lambda_ov = ConstantTable.GetDouble(76756);
            gap = ConstantTable.GetDouble(76764);
            LoadedValue01 = ConstantTable.GetDouble(76772);
            LoadedValue02 = ConstantTable.GetDouble(76780);
            LoadedValue03 = ConstantTable.GetDouble(76788);
            LoadedValue04 = ConstantTable.GetDouble(76796);
            LoadedValue05 = ConstantTable.GetDouble(76804);
            LoadedValue06 = ConstantTable.GetDouble(76812);
            LoadedValue07 = ConstantTable.GetDouble(76820);
            LoadedValue08 = ConstantTable.GetDouble(76828);
            LoadedValue09 = ConstantTable.GetDouble(76836);
            LoadedValue10 = ConstantTable.GetDouble(76844);
            LoadedValue11 = ConstantTable.GetDouble(76852);
            LoadedValue12 = ConstantTable.GetDouble(76860);
            LoadedValue13 = ConstantTable.GetDouble(76868);
            LoadedValue14 = ConstantTable.GetDouble(76876);
            LoadedValue15 = ConstantTable.GetDouble(76884);
            LoadedValue16 = ConstantTable.GetDouble(76892);
            LoadedValue17 = ConstantTable.GetDouble(76900);
            LoadedValue18 = ConstantTable.GetDouble(76908);
            LoadedValue19 = ConstantTable.GetDouble(76916);
            LoadedValue20 = ConstantTable.GetDouble(76924);

            // Each instance gets its own empty dictionaries, so two calculations never share
            // entries.
            N_CFF1 = new Dictionary<int, double>();
            N_CSF1 = new Dictionary<int, double>();
            N_BF1 = new Dictionary<int, double>();
            N_PSF1 = new Dictionary<int, double>();
            N_CWF1 = new Dictionary<int, double>();
            N_CFF2 = new Dictionary<int, double>();
            N_CSF2 = new Dictionary<int, double>();
            N_BF2 = new Dictionary<int, double>();
            N_PSF2 = new Dictionary<int, double>();
            N_CWF2 = new Dictionary<int, double>();
            M_ip_CFF1 = new Dictionary<int, double>();
            M_ip_PSF1 = new Dictionary<int, double>();
            M_op_CFF1 = new Dictionary<int, double>();
            M_op_PSF1 = new Dictionary<int, double>();
            M_ip_CFF2 = new Dictionary<int, double>();
            M_ip_PSF2 = new Dictionary<int, double>();
            M_op_CFF2 = new Dictionary<int, double>();
            M_op_PSF2 = new Dictionary<int, double>();
            N_0_Rd = new Dictionary<int, double>();
            N_1_t_Rd = new Dictionary<int, double>();
            N_1_c_Rd = new Dictionary<int, double>();
            N_2_t_Rd = new Dictionary<int, double>();
            N_2_c_Rd = new Dictionary<int, double>();
            N_3_t_Rd = new Dictionary<int, double>();
            N_3_c_Rd = new Dictionary<int, double>();
            M_1_ip_Rd = new Dictionary<int, double>();
            M_1_op_Rd = new Dictionary<int, double>();
            M_2_ip_Rd = new Dictionary<int, double>();
            M_2_op_Rd = new Dictionary<int, double>();
        }

        #endregion

        #region chord section

        /// <summary>
        /// Uses an "as" cast, so it yields null instead of throwing when the chord is not of this
        /// type.
        /// </summary>
        private CRHS_Section ChordRhsSection
        {
            get { return ChordSection as CRHS_Section; }
        }

        private CCHS_Section ChordChsSection
        {
            get { return ChordSection as CCHS_Section; }
        }

        private CIH_Section ChordIhSection
        {
            get { return ChordSection as CIH_Section; }
        }

        /// <summary>
        /// Passes the cast straight to the reader with no null check, so asking an RHS dimension of
        /// a chord of another type hands the reader null; the other single-type dimension
        /// properties behave the same way.
        /// </summary>
        private double ChordRhsHeight
        {
            get { return RhsHeightReader.Get(ChordRhsSection); }
        }

        private double ChordRhsWidth
        {
            get { return NeutralProbe.Get(ChordRhsSection); }
        }

        private double ChordChsDiameter
        {
            get { return ChsDiameterReader.Get(ChordChsSection); }
        }

        /// <summary>
        /// Picks the reader from the section type: an RHS chord uses the RHS reader, a CHS chord
        /// the CHS reader, and any other chord, for example an IH chord or none at all, gets a
        /// constant from the table.
        /// </summary>
        private double ChordThickness
        {
            get
            {
                // RHS is tested before CHS, so the CHS branch runs only when the RHS cast failed.
                if (ChordRhsSection == null)
                {
                    if (ChordChsSection == null)
                    {
                        return ConstantTable.GetDouble(68372);
                    }
                    return ChsDepthReader.Get(ChordChsSection);
                }
                return SingletonHolder28.Get(ChordRhsSection);
            }
        }

        private double ChordIhHeight
        {
            get { return InstanceHolder063.Get(ChordIhSection); }
        }

        private double ChordIhWebThickness
        {
            get { return IhWidthReader.Get(ChordIhSection); }
        }

        /// <summary>
        /// Uses a different reader than the RHS branch of ChordThickness, so the two properties
        /// need not return the same number for one RHS chord.
        /// </summary>
        private double ChordRhsThickness
        {
            get { return SingletonHolder0122.Get(ChordRhsSection); }
        }

        private double ChordRhsRadius
        {
            get { return SceneBuilder.Get(ChordRhsSection); }
        }

        private double ChordIhRootRadius
        {
            get { return InstanceHolder096.Get(ChordIhSection); }
        }

        #endregion

        #region brace section

        /// <summary>
        /// Brace properties mirror the chord properties, reading Brace1Section through the same
        /// reader helpers.
        /// </summary>
        private CRHS_Section Brace1RhsSection
        {
            get { return Brace1Section as CRHS_Section; }
        }

        private CCHS_Section Brace1ChsSection
        {
            get { return Brace1Section as CCHS_Section; }
        }

        private CIH_Section Brace1IhSection
        {
            get { return Brace1Section as CIH_Section; }
        }

        private double Brace1RhsHeight
        {
            get { return RhsHeightReader.Get(Brace1RhsSection); }
        }

        private double Brace1RhsWidth
        {
            get { return NeutralProbe.Get(Brace1RhsSection); }
        }

        private double Brace1ChsDiameter
        {
            get { return ChsDiameterReader.Get(Brace1ChsSection); }
        }

        /// <summary>
        /// Same type order as ChordThickness, RHS then CHS, with its own table constant as the
        /// fallback for any other section type.
        /// </summary>
        private double Brace1Thickness
        {
            get
            {
                if (Brace1RhsSection == null)
                {
                    if (Brace1ChsSection == null)
                    {
                        return ConstantTable.GetDouble(68380);
                    }
                    return ChsDepthReader.Get(Brace1ChsSection);
                }
                return SingletonHolder28.Get(Brace1RhsSection);
            }
        }

        private double Brace1IhHeight
        {
            get { return InstanceHolder063.Get(Brace1IhSection); }
        }

        private double Brace1IhWebThickness
        {
            get { return IhWidthReader.Get(Brace1IhSection); }
        }

        private double Brace1RhsThickness
        {
            get { return SingletonHolder0122.Get(Brace1RhsSection); }
        }

        private double Brace1RhsRadius
        {
            get { return SceneBuilder.Get(Brace1RhsSection); }
        }

        private double Brace1IhRootRadius
        {
            get { return InstanceHolder096.Get(Brace1IhSection); }
        }

        #endregion

        #region calculation

        /// <summary>
        /// Computes a utilization for one load case from two products, each a per-load-case value
        /// of this object multiplied by a scaled member-derived value, and returns the larger; for
        /// example products of 0.4 and 0.7 give 0.7.
        /// </summary>
        private double CalculateBraceUtilization(int loadCaseIndex)
        {
            // Array size and both slot positions come from the constant table, so the two products
            // land wherever those entries point.
            double[] values = DoubleArrayFactory.Create(ConstantTable.GetInt32(68388));
            values[ConstantTable.GetInt32(68392)] = SingletonHolder1363.Invoke(this, loadCaseIndex) * SingletonHolder0942.Invoke(MemberLengthProvider.Invoke(this));
            values[ConstantTable.GetInt32(68396)] = SingletonHolder472.Invoke(this, loadCaseIndex) * SingletonHolder0942.Invoke(RenderBuilder.Invoke(this));
            // The maximum over the array is taken, so any slot not filled above also takes part in
            // the comparison.
            double utilization = MaxValueFinder.Invoke(values);
            // When the helper test flags the maximum, a table constant is returned in its place,
            // so callers never receive a flagged value.
            if (!InstanceHolder0492.Invoke(utilization))
            {
                return utilization;
            }
            return ConstantTable.GetDouble(68400);
        }

        #endregion

        #region public methods

        /// <summary>
        /// Stores the chord image and two brace images; the throw happens before any assignment, so
        /// a failed call leaves all three bitmaps unchanged.
        /// </summary>
        public void SetData_SectionImages(Bitmap chordSectionBitmap, Bitmap brace1SectionBitmap, Bitmap brace2SectionBitmap)
        {
            if (ChordSection == null || ChordSection == null)
            {
                throw InstanceHolder0522.Invoke(StringTable.GetString(73599));
            }

            // The chord image is assigned the same way whatever the brace numbering.
            Chord_Bitmap = chordSectionBitmap;
            // With unchanged numbering, each brace image goes to the field of the same number and
            // the method returns early.
            if (!IsBraceNumberingChanged)
            {
                Brace1Bitmap = brace1SectionBitmap;
                Brace2Bitmap = brace2SectionBitmap;
                return;
            }
            // With changed numbering the images are swapped, so Brace1Bitmap gets the second
            // argument and Brace2Bitmap the first.
            Brace1Bitmap = brace2SectionBitmap;
            Brace2Bitmap = brace1SectionBitmap;
        }

        #endregion
    }
}
