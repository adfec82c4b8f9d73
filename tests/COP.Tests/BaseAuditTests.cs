using System;
using System.Collections.Generic;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    // eprhs audit: the calculation base (Execute).
    public class BaseAuditTests
    {
        private class Calc : CCalculation
        {
            public Calc(CMessages aLog) : base("c", "c", new List<RALDATIA.Helper.Message>(), aLog) { }
            protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess)
            {
                if (aAction == EAction.Calculation) Msgs.AddMsg(new CMsg(EMsgType.Pass, EDataMsgOrigin.Calc, null, "M_Ed <= M_Rd"));
                return true;
            }
        }

        [Fact]
        public void Execute_RootLogsEachCheckOfAPassedRun()
        {
            // One passed check: the root logs it and keeps no failure message (the log's
            // equation dump read two texts per check and threw on an odd count).
            var log = new CMessages();
            var calc = new Calc(log);
            Assert.True(calc.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EStatus.Passed, calc.Status_Calculation);
            Assert.Null(calc.GetResultMsg());
            Assert.Contains(log.GetMsgTexts(RALDATIA.Library.Language.CLng.EDest.None), t => t.Contains("M_Ed <= M_Rd"));
        }
    }
}
