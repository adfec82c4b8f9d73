/*
 * Holds the inputs and per-key results for one lattice girder joint calculation, building on
 * CCalc_LatticeGirderJoint. Callers first pass in the brace sections and bitmaps through the
 * SetData_Brace and SetData_Brace2 overloads, and the geometry through SetData_Geometry. The
 * private section properties then test the runtime type of the stored section and read one
 * dimension from it through a CalcHelpers reader. When no section type matches, they fall back to
 * a constant-table value. Forces, moments and resistances are kept in public integer-keyed
 * dictionaries that start empty and are filled and read by code outside these members.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using App.Joints;
using HELPER = RALDATIA.Helper;
using MESSAGES_LIB = RALDATIA.Library.Messages;
using DATA_LIB = RALDATIA.Library;
using DOC_OUT_LIB = RALDATIA.Library;
using EC = RALDATIA.Eurocode;
using ECM = RALDATIA.Eurocode.ECModel;

#endregion

namespace COP.Calculation
{
    public partial class CCalc_LatticeGirder_TYX : CCalc_LatticeGirderJoint
    {
        #region Public Fields

        // normal forces
        public Dictionary<int, double> N_CFF1 = new Dictionary<int, double>();
        /// <summary>
        /// Every map here starts empty and holds one double per integer key. Reading a key that was
        /// never written through the indexer throws KeyNotFoundException, so writers must fill each
        /// key before readers ask for it.
        /// </summary>
        public Dictionary<int, double> N_CFF_t1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CFF_c1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CFF2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CFF_t2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CFF_c2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_BF1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_BF2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_PSF1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_PSF2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CWF1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CWF_t1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CWF_c1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CWF2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CWF_t2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CWF_c2 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CSF1 = new Dictionary<int, double>();
        public Dictionary<int, double> N_CSF2 = new Dictionary<int, double>();

        // bending moments
        public Dictionary<int, double> M_ip_CFF1 = new Dictionary<int, double>();
        /// <summary>
        /// The in-plane (ip) and out-of-plane (op) moments are kept in separate maps. Writing a key
        /// in one leaves the same key in its partner unset.
        /// </summary>
        public Dictionary<int, double> M_op_CFF1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_CFF2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_CFF2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_CSWC1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_BF1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_CSWC2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_BF2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_CSWC1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_BF1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_CSWC2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_BF2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_PSF1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_PSF1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_ip_PSF2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_PSF2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_CDF1 = new Dictionary<int, double>();
        public Dictionary<int, double> M_op_CDF2 = new Dictionary<int, double>();

        // axial resistances
        public Dictionary<int, double> N_0_Rd = new Dictionary<int, double>();
        /// <summary>
        /// N_0_Rd is a single map, while the numbered resistances come in tension (t) and
        /// compression (c) pairs. Each side of a pair must be filled on its own.
        /// </summary>
        public Dictionary<int, double> N_1_t_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> N_1_c_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> N_2_t_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> N_2_c_Rd = new Dictionary<int, double>();

        // bending resistances
        public Dictionary<int, double> U1 = new Dictionary<int, double>();
        /// <summary>
        /// U1 and U2 use the same integer-key layout as the other resistance maps.
        /// </summary>
        public Dictionary<int, double> U2 = new Dictionary<int, double>();
        public Dictionary<int, double> M_1_ip_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> M_1_op_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> M_2_ip_Rd = new Dictionary<int, double>();
        public Dictionary<int, double> M_2_op_Rd = new Dictionary<int, double>();
        #endregion

        #region Private Fields
        #region Sections
        /// <summary>
        /// Holds whichever section the last SetData_Brace overload received. The three
        /// BraceXxxSection1 properties pattern-match on it, so its runtime type chooses which
        /// branch every Brace1 getter takes.
        /// </summary>
        private ECM.CSteelSection brace1Section;
        private Bitmap brace1Bitmap;
        /// <summary>
        /// Cached once when SetData_Brace runs, using helpers chosen per section type. They are
        /// separate from the Brace1Area and Brace1Inertia properties, which read the section again
        /// on every access through other helpers.
        /// </summary>
        private double brace1Area;
        private double brace1Inertia;

        /// <summary>
        /// Filled by SetData_Brace2. ChordRhsSection, ChordChsSection and ChordIHSection
        /// pattern-match on this field, so every Chord1 getter takes its values from it.
        /// </summary>
        private ECM.CSteelSection brace2Section;
        private Bitmap brace2Bitmap;
        private double brace2Area;
        private double brace2Inertia;
        #endregion

        #region Brace1
        /// <summary>
        /// These initializers read the constant table once per instance, before the constructor
        /// body runs. ParameterValue01 can later be replaced through SetParameter01.
        /// </summary>
        private double ParameterValue01 = CalcHelpers.ConstantTable.GetDouble(83876);

        private double ParameterValue02 = CalcHelpers.ConstantTable.GetDouble(83884);
        #endregion

        #region Chord
        private double ParameterValue03 = CalcHelpers.ConstantTable.GetDouble(83892);

        private double ParameterValue04 = CalcHelpers.ConstantTable.GetDouble(83900);
        
        private double ParameterValue05 = CalcHelpers.ConstantTable.GetDouble(83908);
        
        private double ParameterValue06 = CalcHelpers.ConstantTable.GetDouble(83916);
        
        private double ParameterValue07 = CalcHelpers.ConstantTable.GetDouble(83924);
        
        private double ParameterValue08 = CalcHelpers.ConstantTable.GetDouble(83932);
        #endregion

        #region Chord2
        private double ParameterValue09 = CalcHelpers.ConstantTable.GetDouble(83940);

        private double ParameterValue10 = CalcHelpers.ConstantTable.GetDouble(83948);

        private double ParameterValue11 = CalcHelpers.ConstantTable.GetDouble(83956);

        private double ParameterValue12 = CalcHelpers.ConstantTable.GetDouble(83964);

        private double ParameterValue13 = CalcHelpers.ConstantTable.GetDouble(83972);
        private double ParameterValue14 = CalcHelpers.ConstantTable.GetDouble(83980);

        private double ParameterValue15 = CalcHelpers.ConstantTable.GetDouble(83988);

        private double ParameterValue16 = CalcHelpers.ConstantTable.GetDouble(83996);
        
        private double ParameterValue17 = CalcHelpers.ConstantTable.GetDouble(84004);
        
        private double ParameterValue18 = CalcHelpers.ConstantTable.GetDouble(84012);
        
        private double ParameterValue19 = CalcHelpers.ConstantTable.GetDouble(84020);
        
        private double ParameterValue20 = CalcHelpers.ConstantTable.GetDouble(84028);

        /// <summary>
        /// Because this field is readonly, the table value read here can only change inside a
        /// constructor.
        /// </summary>
        private readonly double ParameterValue21 = CalcHelpers.ConstantTable.GetDouble(84036);
        #endregion

        #region Checkres
        /// <summary>
        /// The 47 result slots are reference fields that stay null until something assigns them, so
        /// any reader must handle null.
        /// </summary>
        private EC.CCheckRes 
        CheckResult01, CheckResult02, CheckResult03,
        CheckResult04, CheckResult05, CheckResult06,
        CheckResult07, CheckResult08, CheckResult09,
        CheckResult10, CheckResult11, CheckResult12,
        CheckResult13, CheckResult14, CheckResult15,
        CheckResult16, CheckResult17, CheckResult18,
        CheckResult19, CheckResult20, CheckResult21,
        CheckResult22, CheckResult23, CheckResult24,
        CheckResult25, CheckResult26, CheckResult27,
        CheckResult28, CheckResult29, CheckResult30,
        CheckResult31, CheckResult32, CheckResult33,
        CheckResult34, CheckResult35, CheckResult36,
        CheckResult37, CheckResult38, CheckResult39,
        CheckResult40, CheckResult41, CheckResult42,
        CheckResult43, CheckResult44, CheckResult45,
        CheckResult46, CheckResult47;
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Passes every argument to the base constructor and does nothing else. Sections, geometry
        /// and the dictionary contents therefore all have to be supplied later through the SetData
        /// methods and the public fields.
        /// </summary>
        public CCalc_LatticeGirder_TYX(string aName, string aCaption, string figureCaption,
			List<HELPER.Message> messages, MESSAGES_LIB.CMessages aLog) : base(aName, aCaption, figureCaption, messages, aLog)
        {

        }
        #endregion

        #region Private Properties
        #region Section Properties
        #region Chord Section Properties
        /// <summary>
        /// Returns the stored section only when it is an RHS, otherwise null. The CHS and IH
        /// properties below work the same way, so at most one of the three is non-null at a time.
        /// </summary>
        private ECM.CRHS_Section BraceRhsSection1
        {
             get
            {
                 return (brace1Section is ECM.CRHS_Section chordRHS) ? chordRHS : null;  
            }
        }

        private ECM.CCHS_Section BraceChsSection1
        {
            get
            {
                return (brace1Section is ECM.CCHS_Section chordCHS) ? chordCHS : null;
            }
        }

        private ECM.CIH_Section BraceIHSection1
        {
            get
            {
                return (brace1Section is ECM.CIH_Section chordIH) ? chordIH : null;
            }
        }

        /// <summary>
        /// Tests RHS first, then IH. A CHS brace, or no brace at all, leaves both tests null, so
        /// the constant-table value for key 77368 is returned.
        /// </summary>
        private double Brace1Width
        {
            get
            {
                if (BraceRhsSection1 != null)
                {
                    return CalcHelpers.RhsHeightReader.Get(BraceRhsSection1);
                }
                else if (BraceIHSection1 != null)
                {
                    return CalcHelpers.InstanceHolder133.Get(BraceIHSection1);
                }
                else return CalcHelpers.ConstantTable.GetDouble(77368);
            }
        }

        /// <summary>
        /// Uses the same RHS-then-IH order as Brace1Width but with different readers and fallback
        /// key 77376, so a CHS brace again gets the table default.
        /// </summary>
        private double Brace1Height
        {
            get
            {
                if (BraceRhsSection1 != null)
                {
                    return CalcHelpers.NeutralProbe.Get(BraceRhsSection1);
                }
                else if (BraceIHSection1 != null)
                {
                    return CalcHelpers.InstanceHolder085.Get(BraceIHSection1);
                }                
                else return CalcHelpers.ConstantTable.GetDouble(77376);
            }
        }

        /// <summary>
        /// Unlike Width and Height, no type test comes before this call. For an RHS or IH brace, or
        /// when no brace is set, the helper receives null.
        /// </summary>
        private double Brace1Diameter
        {
            get
            {
                return CalcHelpers.ChsDiameterReader.Get(BraceChsSection1);
            }
        }

        /// <summary>
        /// Covers RHS and then CHS. An IH brace falls through to the table default, the opposite of
        /// Width and Height, where CHS falls through.
        /// </summary>
        private double Brace1Thickness
        {
            get
            {
                if (BraceRhsSection1 != null)
                {
                    return CalcHelpers.SingletonHolder28.Get(BraceRhsSection1);
                }
                else if (BraceChsSection1 != null)
                {
                    return CalcHelpers.ChsDepthReader.Get(BraceChsSection1);
                }
                else return CalcHelpers.ConstantTable.GetDouble(77384);
            }
        }

        /// <summary>
        /// Has no type test, so for any brace that is not IH the reader is passed null.
        /// </summary>
        private double Brace1FlangeWidth
        {
            get
            {
                return CalcHelpers.IhWidthReader.Get(BraceIHSection1);
            }
        }

        /// <summary>
        /// Has no type test, so for any brace that is not RHS the reader is passed null.
        /// </summary>
        private double Brace1CornerRadius
        {
            get
            {
                return CalcHelpers.SingletonHolder0122.Get(BraceRhsSection1);
            }
        }

        /// <summary>
        /// Tests RHS, IH and CHS in that order, each through the same NetworkHolder.Get name. The
        /// table default applies only when the stored section is null or of another type.
        /// </summary>
        private double Brace1Area
        {
            get
            {
                if (BraceRhsSection1 != null)
                {
                    return CalcHelpers.NetworkHolder.Get(BraceRhsSection1);
                }
                else if (BraceIHSection1 != null)
                {
                    return CalcHelpers.NetworkHolder.Get(BraceIHSection1);
                }
                else if (BraceChsSection1 != null)
                {
                    return CalcHelpers.NetworkHolder.Get(BraceChsSection1);
                }
                else return CalcHelpers.ConstantTable.GetDouble(77392);
            }
        }

        /// <summary>
        /// Uses the same three-way dispatch as Brace1Area, with EventCache readers and its own
        /// fallback key.
        /// </summary>
        private double Brace1Inertia
        {
            get
            {
                if (BraceRhsSection1 != null)
                {
                    return CalcHelpers.EventCache.Get(BraceRhsSection1);
                }
                else if (BraceIHSection1 != null)
                {
                    return CalcHelpers.EventCache.Get(BraceIHSection1);
                }
                else if (BraceChsSection1 != null)
                {
                    return CalcHelpers.EventCache.Get(BraceChsSection1);
                }
                else return CalcHelpers.ConstantTable.GetDouble(77400);
            }
        }
        #endregion

        #region Brace Section Properties
        /// <summary>
        /// These three mirror the brace1 type tests but read brace2Section. Each returns null
        /// unless brace2Section has the matching runtime type.
        /// </summary>
        private ECM.CRHS_Section ChordRhsSection
        {
             get
            {
                 return (brace2Section is ECM.CRHS_Section braceRHS) ? braceRHS : null;  
            }
        }

        private ECM.CCHS_Section ChordChsSection
        {
            get
            {
                return (brace2Section is ECM.CCHS_Section braceCHS) ? braceCHS : null;
            }
        }

        private ECM.CIH_Section ChordIHSection
        {
            get
            {
                return (brace2Section is ECM.CIH_Section braceIH) ? braceIH : null;
            }
        }
        
        /// <summary>
        /// Uses the same RHS-then-IH dispatch as Brace1Width but over brace2Section, with fallback
        /// key 77408 for CHS or a null section.
        /// </summary>
        private double Chord1Width
        {
            get
            {
                if (ChordRhsSection != null)
                {
                    return CalcHelpers.RhsHeightReader.Get(ChordRhsSection);
                }
                else if (ChordIHSection != null)
                {
                    return CalcHelpers.InstanceHolder133.Get(ChordIHSection);
                }
                else return CalcHelpers.ConstantTable.GetDouble(77408);
            }
        }

        /// <summary>
        /// Reads height from brace2Section. It falls back to key 77416 when the section is neither
        /// RHS nor IH.
        /// </summary>
        private double Chord1Height
        {
            get
            {
                if (ChordRhsSection != null)
                {
                    return CalcHelpers.NeutralProbe.Get(ChordRhsSection);
                }
                else if (ChordIHSection != null)
                {
                    return CalcHelpers.InstanceHolder085.Get(ChordIHSection);
                }                
                else return CalcHelpers.ConstantTable.GetDouble(77416);
            }
        }

        /// <summary>
        /// Has no type test, so when brace2Section is not a CHS the reader receives null.
        /// </summary>
        private double Chord1Diameter
        {
            get
            {
                return CalcHelpers.ChsDiameterReader.Get(ChordChsSection);
            }
        }

        /// <summary>
        /// Returns the RHS thickness, then the CHS reader's value. IH or a null section gives the
        /// value for key 77424.
        /// </summary>
        private double Chord1Thickness
        {
            get
            {
                if (ChordRhsSection != null)
                {
                    return CalcHelpers.SingletonHolder28.Get(ChordRhsSection);
                }
                else if (ChordChsSection != null)
                {
                    return CalcHelpers.ChsDepthReader.Get(ChordChsSection);
                }
                else return CalcHelpers.ConstantTable.GetDouble(77424);
            }
        }
        #endregion
        #endregion

	/// <summary>
	/// Outside code can only read this flag. SetData_Geometry does not assign the property itself
	/// but hands its IsX argument to CalcHelpers.IsXSetter.
	/// </summary>
	public bool IsX { get { return isXFlag; } protected set { isXFlag = value; } }
        private bool isXFlag;

        /// <summary>
        /// When ConditionCheck returns true, this yields the IsMultiplanar value stored by
        /// SetData_Geometry. Otherwise it is true exactly when the table integer for key 77432 is
        /// nonzero.
        /// </summary>
        private bool IsMultiplanarResolved => (CalcHelpers.ConditionCheck.Call(this)) ? IsMultiplanar : CalcHelpers.ConstantTable.GetInt32(77432) != 0;

        /// <summary>
        /// Turns the ConditionCheck result into 1 or 0 and compares it with the table integer. For
        /// example, a true check gives 1, so the property is true only if the table holds 1.
        /// </summary>
        private bool IsMultiplanarFlagSet => (CalcHelpers.ConditionCheck.Call(this) ? 1 : 0) == CalcHelpers.ConstantTable.GetInt32(77436);
        #endregion

 
        #region Public Methods
        /// <summary>
        /// Replaces only the stored bitmaps. Calling this after SetData_Brace overwrites the bitmap
        /// that call stored, and omitting the third argument sets brace2Bitmap to null.
        /// </summary>
        public void SetData_SectionImages(Bitmap chordSectionBitmap, Bitmap brace1SectionBitmap, Bitmap brace2SectionBitmap = null) 
        {
            Chord_Bitmap = chordSectionBitmap;
            brace1Bitmap = brace1SectionBitmap; //Brace1_Bitmap
            brace2Bitmap = brace2SectionBitmap; //Brace2_Bitmap
        }
        /// <summary>
        /// The compiler chooses among the three SetData_Brace overloads by the static section type.
        /// Each call replaces the previous brace and caches its area and inertia using the CHS
        /// helpers.
        /// </summary>
        public void SetData_Brace(ECM.CCHS_Section aCHS_Section1, Bitmap aSection1Bitmap)
        {            
            brace1Section = aCHS_Section1; 
            brace1Bitmap = aSection1Bitmap; //Brace1_Bitmap
            brace1Area = CalcHelpers.SingletonHolder124.Get(aCHS_Section1); //Brace1_A
            brace1Inertia = CalcHelpers.NetworkResolver.Get(aCHS_Section1); //Brace1_I
        }
        /// <summary>
        /// Mirrors the CHS SetData_Brace overload for the second brace, replacing brace2Section and
        /// its cached values.
        /// </summary>
        public void SetData_Brace2(ECM.CCHS_Section aCHS_Section2, Bitmap aSection2Bitmap)
        {            
            brace2Section = aCHS_Section2; 
            brace2Bitmap = aSection2Bitmap; //Brace2_Bitmap
            brace2Area = CalcHelpers.SingletonHolder124.Get(aCHS_Section2); //Brace2_A
            brace2Inertia = CalcHelpers.NetworkResolver.Get(aCHS_Section2); //Brace2_I
        }
        /// <summary>
        /// The RHS overload stores the same fields, but through the RHS-specific area and inertia
        /// helpers.
        /// </summary>
        public void SetData_Brace(ECM.CRHS_Section aRHS_Section1, Bitmap aSection1Bitmap)
        {            
            brace1Section = aRHS_Section1; 
            brace1Bitmap = aSection1Bitmap; //Brace1_Bitmap
            brace1Area = CalcHelpers.SingletonHolder1122.Get(aRHS_Section1); //Brace1_A
            brace1Inertia = CalcHelpers.InertiaScale.Get(aRHS_Section1); //Brace1_I
        }
        /// <summary>
        /// Sets the second brace from an RHS, caching area and inertia with the same helpers as the
        /// RHS SetData_Brace.
        /// </summary>
        public void SetData_Brace2(ECM.CRHS_Section aRHS_Section2, Bitmap aSection2Bitmap)
        {            
            brace2Section = aRHS_Section2; 
            brace2Bitmap = aSection2Bitmap; //Brace2_Bitmap
            brace2Area = CalcHelpers.SingletonHolder1122.Get(aRHS_Section2); //Brace2_A
            brace2Inertia = CalcHelpers.InertiaScale.Get(aRHS_Section2); //Brace2_I
        }
        /// <summary>
        /// The IH overload caches area and inertia through the IH helpers.
        /// </summary>
        public void SetData_Brace(ECM.CIH_Section aIH_Section1, Bitmap aSection1Bitmap)
        {           
            brace1Section = aIH_Section1; 
            brace1Bitmap = aSection1Bitmap; //Brace1_Bitmap
            brace1Area = CalcHelpers.IhAreaHolder.Get(aIH_Section1); //Brace1_A
            brace1Inertia = CalcHelpers.SingletonHolder822.Get(aIH_Section1); //Brace1_I
        }
        /// <summary>
        /// Sets the second brace from an IH section, using the same helpers as the IH
        /// SetData_Brace.
        /// </summary>
        public void SetData_Brace2(ECM.CIH_Section aIH_Section2, Bitmap aSection2Bitmap)
        {            
            brace2Section = aIH_Section2; 
            brace2Bitmap = aSection2Bitmap; //Brace2_Bitmap
            brace2Area = CalcHelpers.IhAreaHolder.Get(aIH_Section2); //Brace2_A
            brace2Inertia = CalcHelpers.SingletonHolder822.Get(aIH_Section2); //Brace2_I
        }
        
        /// <summary>
        /// Theta2 defaults to Math.PI / 2, a right angle in radians, when the caller leaves it out.
        /// The two angles and IsX are routed through helpers, while IsMultiplanar and phi are
        /// assigned directly to base members.
        /// </summary>
        public void SetData_Geometry(double Theta1, bool IsX, bool IsMultiplanar, double phi, double Theta2 = Math.PI / 2)
        {
            CalcHelpers.SingletonHolder065.Call(this, Theta1);
            CalcHelpers.SingletonHolder019.Call(this, Theta2);
            // The parameter named IsX hides the property of the same name, so the helper receives
            // the caller's argument, not the current flag.
            CalcHelpers.IsXSetter.Call(this, IsX);
            this.IsMultiplanar = IsMultiplanar;
            this.phi = phi;
        }
        /// <summary>
        /// Overrides the table-loaded ParameterValue01 for this instance only. Other instances keep
        /// the value read at construction.
        /// </summary>
        internal void SetParameter01(double value)
        {
            ParameterValue01 = value;
        }        
        #endregion
    }
}
