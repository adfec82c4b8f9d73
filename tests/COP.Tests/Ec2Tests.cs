using System;
using RALDATIA.Eurocode;
using Xunit;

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
    }
}
