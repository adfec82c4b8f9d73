using System;
using System.Collections.Generic;
using System.Reflection;
using COP.Calculation;
using RALDATIA.Eurocode;
using RALDATIA.Library.Messages;
using Xunit;
using static RALDATIA.Eurocode.ECModel.CBoltRow;

namespace COP.Tests
{
    public class Ec2Tests
    {
        // Calculate_Leffs (EN 1993-1-8 Table 6.4) on one inner row between two rows (m = 30, e = 40,
        // p = 80): its first length is the row's individual one, Get_L_eff_OtherRow (2 pi m = 188.5,
        // 4m + 1.25e = 170), which stops at EN1993_1_8's type initializer (hidden bolt table).
        [Fact]
        public void BoltRowEffectiveLengthsStopAtEN1993_1_8Initializer()
        {
            var row = new ECModel.CBoltRow().Set_AdjacentType_Left_ToBoltRHS(30, 80, 40).Set_AdjacentType_Right_ToBoltRHS(30, 80, 40);
            var ex = Assert.Throws<TypeInitializationException>(() => ECModel.Calculate_Leffs(new[] { row },
                out _, out _, out _, out _, out _, out _, out _));
            Assert.Equal(typeof(EN1993_1_8).FullName, ex.TypeName);
            Assert.Contains("L_effs", ex.StackTrace);
        }
    

        // An end plate sorts its rows and stiffeners top down (larger height u first), as the
        // stiffener checks read them: a stiffener 300 above rows 250 and 200 is clear of them.
        [Fact]
        public void SortedEndPlateElementsRunTopDownForStiffenerCheck()
        {
            var m20 = new HelperElement_Bolts.BoltSize { M = 20 };
            var list = new List<HelperElement> { new HelperElement_Bolts(200, 30) { Type = m20 },
                new HelperElement_Stiffener(0, ECModel.StiffenerType.UpperBeamFlange, 100, 5, 10, 300, 100), new HelperElement_Bolts(250, 30) { Type = m20 } };
            list.Sort();
            var msgs = new CMessages();
            typeof(CCalc_EPJoint).GetMethod("CheckBoltRowSpacing", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { list, 20.0, 0.0, msgs, "", true, "ep" });
            Assert.Equal(new[] { 300.0, 250.0, 200.0 }, list.ConvertAll(e => e.u));
            Assert.Empty(msgs.Msgs);
        }
    }
}
