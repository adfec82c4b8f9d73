/*
 * Holds the setup and input checks for an end-plate joint between two rectangular hollow beams.
 * The SetData_ methods copy section, plate, bolt-pattern and weld inputs into inherited fields,
 * and derived properties turn those fields into bolt edge distances, spacings and weld-reduced
 * clearances. DoPrepare builds the two flange-and-web compression components on top of that data.
 * DoDataCheck logs an error message for each section-ratio or eccentricity limit that fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RALDATIA;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Messages;

namespace COP.Calculation
{
    public partial class CCalc_EP_RHS : CCalc_FrameJoint, FrameJT.PlateToFrame_Connection
    {
        #region properties
        /// <summary>
        /// Half of what is left of b_b once the bolt group span (count − 1)·pitch is taken off;
        /// e.g. b_b = 200, 3 bolts at pitch 60 give (200 − 120)/2 = 40. A single bolt sits at the
        /// middle, and no bolts give 0.
        /// </summary>
        private double innerBoltSpacing1
        {
            get
            {
                if (VerticalBoltCount != 0)
                {
                    if (VerticalBoltCount != 1)
                        return (b_b - (VerticalBoltCount - 1) * VerticalPitch) / 2;
                    return b_b / 2;
                }
                return 0;
            }
        }

        private double rowSpacing1
        {
            get
            {
                // No guard for HorizontalBoltCount = 0 here, unlike the column spacings; HorizontalBoltCount = 0 gives (PlateDepthValue
                // + HorizontalPitch) / 2.
                if (HorizontalBoltCount != 1)
                    return (PlateDepthValue - (HorizontalBoltCount - 1) * HorizontalPitch) / 2;
                return PlateDepthValue / 2;
            }
        }

        /// <summary>
        /// Same split as innerBoltSpacing1, but across PlateWidthMm; e.g. width 300, 3 bolts at
        /// pitch 60 give 90.
        /// </summary>
        private double columnSpacing1
        {
            get
            {
                if (VerticalBoltCount != 0)
                {
                    if (VerticalBoltCount != 1)
                        return (PlateWidthMm - (VerticalBoltCount - 1) * VerticalPitch) / 2;
                    return PlateWidthMm / 2;
                }
                return 0;
            }
        }

        /// <summary>
        /// Clear distance from the beam face to the bolt line, less the weld leg 0.8·√2·WeldThroatTop; for
        /// example, WeldThroatTop = 5 removes about 5.66 mm. A negative result means the bolt sits over the
        /// weld.
        /// </summary>
        private double extensionLength1 => (PlateWidthMm - b_b) / 2 - e_h - 0.8 * Math.Sqrt(2) * WeldThroatTop;

        /// <summary>
        /// The depth-direction counterpart of extensionLength1, using h_b, e_v and the same
        /// weld-leg reduction from WeldThroatTop.
        /// </summary>
        private double verticalEdgeDistance1 => (PlateDepthValue - h_b) / 2 - e_v - 0.8 * Math.Sqrt(2) * WeldThroatTop;

        /// <summary>
        /// Unlike the column spacings, this has no zero-count branch, so HorizontalBoltCount = 0
        /// gives (h_b__beam2 + HorizontalPitch)/2.
        /// </summary>
        private double innerBoltSpacing2
        {
            get
            {
                if (HorizontalBoltCount != 1)
                    return (h_b__beam2 - (HorizontalBoltCount - 1) * HorizontalPitch) / 2;
                return h_b__beam2 / 2;
            }
        }

        private double columnSpacing2
        {
            get
            {
                if (VerticalBoltCount != 0)
                {
                    if (VerticalBoltCount != 1)
                        return (b_b__beam2 - (VerticalBoltCount - 1) * VerticalPitch) / 2;
                    return b_b__beam2 / 2;
                }
                return 0;
            }
        }

        /// <summary>
        /// Splits BeamAreaOne around the row span in the same way as rowSpacing1, but for the
        /// second plate.
        /// </summary>
        private double rowSpacing2
        {
            get
            {
                if (HorizontalBoltCount != 1)
                    return (BeamAreaOne - HorizontalPitch * (HorizontalBoltCount - 1)) / 2;
                return BeamAreaOne / 2;
            }
        }

        private double edgeDistanceBeam2
        {
            get
            {
                if (VerticalBoltCount != 0)
                {
                    if (VerticalBoltCount != 1)
                        return (FlangeOffset - VerticalPitch * (VerticalBoltCount - 1)) / 2;
                    return FlangeOffset / 2;
                }
                return 0;
            }
        }

        /// <summary>
        /// Clearance on the second plate, measured with its own lever arm and reduced by that
        /// beam's weld leg 0.8·√2·a__beam2.
        /// </summary>
        private double prySpacing1 => (FlangeOffset - b_b__beam2) / 2 - pryingLeverArm1 - 0.8 * Math.Sqrt(2) * a__beam2;

        private double prySpacing2 => (BeamAreaOne - h_b__beam2) / 2 - pryingLeverArm2 - 0.8 * Math.Sqrt(2) * a__beam2;

        /// <summary>
        /// e_v and e_h are aliases over inherited fields, and SetData_BoltPattern sets both from
        /// one value.
        /// </summary>
        public double e_v { get => LeverArm; private set => LeverArm = value; }
        public double e_h { get => EdgeDistance; private set => EdgeDistance = value; }

        /// <summary>
        /// Re-measures e_h from the edge of the narrower FlangeOffset width; e.g. e_h = 40, width
        /// 300, FlangeOffset 260 give 40 − 20 = 20.
        /// </summary>
        private double pryingLeverArm1 => e_h - (PlateWidthMm - FlangeOffset) / 2;

        private double pryingLeverArm2 => e_v - (PlateDepthValue - BeamAreaOne) / 2;

        /// <summary>
        /// Built once and cached in BoltForceRows, so it is returned without rebuilding while that
        /// field is non-null. Inputs changed afterwards are not picked up unless the field is
        /// cleared. The last argument tells BuildSequence whether the beam is an RHS.
        /// </summary>
        private double[] boltPositions1
        {
            get
            {
                if (BoltForceRows == null)
                    return BoltForceRows = BuildSequence(h_b, (PlateDepthValue - h_b) / 2 - e_h, rowSpacing1, ShearBeamHeight, FlangeThicknessMm, BoltColumnDistances, Beam_Section is CRHS_Section);
                return BoltForceRows;
            }
        }

        /// <summary>
        /// Cached in BoltForceCols in the same way, using the second beam's geometry and
        /// pryingLeverArm2.
        /// </summary>
        private double[] boltPositions2
        {
            get
            {
                if (BoltForceCols == null)
                    return BoltForceCols = BuildSequence(h_b__beam2, (BeamAreaOne - h_b__beam2) / 2 - pryingLeverArm2, rowSpacing2, innerBoltSpacing2, FlangeThicknessBeamMm, BoltColumnDistances, Beam_Section is CRHS_Section);
                return BoltForceCols;
            }
        }

        public List<Utils> UtilsList { get => UtilityList; private set => UtilityList = value; }
        public int WorstLC { get => ActiveUtilIndex; private set => ActiveUtilIndex = value; }
        public Utils WorstLCUtils { get => ActiveUtil; private set => ActiveUtil = value; }

        public double Util_Max => WorstLCUtils.util_Max;

        internal Dictionary<int, double> N_t_Rd { get => ForceByIndex; private set => ForceByIndex = value; }

        /// <summary>The joint is the plate-to-frame connection its compression components stand on.</summary>
        private FrameJT.PlateToFrame_Connection Connection => this;
        #endregion

        public void SetData_Beam_RHS(CRHS_Section aRHS_Section, Bitmap aSectionBitmap, double aInclination)
        {
            Beam_Section = aRHS_Section;
            Beam_Bitmap = aSectionBitmap;
            Beam_Inclination = aInclination;
            // b_b takes the section height and h_b its width, so the ratio checked in DoDataCheck
            // is width over height.
            b_b = Beam_Section_RHS.Height;
            h_b = Beam_Section_RHS.Width;
            A_v_b = Beam_Section_RHS.ShearArea;
        }

        public void SetData_Beam2_RHS(CRHS_Section aRHS_Section, Bitmap aSectionBitmap, double aInclination)
        {
            Beam_Section__beam2 = aRHS_Section;
            Beam_Bitmap__beam2 = aSectionBitmap;
            Beam_Inclination__beam2 = aInclination;
            b_b__beam2 = Beam_Section_RHS__beam2.Height;
            h_b__beam2 = Beam_Section_RHS__beam2.Width;
            A_v_b__beam2 = Beam_Section_RHS__beam2.ShearArea;
        }

        /// <summary>
        /// alternativeMethod is stored as HasStiffeners and use_e_stern as UseWeldFillet.
        /// </summary>
        public void SetData_EndPlate(CRect_Section aSection, double L, Bitmap aEPBitmap, bool alternativeMethod, bool use_e_stern)
        {
            PlateSection = aSection;
            FigureBitmap = aEPBitmap;
            PlateWidthMm = L;
            HasStiffeners = alternativeMethod;
            UseWeldFillet = use_e_stern;
        }


        public void SetData_EndPlate2(CRect_Section aSection, double L, double e_pl)
        {
            this.BeamSection = aSection;
            this.FlangeOffset = L;
        }

        public void SetData_BoltPattern(CBoltPattern aBoltPattern, double e, EBoltPatternForm boltPatternForm)
        {
            BoltPattern = aBoltPattern;
            e_h = e;
            e_v = e;
            BoltPatternForm = boltPatternForm;
        }

        public void SetData_Welds(CWeld weld)
        {
            TopWeld = weld;
        }

        public void SetData_Welds2(CWeld weld2)
        {
            BottomWeld = weld2;
        }

        /// <summary>
        /// Tab-separated summary whose first field is True or False depending on whether the beam
        /// is an RHS section.
        /// </summary>
        public override string ToString()
        {
            return $"{(Beam_Section is CRHS_Section)}\t {this.Name}\t {PlateDepthValue}\t {PlateWidthMm}\t {Beam_Section_RHS.Height}\t {VerticalBoltCount}\t {HorizontalBoltCount}\t {PlateThicknessValue}";
        }

        #region init
        protected override void DoPrepare()
        {
            // The base preparation runs first, so the inherited state is in place before the
            // components attach to this joint.
            base.DoPrepare();
            // Each component is given the connection, its location (BeginX for top, EndX for
            // bottom), the section and gamma_M0 before Prepare is called. The 'as' cast passes
            // null when the beam is not an RHS.
            TopFlangeComp = new CBeamFlangeAndWebInCompression_Cpnt("", "", fLog);
            TopFlangeComp.SetPlateToFrame_Connection(Connection, (int)ELocation1.BeginX);
            TopFlangeComp.SetData_Beam_RHS(Beam_Section as CRHS_Section);
            TopFlangeComp.SetData_SafetyFactors(gamma_M0);
            TopFlangeComp.Prepare();
            BottomFlangeComp = new CBeamFlangeAndWebInCompression_Cpnt("", "", fLog);
            BottomFlangeComp.SetPlateToFrame_Connection(Connection, (int)ELocation1.EndX);
            BottomFlangeComp.SetData_Beam_RHS(Beam_Section as CRHS_Section);
            BottomFlangeComp.SetData_SafetyFactors(gamma_M0);
            BottomFlangeComp.Prepare();
        }

        protected override void DoDataCheck(string beamCaption, string braceCaption2)
        {
            //check section dimension limits
            if (Beam_Section is CRHS_Section)
            {
                // The width/height ratio must stay within 0.68 to 1; e.g. 100/150 ≈ 0.667 fails.
                // With b_b = 0 the ratio is infinite and fails, but 0/0 is NaN and passes both
                // comparisons.
                if (h_b / b_b < 0.68 || h_b / b_b > 1)
                {
                    Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null, "SectionLimit"));
                }

                if (h_b__beam2 / b_b__beam2 < 0.68 || h_b__beam2 / b_b__beam2 > 1)
                {
                    Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null, "SectionLimit"));
                }
            }

            //check eccentricity limits
            if (Math.Abs(Pos_Z__Beam2AxisRelativeToBeam1Axis / (Beam_Section_RHS.Height + BeamThicknessOne)) > 0.1)
            {
                Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null, "EccentricityLimit"));
            }

            // Half the width difference is measured against the same base; e.g. b_b = 200 and 160
            // give 20/210 ≈ 0.095, which passes.
            if (Math.Abs((b_b - b_b__beam2) / 2 / (Beam_Section_RHS.Height + BeamThicknessOne)) > 0.1)
            {
                Msgs.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null, "EccentricityLimit"));
            }
        }
        #endregion
    }
}
