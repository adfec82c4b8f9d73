using System;
using RALDATIA.Eurocode;
using Xunit;

namespace COP.Tests
{
    public class Ec3AuditTests
    {
        // Section properties as their formulas give them: the rolled I/H shear area
        // A - 2 b t_f + (t_w + 2 r) t_f (EN 1993-1-1 6.2.6 (3) a)).
        [Fact]
        public void SectionProperties_FollowTheirFormulas()
        {
            var uc = new ECModel.CUC_Section("UC", 300, 300, 11, 19, 27, 235, 360, EN1993_1_1.ESteelgradeFromEC3.S235);
            double A = 2 * 19 * 300 + (300 - 2 * 19) * 11 + (4 - Math.PI) * 27 * 27;
            Assert.Equal(A - 2 * 300 * 19 + (11 + 2 * 27) * 19, uc.ShearArea, 6);

            // An angle's product of inertia is the same when its legs (h, e_z) and (b, e_y) swap
            // roles: each toe rounding r_2 sits at the end of its own leg.
            Assert.Equal(ECModel.CL_Section.Get_I_yz(60, 100, 8, 8, 4, 33, 15),
                ECModel.CL_Section.Get_I_yz(100, 60, 8, 8, 4, 15, 33), 6);
        }

        // An angle's principal axes: Get_alpha gives the angle in degrees (tan 2 alpha =
        // 2 I_yz / (I_zz - I_yy)), and Get_I_11 and Get_I_22 take it so. I_yy = 3, I_zz = 1,
        // I_yz = 1 give alpha = -22.5 and principal moments 2 +- sqrt(2).
        [Fact]
        public void AnglePrincipalMoments_TakeTheAngleInDegreesFromGet_alpha()
        {
            double alpha = ECModel.CL_Section.Get_alpha(3, 1, 1);
            Assert.Equal(-22.5, alpha, 9);
            Assert.Equal(2 + Math.Sqrt(2), ECModel.CL_Section.Get_I_11(3, 1, 1, alpha), 9);
            Assert.Equal(2 - Math.Sqrt(2), ECModel.CL_Section.Get_I_22(3, 1, 1, alpha), 9);
        }

        // An angle's I_zz counts its root and toe roundings with the pi r^4 / 16 term that Get_I_yz
        // uses: L 50x50x5 (r_1 = 7, r_2 = 3.5, e_y = 14.04 mm) then comes within 0.3 % of its
        // outline's exact 109643 mm^4 (tabulated 11.0 cm^4).
        [Fact]
        public void AngleI_zz_CountsTheRoundingsWithPi()
        {
            Assert.InRange(ECModel.CL_Section.Get_I_zz(50, 50, 5, 7, 3.5, 14.036) / 109643, 0.997, 1.003);
        }

        // An RHS in bending about y (N = 0, M_y > 0): its webs (c1, from h) take Table 5.2's bending
        // limits 72/83/124 eps, its compression flange (c2, from b) the compression limits 33/38/42
        // eps. 200x200x4 (c/t = 46, eps = 1) has a class 4 flange; 200x150x4 (c2 = 33.5) a class 2 one.
        [Fact]
        public void RhsInBending_ClassifiesTheCompressionFlangeByItsCompressionLimits()
        {
            Assert.Equal(4, EN1993_1_1.Classify_RHS("", 0.2, 0.2, 0.004, 0.004, 235e6, 0, 1, 0, null));
            Assert.Equal(2, EN1993_1_1.Classify_RHS("", 0.15, 0.2, 0.004, 0.004, 235e6, 0, 1, 0, null));
        }
    }
}
