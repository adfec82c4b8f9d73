using System;
using System.Linq;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using Xunit;

namespace COP.Tests
{
    public class EurocodeTests
    {
        private static CCalcRess NewLog()
        {
            return new CCalcRess(new CMessages(), new CMessages());
        }

        // EN 1993-1-8 Table 7.11, RHS T-joint: chord face failure with the chord stress factor k_n.
        [Fact]
        public void RhsJointChordFaceFailureUsesChordStressFactor()
        {
            // k_n = 1.3 - 0.4 n/beta <= 1 for compression (n > 0), k_m = 1.3 (1 - n) <= 1 likewise.
            double k_n = EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_n(0.75, 0.6);
            Assert.Equal(0.8, k_n, 12);
            Assert.Equal(1.0, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_n(0.1, 0.75));
            Assert.Equal(1.0, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_n(-0.2, 0.75));
            Assert.Equal(1.0, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_m(0.1));
            Assert.Equal(0.65, EN1993_1_8.Chapter7.Tables_7_10_to_7_14.k_m(0.5), 12);

            // f_y0 = 355 N/mm², t_0 = 10 mm, brace at 90°, eta = 1, gamma_M5 = 1 (SI units).
            double N_CFF = EN1993_1_8.Chapter7.Table_7_11.N_CFF(k_n, 0.75, 355e6, 0.01, 90.0, 1.0, 1.0);
            Assert.Equal(463232.79267, N_CFF, 4);
            // The partial factor divides the resistance like the other modes of the table.
            Assert.Equal(463232.79267 / 1.25, EN1993_1_8.Chapter7.Table_7_11.N_CFF(k_n, 0.75, 355e6, 0.01, 90.0, 1.0, 1.25), 4);
            // Above beta = 0.85 chord face failure no longer applies.
            Assert.Equal(0.0, EN1993_1_8.Chapter7.Table_7_11.N_CFF(k_n, 0.9, 355e6, 0.01, 90.0, 1.0, 1.0));
        }

        // The result list as the joint calculations read it back: by caption and name, by output path.
        [Fact]
        public void CalcRessFindsResultsByCaptionNameAndPath()
        {
            CCalcRess log = NewLog();
            CCalcRes.AddToResultlist(log, CCalcResFactory.SetupCalcRes("F_v_Rd", "Bolt", 94e3, EUnit.kN, "", "", "EC3"));
            CCalcRes.AddCalcRes(log, CCalcResFactory.SetupCalcRes("a", "Weld", 0.004, EUnit.Dim_Length, "", "", "Welds"));

            Assert.Equal(new[] { "Bolt", "Weld" }, log.GetNames().ToArray());
            Assert.Equal(94e3, Assert.IsType<CDoubleRes>(log.GetRes("Bolt", "F_v_Rd")).Value);
            Assert.Null(log.GetRes("Weld", "F_v_Rd"));
            Assert.NotNull(log.GetRes("", "a"));
            Assert.Equal(new[] { "EC3", "Welds" }, log.GetOutputPaths());
            Assert.Equal(log.Log, CCalcRess.GetNew(log, null).Log);
        }

        // Every member of EN1993_1_8 first runs its type initializer, which builds the bolt table
        // through a hidden proxy (ServiceHolder71.Create): bolt, weld and T-stub checks stop there.
        [Fact]
        public void BoltChecksStopAtHiddenTableInEN1993_1_8Initializer()
        {
            CCalcRess log = NewLog();
            TypeInitializationException ex = Assert.Throws<TypeInitializationException>(() =>
                EN1993_1_8.DesignCheck_F_v_F_t(50e3, 100e3, 70e3, 100e3, log));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Empty(log);
        }

