using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    public class ComponentAuditTests
    {
        // A rolled I/H section's plastic moduli and minor-axis inertia count its four root fillets
        // ((1 - pi/4) r^2 each, centroid (10 - 3 pi)/(12 - 3 pi) r from the web and flange faces),
        // so HEB 300 gives its tabulated W_pl,y 1869 cm3, W_pl,z 870.1 cm3 and I_z 8563 cm4; the beam
        // flange in compression (6.2.6.7) reads W_pl,y as its M_c,Rd.
        [Fact]
        public void RolledSectionModuliCountTheRootFilletsAsTabulated()
        {
            var section = new ECModel.CIH_Section("HEB 300", 0.3, 0.3, 0.011, 0.019, 0.027, 235e6, 360e6, 235e6, 360e6,
                EN1993_1_1.ESteelgradeFromEC3.S235, false);

            Assert.InRange(section.PlasticModulusY / 1869e-6, 0.999, 1.001);
            Assert.InRange(section.PlasticModulusZ / 870.1e-6, 0.999, 1.001);
            Assert.InRange(section.I_zz / 8563e-8, 0.999, 1.001);
        }

        // A component reports a failed check as an Error in its own messages (as ColumnWebInTension
        // does for a too thin web plate). Once the user corrects the data, the next data check and
        // calculation leave no error of the earlier run among the messages the joint collects.
        private class Cpnt : ComponentBase
        {
            public bool Bad;
            public Cpnt() : base("c", "c", new CMessages()) { }
            public override void DoCalculate(List<RALDATIA.Helper.Message> messages = null, CMessages cmessages = null, bool isFirst = false, bool isReverse = false)
            {
                if (Bad) CoP2Messages.AddMsg(new CMsg(EMsgType.Error, EDataMsgOrigin.Calc, null, "t_wp"));
            }
            protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputAction) { }
        }

        [Fact]
        public void DataCheck_DropsTheErrorsOfTheEarlierRun()
        {
            var c = new Cpnt { Bad = true };
            c.Calculate();
            Assert.Equal(1, c.GetMsgs(null).CountMsgs(EMsgType.Error));
            c.Bad = false;
            Assert.True(c.DataCheck());
            c.Calculate();
            Assert.Equal(0, c.GetMsgs(null).CountMsgs(EMsgType.Error));
        }
    }
}
