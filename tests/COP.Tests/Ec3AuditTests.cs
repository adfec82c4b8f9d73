using System;
using RALDATIA.Eurocode;
using Xunit;

namespace COP.Tests
{
    public class Ec3AuditTests
    {
        // Section properties as EN 1993-1-1 6.2.6 (3) a) and EN 10219-2 give them: the rolled I/H
        // shear area A - 2 b t_f + (t_w + 2 r) t_f, and the RHS area 2 t (B + H - 2 t) less
        // (4 - pi)(r_o² - r_i²) for its four rounded corners.
        [Fact]
        public void SectionProperties_FollowTheirFormulas()
        {
            var uc = new ECModel.CUC_Section("UC", 300, 300, 11, 19, 27, 235, 360, EN1993_1_1.ESteelgradeFromEC3.S235);
            double A = 2 * 19 * 300 + (300 - 2 * 19) * 11 + (4 - Math.PI) * 27 * 27;
            Assert.Equal(A - 2 * 300 * 19 + (11 + 2 * 27) * 19, uc.ShearArea, 6);

            var rhs = new ECModel.CRHS_Section("RHS", 100, 200, 10, 5, 15, 355, 490, EN1993_1_1.ESteelgradeFromEC3.S355);
            Assert.Equal(2 * 10 * 280 - (4 - Math.PI) * (15 * 15 - 5 * 5), rhs.Area, 6);

            // An angle's product of inertia is the same when its legs (h, e_z) and (b, e_y) swap
            // roles: each toe rounding r_2 sits at the end of its own leg.
            Assert.Equal(ECModel.CL_Section.Get_I_yz(60, 100, 8, 8, 4, 33, 15),
                ECModel.CL_Section.Get_I_yz(100, 60, 8, 8, 4, 15, 33), 6);
        }
    }
}
