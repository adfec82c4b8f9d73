using System.Collections.Generic;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.ECModel.CBoltRow;

namespace COP.Tests
{
    // eprhs audit: the calculation base (Execute) and the RHS end plate's bolt rows.
    public class BaseAuditTests
    {
        private class Calc : CCalculation
        {
            private readonly bool fAbort;
            public Calc(CMessages aLog, bool aAbort = false) : base("c", "c", new List<RALDATIA.Helper.Message>(), aLog) { fAbort = aAbort; }
            protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess)
            {
                if (aAction != EAction.Calculation) return true;
                Msgs.AddMsg(new CMsg(EMsgType.Pass, EDataMsgOrigin.Calc, null, "M_Ed <= M_Rd"));
                return fAbort ? throw new System.InvalidOperationException("stop") : true;
            }
        }

        private static List<string> Texts(CMessages aLog) => aLog.GetMsgTexts(RALDATIA.Library.Language.CLng.EDest.None);

        [Fact]
        public void Execute_RootLogsItsChecks_AndResetClearsThem()
        {
            // One passed check: the root logs it and keeps no failure message (the log's
            // equation dump read two texts per check and threw on an odd count).
            var log = new CMessages();
            var calc = new Calc(log);
            Assert.True(calc.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EStatus.Passed, calc.Status_Calculation);
            Assert.Null(calc.GetResultMsg());
            Assert.Contains(Texts(log), t => t.Contains("M_Ed <= M_Rd"));
            Assert.Contains(Texts(log), t => t.EndsWith("Messages: 1, failed: 0"));

            // Resetting the data check resets the calculation with its messages: a second run
            // holds its own check only (the first run's stayed).
            calc.Reset(CCalculation.EAction.DataCheck);
            calc.Execute(CCalculation.EAction.Both, true);
            Assert.Equal(1, calc.Msgs.CountMsgs(EMsgType.Pass));

            // An aborted root lists its checks in the log, each a text of its own (a text handed
            // as the log line's sender was dropped, leaving empty lines).
            var abortLog = new CMessages();
            new Calc(abortLog, true).Execute(CCalculation.EAction.Both, true);
            Assert.Contains(Texts(abortLog), t => t.EndsWith("M_Ed <= M_Rd"));
        }

        [Fact]
        public void EpRhs_BoltRows_OnlyTheLastRowEndsAtTheEdge()
        {
            // Three bolts on a side (m 30/35, e 25/28, e_1 45, p_2 70): the middle one has a bolt on
            // both sides (it took the edge on its right, as the last one does).
            var args = new object[] { new CBoltRow[3], false, 40.0, 30.0, 35.0, 25.0, 28.0, 45.0, 70.0, false };
            typeof(CCalc_EP_RHS).GetMethod("InitializeBoltRows", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            var rows = (CBoltRow[])args[0];
            Assert.Equal((EAdjacentTo.Bolt, EAdjacentTo.Bolt, 70.0), (rows[1].fAdjacentTo_Left, rows[1].fAdjacentTo_Right, rows[1].PitchRight));
            Assert.Equal(EAdjacentTo.Edge, rows[2].fAdjacentTo_Right);
        }

        [Fact]
        public void EpRhs_Prepare_HandsTheFlangeComponentsTheirPartialFactor()
        {
            // The beam flange in compression divides its moment resistance by gamma_M0: the joint
            // hands its own on (it stayed 0, so the resistance was infinite); the component's
            // calculation itself stops at the hidden section classification.
            var j = JointStops.Bare<CCalc_EP_RHS>();
            j.SetData_Beam_RHS(new CRHS_Section("RHS", 100, 200, 8, 8, 16, 355, 490, default), null, 0);
            j.Prepare();
            foreach (string comp in new[] { "TopFlangeComp", "BottomFlangeComp" })
            {
                object c = typeof(CCalc_EP_RHS).GetField(comp, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(j);
                Assert.Equal(1.0, (double)c.GetType().GetField("gamma_m0", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c));
            }
        }
    }
}
