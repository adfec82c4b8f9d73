using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;
using static COP.Tests.JointStops;

namespace COP.Tests
{
    // adv: the advanced end-plate joint CCalc_EP_Advanced.
    public class EpAdvancedTests
    {
        [Fact]
        public void AdvancedEndPlate_StageByStage_StopsAtHiddenData()
        {
            // Past its constructor (the shared frame-joint one, CalculationTests) and the configuration's
            // reset: the data check stops in the end-plate base, the calculation (beam to column) at
            // the hidden length of the bolt pitches, the report at the report document's hidden text style.
            CCalc_EP_Advanced ep = Bare<CCalc_EP_Advanced>();
            ep.SetLoading("LC1", 1, false, 0, 0, 100e3, 0, -50e3, 0, 0, 0, 0);
            Assert.Null(Stop(() => ep.Prepare()));
            Assert.Contains("CCalc_EPJoint.DoDataCheck", Stop(() => ep.CheckData("ep")).StackTrace);
            var calc = Stop(() => ep.Calculate());
            Assert.Contains("CCalc_EPJoint.get_BoltRowCount", calc.StackTrace);
            Assert.Contains("CCalc_EP_Advanced.DoCalculate", calc.StackTrace);
            var doc = new ReportOutput.DocumentOutput("Joint", "", "", "", "", "", "", null, new ReportOutput.EquationImages.EquationOptions(false, 0, false, 0, false, ""));
            var output = Stop(() => ep.Output(doc, RALDATIA.Eurocode.Components.EOutputSection.Results));
            Assert.Contains("ReportOutput.ReportTextStyle..ctor", output.StackTrace);
            Assert.Contains("CCalc_EP_Advanced.DoOutput", output.StackTrace);
        }

        [Fact]
        public void ColumnStiffener_IsPlacedAtTheFlangeItMeets()
        {
            // h_b = 400 and 10 mm flanges put the upper flange centre at -195: a 12 mm stiffener at
            // -190 lies within half its thickness and is the upper beam flange stiffener; its lever
            // arm from the lower flange centre (-200 + 5 = -195) is 5. The stiffeners are placed
            // before the row list reads the column section (none given here).
            CCalc_EP_Advanced ep = Bare<CCalc_EP_Advanced>();
            foreach (var f in new[] { "h_b", "t_fo_b", "t_fu_b" })
                typeof(CCalc_FrameJoint).GetField(f, Any).SetValue(ep, f == "h_b" ? 400.0 : 10.0);
            var st = new RALDATIA.Eurocode.ECModel.ColumnStiffener(0, RALDATIA.Eurocode.ECModel.EStiffType.HorizontalFullSize,
                RALDATIA.Eurocode.ECModel.EStiffAlign.Center, 100, 80, 12, 0, 355, 5, 5, 0.9, 490, Math.PI / 2, -190);
            ep.ColumnStiffeners.Add(st);
            typeof(CCalc_EP_Advanced).GetField("StiffenerHelperCache", Any).SetValue(ep, null);
            Assert.Contains("get_StiffenerHelperElements", Stop(() => typeof(CCalc_EP_Advanced).GetProperty("StiffenerHelperElements", Any).GetValue(ep)).StackTrace);
            Assert.Equal(RALDATIA.Eurocode.ECModel.EStiffPosition.UpperBeamFlange, st.Position);
            Assert.Equal(5.0, st.Leverarm, 9);
        }

        [Fact]
        public void ColumnStiffener_FullSizeGivesAFullHelper_OtherShapesAPartialOne()
        {
            // The helper list takes each stiffener's type from its shape before it reads the column
            // section (none given here): a full-size stiffener is Full, a short one Partial.
            CCalc_EP_Advanced ep = Bare<CCalc_EP_Advanced>();
            foreach (var f in new[] { "h_b", "t_fo_b", "t_fu_b" })
                typeof(CCalc_FrameJoint).GetField(f, Any).SetValue(ep, f == "h_b" ? 400.0 : 10.0);
            foreach (var type in new[] { RALDATIA.Eurocode.ECModel.EStiffType.HorizontalFullSize, RALDATIA.Eurocode.ECModel.EStiffType.HorizontalShortLeft })
                ep.ColumnStiffeners.Add(new RALDATIA.Eurocode.ECModel.ColumnStiffener(0, type,
                    RALDATIA.Eurocode.ECModel.EStiffAlign.Center, 100, 80, 12, 0, 355, 5, 5, 0.9, 490, Math.PI / 2, -190));
            typeof(CCalc_EP_Advanced).GetField("StiffenerHelperCache", Any).SetValue(ep, null);
            Stop(() => typeof(CCalc_EP_Advanced).GetProperty("StiffenerHelperElements", Any).GetValue(ep));
            var helpers = (List<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement>)typeof(CCalc_EP_Advanced).GetField("StiffenerHelperCache", Any).GetValue(ep);
            Assert.Equal(new[] { RALDATIA.Eurocode.ECModel.StiffenerType.Full, RALDATIA.Eurocode.ECModel.StiffenerType.Partial },
                helpers.OfType<RALDATIA.Eurocode.ECModel.CBoltRow.HelperElement_Stiffener>().Select(h => h.Type).ToArray());
        }

        [Fact]
        public void JointResult_OfGivenRows_FollowsEN1993_1_8()
        {
            // M_j,Rd = Σ h_r F_tr,Rd (6.25) from the compression row; S_j,ini = E z_eq² / (1/k_eq + 1/k_c)
            // with z_eq = Σ k h² / Σ k h = 650000 / 2500 = 260 and k_eq = 2500 / 260 (6.29, 6.31).
            var rows = new List<CComponentRow> {
                new CComponentRow(0, 0) { IsCompRow = true, k_eff = 10 },
                new CComponentRow(300, 1) { F_tr_Rd_1 = 100e3, k_eff = 5 },
                new CComponentRow(200, 2) { F_tr_Rd_1 = 80e3, k_eff = 5 } };
            var create = typeof(CCalc_EP_Advanced).GetMethod("CreateJointResult", Any);
            var result = (CJointResult)create.Invoke(null, new object[] { new CJointModel(rows, true), 0.5 });
            Assert.Equal(46e6, result.M_j_Rd, 6);
            Assert.Equal(210000e6 * 260 * 260 / (260 / 2500.0 + 1 / 10.0), result.S_j_ini, 0);
        }
    }
}
