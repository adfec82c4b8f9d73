using System;
using System.Collections.Generic;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.ECModel.CBoltRow;
using static COP.Tests.JointStops;

namespace COP.Tests
{
    // rhs: the end-plate joint of rectangular hollow sections, CCalc_EP_RHS.
    public class RhsTests
    {
        [Fact]
        public void EpRhs_StageByStage_StopsAtHiddenData()
        {
            // Past its constructor (the shared frame-joint one, CalculationTests): two RHS 100x200 beams and a load case.
            var j = Bare<CCalc_EP_RHS>();
            typeof(CCalculation).GetField("<CoP2Messages>k__BackingField", Any).SetValue(j, new CMessages());
            var rhs = new CRHS_Section("RHS", 100, 200, 8, 8, 16, 355, 490, default);
            j.SetData_Beam_RHS(rhs, null, 0);
            j.SetData_Beam2_RHS(rhs, null, 0);
            j.SetLoading("LC1", 1, false, 0, 0, 100e3, 0, -50e3, 0, 0, 0, 0);

            // The preparation sets up the two flange components at the begin and the end of the
            // connection without hidden data. The data check flags the proportion 100/200 < 0.68
            // of each beam, then stops at the hidden plate thickness of the eccentricity check;
            // the calculation at the hidden plate thickness it starts with; what follows it at the
            // hidden joint check of the shared frame-joint part, before this joint's weld checks.
            j.Prepare();
            Assert.Contains("CCalc_EP_RHS.get_BeamThicknessOne", Stop(() => j.CheckData("rhs")).StackTrace);
            Assert.Equal(2, j.Msgs.CountMsgs(EMsgType.Error));
            var calc = Stop(() => j.Calculate());
            Assert.IsType<NullReferenceException>(calc);
            Assert.Contains("CCalc_EP_RHS.get_PlateThicknessMm", calc.StackTrace);
            Assert.Contains("CCalc_FrameJoint.DoAfterCalculation", Stop(() => j.FinishCalculation()).StackTrace);
        }

        [Fact]
        public void BoltRows_OfOneSide_EdgeBoltsAndInnerBolts()
        {
            // A side of two bolts (m 30/35, e 25/28, e_1 45, p_2 70): the first stands at the edge
            // on its left and at a bolt on its right, the last the other way round; one bolt alone
            // stands at the edge on both sides.
            var init = typeof(CCalc_EP_RHS).GetMethod("InitializeBoltRows", Any);
            CBoltRow[] Rows(int n, bool corners)
            {
                var args = new object[] { new CBoltRow[n], corners, 40.0, 30.0, 35.0, 25.0, 28.0, 45.0, 70.0, true };
                init.Invoke(null, args);
                return (CBoltRow[])args[0];
            }
            CBoltRow[] two = Rows(2, false);
            Assert.Equal((EAdjacentTo.Edge, EAdjacentTo.Bolt, 70.0), (two[0].fAdjacentTo_Left, two[0].fAdjacentTo_Right, two[0].PitchRight));
            Assert.Equal((EAdjacentTo.Bolt, EAdjacentTo.Edge, 70.0), (two[1].fAdjacentTo_Left, two[1].fAdjacentTo_Right, two[1].PitchLeft));
            Assert.Equal(25.0, two[1].EdgeDistance);
            CBoltRow one = Rows(1, false)[0];
            Assert.Equal((EAdjacentTo.Edge, EAdjacentTo.Edge), (one.fAdjacentTo_Left, one.fAdjacentTo_Right));

            // With corner bolts the effective length comes from 008's hidden formula.
            Assert.Contains("Calculation_leff_i", Stop(() => Rows(2, true)).StackTrace);
        }

        [Fact]
        public void BoltPositions_EndAtTheLastOneInsideTheEdge()
        {
            // Start 100, thickness 10, min 8, dlb 30, spacings 40: the min entry 103, then 65 and
            // 25; the next one, -15, lies past the edge (the test read the entry before the latest
            // and let it in).
            var build = typeof(CCalc_EP_RHS).GetMethod("BuildSequence", Any);
            Assert.Equal(new[] { 103.0, 65.0, 25.0 }, (double[])build.Invoke(null, new object[] { 100.0, 8.0, 0.0, 30.0, 10.0, new[] { 40.0, 40.0, 40.0 }, true }));
        }

        [Fact]
        public void Weld_Utilisation_IsTheLargerOfTheTwoChecks()
        {
            // RHS 110x110, r_o 10: N = 2√2·200·100 gives σ⊥ = τ⊥ = 100 and no τ∥, so the combined
            // check is √(4·100²)·β_w·γ_M2/f_u = 200·0.9·1.25/450 = 0.5 against the normal-stress
            // check 100·1.25/(0.9·450) = 0.309; with β_w 0.5 the combined one falls to 0.278.
            double N = 2 * Math.Sqrt(2) * 200 * 100;
            Assert.Equal(0.5, CCalc_EP_RHS.Calculation_weld(0, -N, 0, 110, 110, 8, 10, 1.25, 0.9, 450, 500), 6);
            Assert.Equal(100 * 1.25 / (0.9 * 450), CCalc_EP_RHS.Calculation_weld(0, N, 0, 110, 110, 8, 10, 1.25, 0.5, 450, 500), 6);
        }
    }
}
