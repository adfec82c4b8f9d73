using System;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    public class CalcAuditTests
    {
        // The column web in tension (EN 1993-1-8 6.2.6.3) reads the column under the names its
        // formulas use: F_t,wc,Rd = omega b_eff t_wc f_y,wc / gamma_M0 with omega of b_eff t_wc / A_vc,
        // and k_3 of d_c. Its setter takes A_vc from the section's shear area, which rests on hidden
        // section constants, so the job stops there (and no longer at the web depth read last).
        [Fact]
        public void ColumnWebInTensionReadsTheColumnsShearAreaAsA_vc()
        {
            var column = new ECModel.CIH_Section("HEB 300", 0.3, 0.3, 0.011, 0.019, 0.027, 235e6, 360e6, 235e6, 360e6,
                EN1993_1_1.ESteelgradeFromEC3.S235, false);
            var web = new ColumnWebInTension("cwt", "", new CMessages());

            NullReferenceException ex = Assert.Throws<NullReferenceException>(() => web.SetData_Column_IH(column, false, 0.0));
            Assert.Contains("get_ShearArea", ex.StackTrace);
        }

        // A horizontal stiffener with its welds must reach the beam flange: t_st + 2 w >= t_fb.
        // A 10 mm stiffener with 4 mm welds (18 mm) falls short of HEB 300's 19 mm flange, so the
        // check fails and asks to change t_st.
        [Fact]
        public void ColumnWebInTension_StiffenerCheckAddsTwiceTheWeld()
        {
            var beam = new ECModel.CIH_Section("HEB 300", 0.3, 0.3, 0.011, 0.019, 0.027, 235e6, 360e6, 235e6, 360e6,
                EN1993_1_1.ESteelgradeFromEC3.S235, false);
            var web = new ColumnWebInTension("cwt", "", new CMessages());
            web.SetData_Beam_IH(beam);
            web.SetData_Stiffener(true, 0.010, 0.1, 0.0, 0.004, 210e9, 355e6, 490e6);
            web.SetData_SafetyFactors(1.0, 1.0, 1.25, 1.5);
            var messages = new System.Collections.Generic.List<RALDATIA.Helper.Message>();

            web.DoCalculate(messages, new CMessages(), true, false);

            Assert.Single(messages);
            Assert.Equal(RALDATIA.Helper.Message.Actions.ChangeData, messages[0].Action);
        }
    }
}
