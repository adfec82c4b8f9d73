using RALDATIA;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace COP.Calculation
{
    public partial class CCalc_EP_Advanced : CCalc_EPJoint
    {
        public CCalc_EP_Advanced(string aName, string aCaption, string figureCaption, List<RALDATIA.Helper.Message> messages, CMessages aLog) :
            base(aName, aCaption, figureCaption, messages, aLog)
        { }

        private List<CComponentRow> Components;
        private List<CBeamFlangeAndWebInCompression_Cpnt> BeamFlangeCompressionComponents;
        private List<CHaunchFlangeInCompression_Cpnt> HaunchFlangeCompressionComponents;
        private List<Dictionary<int, ColumnWebInCompression>> ColumnWebCompressionSets;
        private List<Dictionary<int, ColumnWebInCompression>> ColumnWebCompressionRows;
        private List<CBeamFlangeAndWebInCompression_Cpnt> BeamFlangeCompressionRows;
        private List<CHaunchFlangeInCompression_Cpnt> HaunchFlangeCompressionRows;
        private List<Dictionary<int, ColumnWebInCompression>> ColumnWebCompressionGroups;
        private List<CBoltsInTension_Cpnt> BoltsTensionComponents;
        private List<CPlateInBending_Cpnt> PlateBendingComponents;
        private List<List<CPlateInBending_Cpnt>> PlateBendingGroups;
        private List<CBeamWebInTension_Cpnt> BeamWebTensionComponents;
        private List<List<CBeamWebInTension_Cpnt>> BeamWebTensionGroups;
        private List<CPlateInBending_Cpnt> PlateBendingRows;
        private List<List<CPlateInBending_Cpnt>> PlateBendingRowGroups;
        private List<Dictionary<int, ColumnWebInTension>> ColumnWebTensionSets;
        private List<List<Dictionary<int, ColumnWebInTension>>> ColumnWebTensionGroups;
        private List<CPlateInBending_Cpnt> PlateBendingParts;
        private List<List<CPlateInBending_Cpnt>> PlateBendingPartGroups;
        private List<CBeamWebInTension_Cpnt> BeamWebTensionParts;
        private List<List<CBeamWebInTension_Cpnt>> BeamWebTensionPartGroups;
        public Dictionary<int, ColumnWebInShear> ColumnWebInShear;
        private List<CBoltsInShear_Cpnt> BoltsShearComponents;
        private List<CPlateInBearing_Cpnt> PlateBearingComponents;
        private List<CPlateInBearing_Cpnt> PlateBearingRows;
        private List<CPlateInBearing_Cpnt> PlateBearingParts;
        private StiffenerType[] StiffenerTypes;
        private List<CBoltRow.HelperElement> BoltHelperElements;
        private List<CBoltRow.HelperElement> StiffenerHelperCache = null;
        private List<CBoltRow.HelperElement> ShearHelperElements;
        private List<CBoltRow.HelperElement_Stiffener> StiffenerHelpers;
        private List<CBoltRow.HelperElement_Stiffener> StiffenerHelperParts;
        private CBoltRow[] BoltRows;
        private CBoltRow[] BoltRowsShear;
        private CBoltRow[] BoltRowsBearing;
        private double[] BoltSpacingsTension;
        private double[] BoltSpacingsShear;
        private double[] BoltSpacingsBearing;
        private double[] FlangeThicknesses;
        private double[] WebThicknesses;
        private List<double>[] ColumnWebForces;
        private List<double>[] ColumnWebMoments;
        private double[] ShearAreas;
        private double[] ResistanceFactors;
        private double[] ColumnDepths;
        private double[] BeamDepths;
        private double[] BeamWidths;
        private List<double>[] ColumnStiffnessForces;
        private List<double>[] ColumnStiffnessMoments;
        private double[] PlateShearAreas;
        private double[] ConnectionAngles;
        private double[] PlateLengths;
        private double[] PlateWidths;
        private double[] PlateThicknesses;
        private List<double>[] ColumnWebStiffnessSets;
        private List<double>[] ColumnWebStiffnessGroups;
        private double HaunchHeightLower;
        private double HaunchHeightUpper;
        internal Dictionary<int, double> BoltForcesTension;
        internal Dictionary<int, double> BoltForcesShear;
        internal Dictionary<int, double> BoltForcesBearing;
        public Dictionary<int, double> M_j_N_Rd;
        internal Dictionary<int, double> ResistanceMoments;
        internal Dictionary<int, double> ResistanceShears;
        internal Dictionary<int, double> ResistanceForces;
        internal Dictionary<int, double> AxialForceResistances;
        internal double BoltEdgeDistance;


        /// <summary>
        /// Built once on first read and cached; later changes to ColumnStiffeners, geometry or
        /// NumCS are not picked up while StiffenerHelperCache stays non-null.
        /// </summary>
        private List<CBoltRow.HelperElement> StiffenerHelperElements
        {
            get
            {
                if (StiffenerHelperCache == null)
                {
                    StiffenerHelperCache = new List<CBoltRow.HelperElement>();
                    foreach (ColumnStiffener stiffener in ColumnStiffeners)
                    {
                        double eccentricity;
                        if (!IsReverse)
                        {
                            // Centre of the lowest compression flange: with a lower haunch it lies
                            // h__LowerHaunch__1 - t_f/2 below the beam bottom, otherwise
                            // t_fb_Lower/2 above it. Example: h_b = 400, t_fb_Lower = 10 gives
                            // -195.
                            double lowerFlangeCentre = -h_b / 2.0 - (Is_LowerHaunch__1 ? h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2.0 : -t_fb_Lower / 2.0);
                            eccentricity = stiffener.Position - lowerFlangeCentre;
                        }
                        else
                        {
                            // In the reversed case the stiffener position is first shifted by the
                            // end-plate thickness, towards the column for Front or Both sides and
                            // away from it otherwise.
                            double position = stiffener.Position;
                            if (stiffener.Side == EStiffSide.Front || stiffener.Side == EStiffSide.Both)
                                position -= t_p;
                            else
                                position += t_p;
                            // Mirror of the lower-flange centre, measured from the top flange, so
                            // the eccentricity is taken from the upper flange.
                            double upperFlangeCentre = h_b / 2.0 + (Is_UpperHaunch__1 ? h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2.0 : -t_fb_Upper / 2.0);
                            eccentricity = position + upperFlangeCentre;
                        }
                        stiffener.Eccentricity = eccentricity;

                        // The sign flips the flange positions so the same tests match the upper
                        // and lower flanges in either orientation.
                        double sign = IsReverse ? -1.0 : 1.0;
                        // Location stays None unless the stiffener centre lies within half its
                        // thickness of a flange centre; the first match in the order upper haunch,
                        // upper beam, lower beam, lower haunch wins.
                        stiffener.Location = EStiffPosition.None;
                        // Example: h_b = 400, t_fb_Upper = 10, not reversed, so the upper beam
                        // flange centre is at -195; a 12 mm stiffener at Position -190 is within 6
                        // and counts as UpperBeamFlange.
                        if (Is_UpperHaunch__1 && Math.Abs(stiffener.Position + sign * (h_b / 2.0 + h__UpperHaunch__1 - t_f__UpperHaunch__1 / 2.0)) < stiffener.Thickness / 2.0)
                            stiffener.Location = EStiffPosition.UpperHaunchFlange;
                        else if (Math.Abs(stiffener.Position + sign * (h_b / 2.0 - t_fb_Upper / 2.0)) < stiffener.Thickness / 2.0)
                            stiffener.Location = EStiffPosition.UpperBeamFlange;
                        else if (Math.Abs(stiffener.Position - sign * (h_b / 2.0 - t_fb_Lower / 2.0)) < stiffener.Thickness / 2.0)
                            stiffener.Location = EStiffPosition.LowerBeamFlange;
                        else if (Is_LowerHaunch__1 && Math.Abs(stiffener.Position - sign * (h_b / 2.0 + h__LowerHaunch__1 - t_f__LowerHaunch__1 / 2.0)) < stiffener.Thickness / 2.0)
                            stiffener.Location = EStiffPosition.LowerHaunchFlange;

                        stiffener.IsReverse = IsReverse;
                        // The mapping runs Full shape to Partial type and any other shape to Full
                        // type; keep this in step with whatever reads the helper's type.
                        StiffenerType stiffenerType = stiffener.Shape == EStiffShape.Full ? StiffenerType.Partial : StiffenerType.Full;
                        // Half the gap between OuterEdge and InnerEdge is passed as the
                        // stiffener's half-extent.
                        StiffenerHelperCache.Add(new CBoltRow.HelperElement_Stiffener(stiffener.RowIndexNo, stiffenerType, stiffener.StiffWidth, stiffener.StiffLength,
                            eccentricity, 0.5 * (stiffener.OuterEdge - stiffener.InnerEdge), stiffener.Thickness));
                    }

                    // m is the free web distance, half the gap between w and the web thickness,
                    // less 0.8 of the weld throat (sqrt(2)·a_c for a welded column) or of the root
                    // radius for a rolled one.
                    double m = (w - WebThickness) / 2.0 - 0.8 * (Column.IsWelded ? Math.Sqrt(2.0) * a_c : RootRadius);
                    // One bolt helper for each of the first NumCS entries of Zs; Zs must hold at
                    // least NumCS values.
                    for (int i = 0; i < NumCS; i++)
                    {
                        StiffenerHelperCache.Add(new CBoltRow.HelperElement_Bolts(Zs[i], m));
                    }
                    // Sorting mixes stiffener and bolt helpers into one ordered sequence for the
                    // spacing check, so the helpers must be comparable.
                    StiffenerHelperCache.Sort();
                }
                return StiffenerHelperCache;
            }
        }


        private Dictionary<int, double> ConnectionShearResistance = null;
        public Dictionary<int, double> V_con_Rd
        {
            get { return ConnectionShearResistance; }
            protected set { ConnectionShearResistance = value; }
        }
        private Dictionary<int, double> JointShearResistance = null;
        public Dictionary<int, double> V_j_Rd
        {
            get { return JointShearResistance; }
            protected set { JointShearResistance = value; }
        }


        protected override void DoDataCheck(string connName, string connName2)
        {
            base.DoDataCheck(connName, connName2);

            // Bolt rows are checked against the larger of the hole diameter and the washer
            // diameter.
            CheckBoltRowSpacing(BoltHelperElements,
                d, Math.Max(d_0, BoltPattern.WasherDiameter), ErrMessage, "", false, connName);
            // A bolt helper at either end of the sorted list means bolts lie outside every
            // stiffener, and that layout needs at least one column stiffener. Last() and First()
            // throw on an empty list, so BoltHelperElements must not be empty here.
            if (BoltHelperElements.Last() is CBoltRow.HelperElement_Bolts || BoltHelperElements.First() is CBoltRow.HelperElement_Bolts)
            {
                if (NumCS == 0) ErrMessage.Add(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                    "No Column Stiffener found. Not available calculation type."));
            }

            // The shear-zone rows are checked only for a stiffened lower column, and the same
            // end-bolt rule applies to them.
            if (LowerColumnStiffenerConfig == EJointConfig2.Stiffened)
            {
                CheckBoltRowSpacing(ShearHelperElements,
                    d, Math.Max(d_0, BoltPattern.WasherDiameter), ErrMessage, "", false, connName);
                if (ShearHelperElements.Last() is CBoltRow.HelperElement_Bolts || ShearHelperElements.First() is CBoltRow.HelperElement_Bolts)
                {
                    if (NumCS == 0) ErrMessage.Add(new CMsg(EMsgType.Error, EDataMsgOrigin.Check, null,
                        "No Column Stiffener found. Not available calculation type."));
                }
            }
            else if (LowerColumnStiffenerConfig == EJointConfig2.NoStiffeners)
            {
                // Without lower stiffeners the check runs on the stiffener-based helpers, which
                // also builds and caches them.
                CheckBoltRowSpacing(StiffenerHelperElements,
                    d, Math.Max(d_0, BoltPattern.WasherDiameter), ErrMessage, "", false, connName);
            }
        }
    }
}
