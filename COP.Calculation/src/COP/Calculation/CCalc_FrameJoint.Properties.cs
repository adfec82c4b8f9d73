/*
 * Holds the stored inputs of a frame joint between a column and one or two beams and exposes them
 * through properties, including a few values derived on each read. The SetData_ methods copy
 * section, material, image and general settings into backing state, and the calculation code reads
 * it back through the properties. Angles and projected thicknesses are recomputed from the stored
 * heights, lengths and inclinations on every access, so SetData_Beam_IH and SetData_Beam2_IH must
 * run before those properties give meaningful results. The result collections are integer-keyed
 * dictionaries whose contents are filled outside these methods.
 */
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.EN1993_1_1.NationalAnnexes;
using static RALDATIA.Eurocode.EN1993_1_8;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;



namespace COP.Calculation
{
    //----------------------------------------------------------------------------
    // This is the abstract base class for all Frame joints
    // it contains a lot of common variables, parameters & function needed
    // for the Calculation of Frame joints
    // this class inherits the CCalc_Joint class
    //----------------------------------------------------------------------------
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {
        public double e_st { get { return eSt; } protected set { eSt = value; } }

        //--------------------Stiffener of Top Flange
        public double f_y_st { get { return fYSt; } protected set { fYSt = value; } }
        public double f_u_st { get { return fUSt; } protected set { fUSt = value; } }
        /// <summary>
        /// Read from the table on every access, not cached, and virtual so a derived joint can
        /// supply its own eccentricity.
        /// </summary>
        public virtual double ecc { get { return table.GetDouble(C.DOUBLE.ECCENTRICITY); } }

        //Part WebPlates
        public bool IsLeftWebPlate { get { return extraFlag1; } protected set { extraFlag1 = value; } }
        public bool IsRightWebPlate { get { return extraFlag2; } protected set { extraFlag2 = value; } }
        public double h_wp { get { return extraValue1; } protected set { extraValue1 = value; } }
        public double t_wp { get { return extraValue2; } protected set { extraValue2 = value; } }
        public double a_w_wp { get { return aWWp; } protected set { aWWp = value; } }
        /// <summary>
        /// Set only by SetData_Beam_IH, from the beam steel's FutkNorm.
        /// </summary>
        public bool IsGrade5_WebPlatesUsed { get; protected set; }
        public EWebPlateStyle WebPlateStyle { get { return webPlateStyle; } protected set { webPlateStyle = value; } }

        public double TopZ_wp { get { return topZWp; } protected set { topZWp = value; } }
        public double b_eff_cwc_max { get { return bEffCwcMax; } protected set { bEffCwcMax = value; } }

        //--------------------Stiffness___Lower Haunch Column-Beam__1
        //lower haunch is the one at lower z position of the model. (Is independant of the current column top position in column
        //allows to get the h2 and t2 properties...
        /// <summary>
        /// b_3 @LowerHaunch of Beam1.
        /// </summary>
        public double b__LowerHaunch__1 { get { return bLowerHaunch1; } protected set { bLowerHaunch1 = value; } }
        /// <summary>
        /// h_2 @LowerHaunch of Beam1.
        /// </summary>
        public double h__LowerHaunch__1 { get { return hLowerHaunch1; } protected set { hLowerHaunch1 = value; } }
        /// <summary>
        /// t_f2 @LowerHaunch of Beam1.
        /// </summary>
        public double t_f__LowerHaunch__1 { get { return lowerHaunchFlangeThickness; } protected set { lowerHaunchFlangeThickness = value; } }
        /// <summary>
        /// t_w2 @LowerHaunch of Beam1.
        /// </summary>
        public double t_w__LowerHaunch__1 { get { return lowerHaunchWebThickness; } protected set { lowerHaunchWebThickness = value; } }

        /// <summary>
        /// Returns an angle in radians, not a length. Math.Atan2 takes the haunch height plus the
        /// vertical rise of the haunch length along the beam slope, over the absolute horizontal
        /// run. Math.Abs keeps the run non-negative, so the result lies between -π/2 and π/2.
        /// Example: h = 300, L = 1000, inclination 0 gives atan2(300, 1000) ≈ 0.291 rad (about
        /// 16.7°).
        /// </summary>
        private double LowerHaunch1Depth { get { return Math.Atan2(h__LowerHaunch__1 + L__LowerHaunch__1 * Math.Sin(Beam_Inclination), Math.Abs(L__LowerHaunch__1 * Math.Cos(Beam_Inclination))); } }

        /// <summary>
        /// Returns 0 when there is no lower haunch; otherwise the flange thickness divided by the
        /// cosine of the flange angle. Example: t_f = 10 and theta = 30° give 10 / 0.866 ≈ 11.55.
        /// The value grows without bound as theta approaches 90°.
        /// </summary>
        public double t_f__LowerHaunch1_proj { get { return Is_LowerHaunch__1 == false ? 0 : t_f__LowerHaunch__1 / Math.Cos(theta_f_LowerHaunch__1); } }

        /// <summary>
        /// The height where the Haunch begin and is perpendicular on the column (Only vertical) may help to convert from profile
        /// </summary>
        public double L__LowerHaunch__1 { get { return lLowerHaunch1; } protected set { lLowerHaunch1 = value; } }
        /// <summary>
        /// flange length projected at horizontal
        /// </summary>
        public double a_f_LowerHaunch__1 { get { return aFLowerHaunch1; } protected set { aFLowerHaunch1 = value; } }
        /// <summary>
        /// flange length projected at vertical
        /// </summary>
        public double a_w_LowerHaunch__1 { get { return aWLowerHaunch1; } protected set { aWLowerHaunch1 = value; } }

        public bool IsLowerBeamStiffener__1 { get { return isLowerBeamStiffener1; } protected set { isLowerBeamStiffener1 = value; } }
        public bool Is_UpperHaunch__1 { get { return isUpperHaunch1; } protected set { isUpperHaunch1 = value; } }
        //--------------------Stiffness___Upper Haunch Column-Beam__1
        //Upper haunch (Even if not present exist)
        private double UpperHaunch1Depth { get { return Math.Atan2(h__UpperHaunch__1 - L__UpperHaunch__1 * Math.Sin(Beam_Inclination), Math.Abs(L__UpperHaunch__1 * Math.Cos(Beam_Inclination))); } }

        /// <summary>
        /// Makes no presence check, unlike the lower-haunch projection, so it always returns
        /// t_f__UpperHaunch__1 / cos(theta_f_UpperHaunch__1) from the stored values.
        /// </summary>
        public double t_f__UpperHaunch1_proj { get { return t_f__UpperHaunch__1 / Math.Cos(theta_f_UpperHaunch__1); } }

        /// <summary>
        /// The setter is private, so derived joints can only read this flag.
        /// </summary>
        public bool IsUpperBeamStiffener__1 { get { return isUpperBeamStiffener1; } private set { isUpperBeamStiffener1 = value; } }

        //--------------------Stiffness___Lower Haunch Column-Beam__2
        private double LowerHaunch2Depth { get { return Math.Atan2(h__LowerHaunch__2 + L__LowerHaunch__2 * Math.Sin(Beam_Inclination__beam2), Math.Abs(L__LowerHaunch__2 * Math.Cos(Beam_Inclination__beam2))); } }
        /// <summary>
        /// Unlike the beam 1 version, it has no haunch-presence check.
        /// </summary>
        protected double t_f__LowerHaunch2_proj { get { return t_f__LowerHaunch__2 / Math.Cos(theta_f_LowerHaunch__2); } }

        //--------------------Stiffness___Upper Haunch Column-Beam__2
        private double UpperHaunch2Depth { get { return Math.Atan2(h__UpperHaunch__2 - L__UpperHaunch__2 * Math.Sin(Beam_Inclination__beam2), Math.Abs(L__UpperHaunch__2 * Math.Cos(Beam_Inclination__beam2))); } }

        protected double t_f__UpperHaunch2_proj { get { return t_f__UpperHaunch__2 / Math.Cos(theta_f_UpperHaunch__2); } }


        /// <summary>
        /// Assigned in SetData_Column_IH by casting typeGroup, and IsBeCo below is derived from it.
        /// </summary>
        public EJointConfig2 JointConfig { get { return jointConfig; } protected set { jointConfig = value; } }
        /// <summary>
        /// Is the BeCo version type of joint like Eurocode 3 in this case the detail calculation need to be modified (col -> rp kwc ... 1 + 2, bP, n-B && wp no further propagation)
        /// </summary>
        public bool IsBeCo { get { return JointConfig == EJointConfig2.BeCo; } }

        /// <summary>
        /// IsBraced and Is_Kb_div_Kc_greater_01 are stored in hasOppositeHaunch and
        /// hasOppositeGusset, and their private setters are only called from SetData_General.
        /// </summary>
        public bool IsBraced { get { return hasOppositeHaunch; } private set { hasOppositeHaunch = value; } }
        public bool Is_Kb_div_Kc_greater_01 { get { return hasOppositeGusset; } private set { hasOppositeGusset = value; } }

        //----------------------------------------------------------------------------
        //Definition of General properties
        //----------------------------------------------------------------------------
        public EJointDesignMethod JointDesignMethod { get { return designMethod; } protected set { designMethod = value; } }
        public EGlobalAnalysis GlobalAnalysis { get { return globalAnalysis; } protected set { globalAnalysis = value; } }

        /// <summary>
        /// The integer-keyed collections below only expose stored dictionaries; they start empty or
        /// null depending on how the backing fields are initialised.
        /// </summary>
        public Dictionary<int, List<CComponentRow>> ComponentRows_Lcs { get { return componentRowsById; } protected set { componentRowsById = value; } }

        public Dictionary<int, CCalcHelper_M_N_ResultPoint> M_N_Result_con { get { return mNResultCon; } protected set { mNResultCon = value; } }
        public Dictionary<int, List<CCalcHelper_M_N_ResultPoint>> M_N_Points_con { get { return mNPointsCon; } protected set { mNPointsCon = value; } }
        /// <summary>
        /// Stored in mnRotationsById, so writes through this property and through that field refer
        /// to the same dictionary.
        /// </summary>
        public Dictionary<int, double> V_wp_Rd { get { return mnRotationsById; } protected set { mnRotationsById = value; } }
        public Dictionary<int, CCalcHelper_S_J_ResultPoint> Stiffness_Result { get { return sjResultPointsById; } protected set { sjResultPointsById = value; } }

        public Dictionary<int, double> lambda_MN_con { get { return lambdaMNCon; } protected set { lambdaMNCon = value; } }
        public Dictionary<int, double> lambda_wp { get { return lambdaWp; } protected set { lambdaWp = value; } }
        public Dictionary<int, double> lambda_V_Con { get { return lambdaVCon; } protected set { lambdaVCon = value; } }


        /// <summary>
        /// Each call builds a label such as "(kN)" by wrapping the current unit's GetUnit text in
        /// the TXT bracket strings, so the labels follow unit changes without caching.
        /// </summary>
        protected string strUnitForce { get { return TXT.OpeningBracket + uForce.GetUnit() + TXT.ClosingBracket; } }
        protected string strUnitMoment { get { return TXT.OpeningBracket + uMoment.GetUnit() + TXT.ClosingBracket; } }
        protected string strCross_Length { get { return TXT.OpeningBracket + uCross_Length.GetUnit() + TXT.ClosingBracket; } }
        protected string strDim_Length { get { return TXT.OpeningBracket + uDim_Length.GetUnit() + TXT.ClosingBracket; } }
        protected string strStiff_ExtensionalStiffness { get { return TXT.OpeningBracket + uStiff_ExtensionalStiffness.GetUnit() + TXT.ClosingBracket; } }


        /// <summary>
        /// Since beam2SectionBitmap defaults to null, a two-argument call clears any beam 2 image.
        /// Beam_Bitmap, Beam_Bitmap__beam2 and SuppMember_Bitmap are also written by the
        /// SetData_Beam_IH, SetData_Beam2_IH and SetData_Column_IH methods, so the image from
        /// whichever call runs last is kept.
        /// </summary>
        public void SetData_SectionImages(System.Drawing.Bitmap chordSectionBitmap, System.Drawing.Bitmap beamSectionBitmap, System.Drawing.Bitmap beam2SectionBitmap = null)
        {
            SuppMember_Bitmap = chordSectionBitmap;
            Beam_Bitmap = beamSectionBitmap;
            Beam_Bitmap__beam2 = beam2SectionBitmap;
        }

        /// <summary>
        /// Copies the general joint settings into state with no validation. If omitted, the M–N
        /// interaction method defaults to None and the simple EC3 stiffness flag to false.
        /// beam1TopZ becomes TopZ_b, the reference level for Pos_Z__Beam2RelativeToBeam1Top.
        /// </summary>
        public void SetData_General(bool IsDoubleSided, double aPos_Z_Beam2RelativeToBeam1Top, bool IsOtherSideMresist, double beamLength, bool isbraced, bool is_Kb_div_Kc_greater_01, ENationalAnnex aNA
            , EGlobalAnalysis globalAnalysis, EJointDesignMethod aJointDesignMethod, string beamCaption, double beam1TopZ, MNInteractionConsiderationType MNInteractionMethod = MNInteractionConsiderationType.None, bool useEC3SimpleStiff = false)
        {
            fIsDoubleSided = IsDoubleSided;

            // Stored as given; it is the vertical offset of beam 2 measured from the top of beam
            // 1.
            Pos_Z__Beam2RelativeToBeam1Top = aPos_Z_Beam2RelativeToBeam1Top;
            fIsOtherSideMresist = IsOtherSideMresist;
            L_b = beamLength;
            IsBraced = isbraced;
            Is_Kb_div_Kc_greater_01 = is_Kb_div_Kc_greater_01;
            fNA = aNA;
            GlobalAnalysis = globalAnalysis;
            JointDesignMethod = aJointDesignMethod;
            MNInteractionConsideration = MNInteractionMethod;

            UseEC3SimpleStiff = useEC3SimpleStiff;
            BeamCaption = beamCaption;

            TopZ_b = beam1TopZ;
        }

        /// <summary>
        /// Stores the beam 1 section, notches, image and inclination, then copies the section's
        /// strengths and dimensions into the individual beam fields. Beam_Inclination set here
        /// feeds the beam 1 haunch angle properties.
        /// </summary>
        public void SetData_Beam_IH(RALDATIA.Eurocode.ECModel.CIH_Section aIH_Section, CNotches aNotches, System.Drawing.Bitmap aSectionBitmap, double aInclination)
        {
            Beam_Section = aIH_Section;
            Beam_Bitmap = aSectionBitmap;
            Beam_Notches = aNotches;
            Beam_Inclination = aInclination;

            f_y_f_b = aIH_Section.YieldStrengthFlange;
            f_u_f_b = aIH_Section.UltimateStrengthFlange;
            f_y_w_b = aIH_Section.YieldStrengthWeb;
            f_u_w_b = aIH_Section.UltimateStrengthWeb;
            b_b = aIH_Section.Width;
            h_b = aIH_Section.Height;
            // Both t_fo_b and t_fu_b are read from the section's t_fo.
            t_fo_b = aIH_Section.t_fo;
            t_fu_b = aIH_Section.t_fo;
            t_w_b = aIH_Section.t_w;
            A_v_b = aIH_Section.ShearArea;
            r_b = aIH_Section.RootRadius;
            a_b = aIH_Section.Alpha;
            d_b = aIH_Section.StraightDepth;

            // Must follow the assignment of Beam_Notches above because it reads
            // Beam_Notches.Steel.FutkNorm. A null aNotches throws NullReferenceException here.
            IsGrade5_WebPlatesUsed = arJP.Framing.Details.CCalcHelper_Joint.IsGrade5_WebPlatesOnly(beamSectionStrenght: Beam_Notches.Steel.FutkNorm);
        }

        /// <summary>
        /// Mirrors SetData_Beam_IH for the second beam, but stores no notches and leaves
        /// IsGrade5_WebPlatesUsed unchanged.
        /// </summary>
        public void SetData_Beam2_IH(RALDATIA.Eurocode.ECModel.CIH_Section aIH_Section, System.Drawing.Bitmap aSectionBitmap, double aInclination)
        {
            Beam_Section__beam2 = aIH_Section;
            Beam_Bitmap__beam2 = aSectionBitmap;
            // Required before the beam 2 haunch angle and projection properties are read, since
            // they use this inclination.
            Beam_Inclination__beam2 = aInclination;

            f_y_f_b__beam2 = aIH_Section.YieldStrengthFlange;
            f_u_f_b__beam2 = aIH_Section.UltimateStrengthFlange;
            f_y_w_b__beam2 = aIH_Section.YieldStrengthWeb;
            f_u_w_b__beam2 = aIH_Section.UltimateStrengthWeb;
            b_b__beam2 = aIH_Section.Width;
            h_b__beam2 = aIH_Section.Height;
            t_fo_b__beam2 = aIH_Section.t_fo;
            t_fu_b__beam2 = aIH_Section.t_fo;
            t_w_b__beam2 = aIH_Section.t_w;
            r_b__beam2 = aIH_Section.RootRadius;
            a_b__beam2 = aIH_Section.Alpha;
            A_v_b__beam2 = aIH_Section.ShearArea;
            d_b__beam2 = aIH_Section.StraightDepth;
        }

        /// <summary>
        /// Stores the column section, connection face, extension and top-of-column flag, then
        /// copies the section properties into the column fields.
        /// </summary>
        public void SetData_Column_IH(RALDATIA.Eurocode.ECModel.CIH_Section aIH_Section, EConnFace aConnPt, bool aIsTopOfColumn, double Ext_z, bool aIsEncased, double f_ck, double E_cm, System.Drawing.Bitmap aSectionBitmap)
        {
            SuppMember_Section = aIH_Section;
            SuppMember_Bitmap = aSectionBitmap;

            ConnFace = aConnPt;

            ColExt = Ext_z;
            IsTopOfColumn = aIsTopOfColumn;

            FlangeYieldStrength = aIH_Section.YieldStrengthFlange;
            WebYieldStrength = aIH_Section.YieldStrengthWeb;
            FlangeUltimateStrength = aIH_Section.UltimateStrengthFlange;
            WebUltimateStrength = aIH_Section.UltimateStrengthWeb;
            SectionWidth = aIH_Section.Width;
            SectionHeight = aIH_Section.Height;
            FlangeThickness = aIH_Section.t_fo;
            WebThickness = aIH_Section.t_w;
            RootRadius = aIH_Section.RootRadius;
            a_c = aIH_Section.Alpha;
            WebDepth = aIH_Section.StraightDepth;
            ShearArea = aIH_Section.ShearArea;
            SectionArea = aIH_Section.Area;
            MomentOfInertiaYY = aIH_Section.InertiaYY;
            // The integer typeGroup is cast directly to EJointConfig2 without a range check, so
            // IsBeCo depends on typeGroup matching the BeCo member's value.
            JointConfig = (EJointConfig2)this.typeGroup;
        }
    }

}