        // The column web in compression (EN 1993-1-8 6.2.6.2) as 002 drives it: its first step
        // reads the column's web depth and shear area, which rest on hidden section constants.
        [Fact]
        public void ColumnWebInCompressionStopsAtHiddenSectionConstants()
        {
            var column = new ECModel.CIH_Section("HEB 300", 0.3, 0.3, 0.011, 0.019, 0.027, 235e6, 360e6, 235e6, 360e6,
                EN1993_1_1.ESteelgradeFromEC3.S235, false);
            var web = new ColumnWebInCompression("cwc", "", new CMessages());
            web.UpdateUniqueCompression(0.1, 1.0, false, false, "", false);
            web.SetWebSection(column, false, 0.0);
            web.SetStiffener(null, false, 0.0);
            web.SetPartialFactors(1.0, 1.0, 1.0, 1.25);
            web.SetRotation(100e6, 0.0);

            NullReferenceException ex = Assert.Throws<NullReferenceException>(() => web.Calculate());
            Assert.Contains("CIH_Section", ex.StackTrace);
            Assert.Equal(0.0, web.F_c_wc_Rd);
        }

        // Beam web in tension (EN 1993-1-8 6.2.6.8): F_t,wb,Rd = b_eff,t,wb t_wb f_y / gamma_M0 is
        // readable; the stiffness coefficient k_8 read after it is a hidden constant, so the job
        // stops there with the resistance already set.
        [Fact]
        public void BeamWebInTensionResistanceIsSetBeforeHiddenStiffnessConstant()
        {
            var web = new CBeamWebInTension_Cpnt("bwt", "", new CMessages());
            web.SetData_General(150.0);
            web.SetData_Beam_Web(8.0, 355.0);
            web.SetData_SafetyFactors(1.0);

            Assert.Throws<NullReferenceException>(() => web.Calculate());
            Assert.Equal(426000.0, web.F_BWT_Rd, 6);
            Assert.Equal(0.0, web.k_8);
        }

        // An external RHS bolt row built from the external rows: it takes their centroid as its
        // e_x, and its effective lengths then stop at the hidden pattern constants.
        [Fact]
        public void ExternalRhsBoltRowTakesCentroidOfExternalRows()
        {
            var rows = new[] {
                new ECModel.CBoltRow().Set_External(30, 40, 100, 50),
                new ECModel.CBoltRow().Set_External(30, 70, 100, 50),
                new ECModel.CBoltRow().Set_External(30, 100, 100, 50) };
            var row = new ECModel.CBoltRow(3).Set_ExternalRHS(rows);

            Assert.Equal(70.0, row.e_x, 12);
            Assert.True(row.IsExternal && row.Is_RHS);
            Assert.Throws<NullReferenceException>(() => row.L_eff(ECModel.CBoltRow.EPatternForm.rect, false, false));
        }

        // Beam web in tension for one bolt row and its groups (T-stub set-up of an end plate):
        // F = L_eff t_w f_y / gamma_M0 with the haunch web where the row lies in a haunch, and
        // nothing for a row outside the web unless the joint is four-sided.
        [Fact]
        public void BeamWebInTensionTStubTakesHaunchWebAndDropsRowsOutsideTheWeb()
        {
            // Beam 400 deep, t_w 8, lower haunch 200 deep with t_w 10; row at z = 100 lies in it.
            ECModel.CreateTStub_BeamWebInTension(150, new System.Collections.Generic.List<double> { 300 }, 400, 8, 355, true, 200, 10,
                false, 0, 0, 1.0, 100, out double F, out var groups, out double k_8);
            Assert.Equal(150 * 10 * 355.0, F, 6);
            Assert.Equal(new[] { 300 * 10 * 355.0 }, groups);
            Assert.Equal(1.0, k_8);

            // A row above the beam (z = 700 > 600): zero, unless the joint is four-sided.
            ECModel.CreateTStub_BeamWebInTension(150, new System.Collections.Generic.List<double>(), 400, 8, 355, true, 200, 10,
                false, 0, 0, 1.0, 700, out F, out groups, out k_8);
            Assert.Equal(0.0, F);
            ECModel.CreateTStub_BeamWebInTension(150, new System.Collections.Generic.List<double>(), 400, 8, 355, true, 200, 10,
                false, 0, 0, 1.0, 700, out F, out groups, out k_8, true);
            Assert.Equal(150 * 8 * 355.0, F, 6);
        }
    }
}
