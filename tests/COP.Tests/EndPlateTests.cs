using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;
using static RALDATIA.Eurocode.ECModel.CBoltRow;
using static COP.Tests.JointStops;

namespace COP.Tests
{
    // 002ep: the end-plate joint CCalc_EP (with the data check of CCalc_EPJoint).
    public class EndPlateTests
    {
        [Fact]
        public void EndPlate_StageByStage_StopsAtHiddenData()
        {
            // The program builds the joint: its own field constants are read from the hidden table.
            var ctor = Stop(() => new CCalc_EP("ep", "ep", "", new List<RALDATIA.Helper.Message>(), new CMessages()));
            Assert.IsType<NullReferenceException>(ctor);
            Assert.Contains("CCalc_EP..ctor", ctor.StackTrace);

            CCalc_EP ep = Bare<CCalc_EP>();
            ep.SetLoading("LC1", 1, false, 0, 0, 100e3, 0, -50e3, 0, 0, 0, 0);

            // Past it (CCalc_JointCfg.Execute stops before its joints: CalculationTests), each stage the
            // configuration hands its joints stops at its first hidden proxy
            // or table: the preparation, the data check in the end-plate base, the calculation at
            // 008's column web in shear and the output at the shared frame-joint section.
            // (The preparation meets the hidden singleton of its element filters first; Mono
            // initialises that type as it enters DoPrepare.)
            Assert.Matches("CCalc_EP\\+ElementFilters|CCalc_EP.DoPrepare", Stop(() => ep.Prepare()).ToString());
            Assert.Contains("CCalc_EPJoint.DoDataCheck", Stop(() => ep.CheckData("ep")).StackTrace);
            var calc = Stop(() => ep.Calculate());
            Assert.IsType<NullReferenceException>(calc);
            Assert.Contains("ColumnWebInShear..ctor", calc.StackTrace);
            Assert.Contains("CCalc_EP.DoCalculate", calc.StackTrace);
            Assert.Contains("CCalc_EP.DoOutput", Stop(() => ep.Output(null, RALDATIA.Eurocode.Components.EOutputSection.Results)).StackTrace);
        }

        [Fact]
        public void BoltRowChecks_OnGivenRows()
        {
            var msgs = new CMessages();
            // The end plate's row check: a stiffener two places from an M20 row closer than half its
            // thickness, √2 times its weld and half of u1n stops at the hidden message text.
            var m20 = new HelperElement_Bolts.BoltSize { M = 20 };
            Func<double, List<HelperElement>> layout = u => new List<HelperElement> {
                new HelperElement_Stiffener(0, RALDATIA.Eurocode.ECModel.StiffenerType.UpperBeamFlange, 100, 5, 10, u, 100),
                new HelperElement_Bolts(250, 30) { Type = m20 }, new HelperElement_Bolts(200, 30) { Type = m20 } };
            var baseCheck = typeof(CCalc_EPJoint).GetMethod("CheckBoltRowSpacing", Any);
            var close = Stop(() => baseCheck.Invoke(null, new object[] { layout(220), 20.0, 0.0, msgs, "", true, "ep" }));
            Assert.Contains("Res.get_FW_InvalidStiffenerConfig", close.StackTrace);
            var e2 = (double[])typeof(CCalc_EPJoint).GetMethod("Get_e_2", Any).Invoke(null, new object[] { 200.0, 100.0, 20.0, new[] { 2, 4 } });
            Assert.Equal(new[] { 30.0, 50.0 }, e2);
        }
    }
}
