using System;
using System.Collections.Generic;
using System.Linq;
using COP.Calculation;
using RALDATIA.Library.Messages;
using Xunit;

namespace COP.Tests
{
    public class CalculationTests
    {
        private static CComponentRow Row(double z, bool comp = false, double fRd = 0, double ast = 1, bool motion = false, double dMotion = 1)
            => new CComponentRow { zred = z, IsCompRow = comp, IsSteel = !comp, F_Rd_y = fRd, ast = ast, asb = ast, bMotion = motion, dMotion = dMotion };

        [Fact]
        public void S_J_ResultPoint_FindsNeutralAxisAndStiffness()
        {
            var p = new CCalcHelper_S_J_ResultPoint(new List<CComponentRow> { Row(0), Row(10, motion: true) }, 10, 0);
            Assert.Equal(5, p.z_0, 10);
            Assert.Equal(0.2, p.phi, 10);
            Assert.Equal(50, p.S_j_ini, 10);
            // The row forces are in equilibrium with the moment that was applied.
            Assert.Equal(10, p.M_el, 10);
            Assert.Equal(0, p.N_el, 10);
            Assert.Equal(new[] { 1.0, -1.0 }, p.F_ActiveRows.Values.Select(v => Math.Round(v, 10)));
        }

        [Fact]
        public void M_N_ResultPoint_SumsRowForcesWithSigns()
        {
            var hog = new CCalcHelper_M_N_ResultPoint(new List<CComponentRow> { Row(0.5, fRd: 100), Row(-0.5, comp: true, fRd: 100) }, EForceType.Hog);
            Assert.Equal(-100, hog.M_Rd, 10);
            Assert.Equal(0, hog.N_Rd, 10);
            Assert.True(hog.IsHog);
            Assert.Equal(-100, hog.F_ActiveRows[-0.5], 10);

            var axial = new CCalcHelper_M_N_ResultPoint(new List<CComponentRow> { new CComponentRow { zred = 0.2, F_Ed_N = 30 } }, EForceType.N);
            Assert.Equal(30, axial.N_Rd, 10);
            Assert.Equal(-6, axial.M_Rd, 10);
            Assert.False(hog.IsEqual(axial));
            Assert.True(hog.IsEqual(new CCalcHelper_M_N_ResultPoint(hog.ActiveRows, EForceType.Hog)));
        }

        [Fact]
        public void General_AnglesAndSegmentsOfTheM_N_Curve()
        {
            Assert.Equal(0, CCalcHelper_General.Get_M_N_alpha(1, 0));
            Assert.Equal(180, CCalcHelper_General.Get_M_N_alpha(-1, -2));
            Assert.Equal(315, CCalcHelper_General.Get_M_N_alpha(-1, 1), 10);

            var curve = CCalcHelper_General.M_N_CurvePoints(new List<CComponentRow> { Row(0.5, fRd: 100), Row(-0.5, comp: true, fRd: 100) });
            Assert.NotEmpty(curve);
            // No two neighbouring points of the curve are the same point.
            for (int i = 1; i < curve.Count; i++) Assert.False(curve[i].IsEqual(curve[i - 1]));
        }

        [Fact]
        public void General_ShearPanelForces()
        {
            var forces = new Dictionary<double, double> { { 1, 10 }, { 2, -10 } };
            var v = CCalcHelper_General.Get_V_wp_Ed(forces, 5, 2);
            // At z = 1 the forces above (-10) and the column shear (5 * 2) give 0, with the own force 10.
            Assert.Equal(10, v[1], 10);
            Assert.Equal(10, v[2], 10);
            var beta = CCalcHelper_General.Get_beta_Values(new List<CComponentRow> { Row(1, ast: 20) }, 2, 1, 0, v);
            Assert.Equal(0.25, beta[1], 10);
        }

        private class Calc : CCalculation
        {
            private readonly Func<EAction, bool> fRun;
            public Calc(Func<EAction, bool> aRun, CMessages aLog) : base("c", "c", new List<RALDATIA.Helper.Message>(), aLog) { fRun = aRun; }
            protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess) => fRun(aAction);
        }

        private class FrameJoint : CCalc_FrameJoint
        {
            public FrameJoint() : base("1", "j", "EP", new List<RALDATIA.Helper.Message>(), new CMessages()) { }
            protected override void DoDataCheck(string connCaption = "", string connCaption2 = "") { }
            protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputAction) { }
        }

        [Fact]
        public void FrameJoint_StopsAtHiddenData_BeforeItsClassification()
        {
            // Every frame joint (end plate, cleats, fin plate, ...) reads its default eccentricity,
            // joint configuration and units from the hidden table while it is constructed.
            var ex = Assert.Throws<NullReferenceException>(() => new FrameJoint());
            Assert.Contains("CCalc_FrameJoint..ctor", ex.StackTrace);

            // The limit rotation of the classification reads the beam's area, which rests on
            // hidden section constants.
            var joint = (FrameJoint)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrameJoint));
            var beam = new RALDATIA.Eurocode.ECModel.CIH_Section("IPE 300", 0.15, 0.3, 0.0071, 0.0107, 0.015, 235e6, 360e6, 235e6, 360e6,
                RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S235, false);
            ex = Assert.Throws<NullReferenceException>(() => joint.ComputeLimitRotation(1e3, 0.01, beam));
            Assert.Contains("Get_A", ex.StackTrace);
        }

        [Fact]
        public void JointCfg_Execute_StopsAtTheHiddenResetProxy()
        {
            // The joint configuration resets itself through a hidden proxy before its data check,
            // so Execute stops there, with the data check marked aborted.
            var cfg = new CCalc_JointCfg("cfg", "cfg", new List<RALDATIA.Helper.Message>(), new CMessages());
            var ex = Assert.Throws<NullReferenceException>(() => cfg.Execute(CCalculation.EAction.Both, true));
            Assert.Contains("CCalc_JointCfg.DoReset", ex.StackTrace);
            Assert.Equal(CCalculation.EStatus.Aborted, cfg.Status_DataCheck);
        }

        [Fact]
        public void Execute_RunsDataCheckThenCalculation_AndReportsTheFailedStage()
        {
            var log = new CMessages();
            var stages = new List<CCalculation.EAction>();
            var calc = new Calc(a => { stages.Add(a); return a == CCalculation.EAction.DataCheck; }, log);
            Assert.False(calc.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(new List<CCalculation.EAction> { CCalculation.EAction.DataCheck, CCalculation.EAction.Calculation }, stages);
            Assert.Equal(CCalculation.EStatus.Passed, calc.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.Failed, calc.Status_Calculation);
            Assert.True(calc.IsCalcExecuted);
            Assert.False(calc.IsCalcVerified);
            Assert.True(log.Msgs.Count > 0);

            // A passed data check is not repeated; resetting it clears the calculation too.
            calc.Execute(CCalculation.EAction.Calculation, true);
            Assert.Equal(3, stages.Count);
            calc.Reset(CCalculation.EAction.DataCheck);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_Calculation);

            // A failed data check skips the calculation.
            var failing = new Calc(a => { stages.Add(a); return false; }, log);
            Assert.False(failing.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EAction.DataCheck, stages.Last());
            Assert.Equal(CCalculation.EStatus.None, failing.Status_Calculation);
        }

        [Fact]
        public void Execute_RootAbsorbsAFailingSubCalculation()
        {
            var log = new CMessages();
            var sub = new Calc(a => { if (a == CCalculation.EAction.Calculation) throw new InvalidOperationException("x"); return true; }, log);
            var root = new Calc(a => sub.Execute(a, true), log);
            root.AddSubCalc(sub);
            // The sub-calculation rethrows; the root marks its stage aborted, keeps a result
            // message and returns normally.
            Assert.True(root.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EStatus.Passed, root.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.Aborted, root.Status_Calculation);
            Assert.Equal(CCalculation.EStatus.Aborted, sub.Status_Calculation);
            Assert.Equal(CCalculation.MsgStatCalcNOk, root.GetResultMsg().Msg);
            Assert.Same(sub, root.GetSubCalc("c"));
        }

        // The App.Joints joint types (internal, built here as the program's own calls build them).
        private static CCalc_Joint NewJoint(string aType) => (CCalc_Joint)Activator.CreateInstance(
            typeof(CCalculation).Assembly.GetType("App.Joints." + aType, true), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
            new object[] { "j", "j", "j", new List<RALDATIA.Helper.Message>(), new CMessages() }, null);

        [Theory]
        [InlineData("BaseJointCheck", "DoPrepare")]
        [InlineData("BeamFlangeAndWebJointCheck", ".ctor")]
        [InlineData("BeamToColumnJointCheck", "DoPrepare")]
        [InlineData("ColumnFlangeJoint", "DoPrepare")]
        [InlineData("ColumnJointCheck", "DoPrepare")]
        [InlineData("ColumnBaseJoint", "DoPrepare")]
        [InlineData("ColumnWebJoint", "DoPrepare")]
        public void AppJoint_StopsAtHiddenData(string aType, string aWhere)
        {
            // The joint configuration builds each joint and prepares it before its check. Each
            // App.Joints type stops at its first hidden table or proxy: its own field constants,
            // or the hidden base preparation that its DoPrepare starts with.
            var ex = Record.Exception(() => NewJoint(aType).Prepare());
            if (ex is System.Reflection.TargetInvocationException) ex = ex.InnerException;
            Assert.IsType<NullReferenceException>(ex);
            Assert.Contains("App.Joints." + aType + "." + aWhere, ex.StackTrace);
        }

        // The shear joints (fin plate, double web cleats, welded, header plate). The program builds each one
        // and hands it its plate, bolt and weld data; the frame joint's constructor already stops at
        // the hidden table, and past it each joint's first setter stops at its own hidden proxy.
        [Theory]
        [InlineData(typeof(CCalc_FP), "SetData_FinPlate")]
        [InlineData(typeof(CCalc_DWC), "SetData_WebCleats")]
        [InlineData(typeof(CCalc_Weld), "SetData_Welds")]
        public void ShearJoint_StopsAtHiddenData(Type aType, string aSetter)
        {
            var ex = Record.Exception(() => Activator.CreateInstance(aType, "j", "j", "j", new List<RALDATIA.Helper.Message>(), new CMessages()));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("CCalc_FrameJoint..ctor", ex.InnerException.StackTrace);

            var joint = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(aType);
            var plate = new RALDATIA.Eurocode.ECModel.CRect_Section(0.1, 0.2, 235e6, 360e6, RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S235);
            var weld = new RALDATIA.Eurocode.ECModel.CWeld(0.004, RALDATIA.Eurocode.EN1993_1_8.EWeldType.Fillet);
            ex = Record.Exception(() =>
            {
                if (joint is CCalc_FP fp) fp.SetData_FinPlate(plate, 0.2, 0.05, 0.01);
                else if (joint is CCalc_DWC dwc) dwc.SetData_WebCleats(plate, 0.2, plate, 0.2, 0.01, 0.05, 0.01);
                else ((CCalc_Weld)joint).SetData_Welds(weld, weld, false);
            });
            Assert.IsType<NullReferenceException>(ex);
            Assert.Contains(aType.Name + "." + aSetter, ex.StackTrace);
        }

        [Fact]
        public void HeaderPlate_TakesItsData_AndStopsAtTheHiddenProxyOfItsCalculation()
        {
            // The header plate's setters hold no hidden call: plate and weld are taken as given (a
            // bolt pattern already stops at 008's hidden constants when built); its calculation
            // starts with a hidden proxy.
            var joint = (CCalc_HP)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CCalc_HP));
            joint.SetData_HeaderPlate(new RALDATIA.Eurocode.ECModel.CRect_Section(0.01, 0.2, 235e6, 360e6, RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S235), 0.15, 0.05);
            joint.SetData_Welds(new RALDATIA.Eurocode.ECModel.CWeld(0.004, RALDATIA.Eurocode.EN1993_1_8.EWeldType.Fillet));
            var ex = Record.Exception(() => typeof(CCalc_HP).GetMethod("DoCalculate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(joint, new object[] { new List<RALDATIA.Helper.Message>(), 1 }));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("CCalc_HP.DoCalculate", ex.InnerException.StackTrace);
        }
    }

    // The joint configuration of App.Joints, which prepares and checks its joints, then builds the M/N helper.
    public class JointConfigCalculationTests
    {
        private class Joint : CCalc_Joint
        {
            public Joint() : base("j", "j", "", new List<RALDATIA.Helper.Message>(), new CMessages()) { }
            protected override void DoDataCheck(string connCaption = "", string connCaption2 = "") { }
            protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, RALDATIA.Eurocode.Components.EOutputSection aOutputAction) { }
        }

        [Fact]
        public void Execute_ChecksTheJoints_ThenStopsAtTheHiddenFrameJointCast()
        {
            var cfg = new App.Joints.JointConfigCalculation("cfg", "cfg", new List<RALDATIA.Helper.Message>(), new CMessages());
            cfg.AddSubCalc(new Joint());
            // The data check prepares and checks the joint and passes; the M/N stage aborts, and
            // the root absorbs it, so no helper is left behind.
            Assert.True(cfg.Execute(CCalculation.EAction.Both, true));
            Assert.Equal(CCalculation.EStatus.Passed, cfg.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.Aborted, cfg.Status_Calculation);
            Assert.Null(cfg.GetCalculation());
            // The stage stops where the helper casts its first joint to a frame joint through a hidden proxy.
            var run = typeof(App.Joints.JointConfigCalculation).GetMethod("DoExecute", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var ex = Assert.Throws<System.Reflection.TargetInvocationException>(() => run.Invoke(cfg, new object[] { CCalculation.EAction.Calculation, true, null }));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("Calc_JointConfig_MN_Helper..ctor", ex.InnerException.StackTrace);
        }
    }

    // The lattice-girder joints (CCalc_LatticeGirderJoint and its K/N, T/Y/X and fin-plate brace joints).
    public class LatticeGirderTests
    {
        private static readonly System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;

        private static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(name, Any | System.Reflection.BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        private static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static void Set(object o, string name, object value)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | System.Reflection.BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(name);
        }

        // CHS 219.1x10 in m, S355 (Pa); the RHS section values stop at a hidden term.
        private static RALDATIA.Eurocode.ECModel.CCHS_Section Chs()
            => new RALDATIA.Eurocode.ECModel.CCHS_Section("CHS", 0.2191, 0.01, 355e6, 490e6, RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S355);

        private static CCalc_LatticeGirder_FP_Brace FinPlateBrace()
        {
            var j = new CCalc_LatticeGirder_FP_Brace("J", "J", "", new List<RALDATIA.Helper.Message>(), new CMessages());
            j.SetData_Chord(Chs(), null);
            return j;
        }

        [Fact]
        public void ChordStress_SignsClampsAndRatio()
        {
            var j = FinPlateBrace();
            var chs = Chs();
            // Chord: N = -100 kN, M_ip = +-1 kNm, M_op = 0.5 kNm; both moments add compression whatever their sign.
            j.SetLoading("LC1", 0, -100e3, 1e3, 0.5e3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            j.SetLoading("LC2", 1, -100e3, -1e3, 0.5e3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            double expected = -100e3 / chs.Area - 1.5e3 / chs.ElasticModulusY;
            Assert.Equal(expected, (double)Call(j, "ChordStressAtBrace", 0), 3);
            Assert.Equal(expected, (double)Call(j, "ChordStressAtBrace", 1), 3);
            // A chord load beyond yield is clamped to -f_y.
            j.SetLoading("LC3", 2, -10 * 355e6 * chs.Area, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.Equal(-355e6, (double)Call(j, "ClampedChordStress", 2), 3);
            // Until a ratio is registered the ratio is the stored 0.01; NaN derives it from the load (compression positive).
            Assert.Equal(0.01, (double)Call(j, "ChordStressRatio", 0), 12);
            Call(j, "RegisterLoadingCase", "LC4", 3, double.NaN, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0);
            Assert.Equal(-expected / 355e6, (double)Call(j, "ChordStressRatio", 0), 9);
            Assert.Equal(1.0, (double)Call(j, "ChordStressRatio", 2), 9);
            // Swapped brace numbering reads brace 1 from brace 2's slots and back.
            j.SetLoading("LC5", 4, 0, 0, 0, 1, 2, 3, 4, 5, 6, 0, 0, 0, 0, 0, 0);
            Assert.Equal(1, j.N_1_Ed(4));
            Set(j, "IsBraceNumberingChanged", true);
            Assert.Equal(4, j.N_1_Ed(4));
            Assert.Equal(3, j.M_op_2_Ed(4));
        }

        // K/N and T/Y/X joints read table constants in their constructors (hidden): their weld checks run on an instance made without it.
        private static T Bare<T>() where T : CCalc_LatticeGirderJoint
        {
            var j = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
            var plate = new CCalc_LatticeGirderJoint.SupplPlate();
            plate.SetValues(10, 100, 200, 355, 490, RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S355, 10);
            Set(j, "FlangePlate", plate);
            Set(j, "beta_w__a_req", 0.9);
            return j;
        }

        [Fact]
        public void FlangePlateWelds_TYX_CompressionAndTension()
        {
            var tyx = Bare<CCalc_LatticeGirder_TYX>();
            Call(tyx, "DoCheckFlangePlateWelds_TYX", 490.0, 200.0, Math.PI / 3, 1.25, -100e3);
            Assert.Equal(Math.Sqrt(3 * Math.Pow(Math.Cos(Math.PI / 3), 2)) * 100e3 * 0.9 * 1.25 / (490 * 200), Get<double>(tyx, "a_p_req"), 9);
            Assert.Equal(20, Get<double>(tyx, "l_p_req"), 12);
            Assert.True(Get<RALDATIA.Eurocode.CCheckRes>(tyx, "Req_a_p").Passed);
            // Tension takes the larger of the combined term and the sine-only term.
            Call(tyx, "DoCheckFlangePlateWelds_TYX", 490.0, 200.0, Math.PI / 3, 1.25, 100e3);
            double sin = Math.Sin(Math.PI / 3), cos = Math.Cos(Math.PI / 3);
            Assert.Equal(Math.Max(Math.Sqrt(2 * sin * sin + 3 * cos * cos) * 100e3 * 0.9 * 1.25 / (490 * 200), sin * 100e3 * 1.25 / (Math.Sqrt(2) * 0.9 * 490 * 200)),
                Get<double>(tyx, "a_p_req"), 9);
        }

        [Fact]
        public void Joint_ThroughItsEntry_StopsAtHiddenData()
        {
            // The fin-plate brace joint is made and loaded as the program does; its data check and its
            // calculation stop at hidden proxies of their own.
            var j = FinPlateBrace();
            j.SetLoading("LC1", 0, -100e3, 0, 0, 50e3, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            var e = Assert.Throws<NullReferenceException>(() => j.DataCheck());
            Assert.Contains("CCalc_LatticeGirder_FP_Brace.DoDataCheck", e.StackTrace);
            e = Assert.Throws<NullReferenceException>(() => j.Calculate());
            Assert.Contains("CCalc_LatticeGirder_FP_Brace.DoCalculate", e.StackTrace);
            // The shared weld check stops at EN1993_1_8's hidden bolt table (its type initializer, reached through beta_w).
            var w = Assert.Throws<System.Reflection.TargetInvocationException>(() => Call(j, "DoCheckWelds", 355e6, new[] { 490e6 }, 0.006, 1,
                new[] { RALDATIA.Eurocode.EN1993_1_1.ESteelgradeFromEC3.S355 }, false, false, "B1"));
            Assert.IsType<TypeInitializationException>(w.InnerException);
            // The K/N and T/Y/X joints stop in their constructors at the table constants, and the K/N
            // flange-plate weld check at its hidden degree conversion.
            Assert.Throws<NullReferenceException>(() => new CCalc_LatticeGirder_KN("K", "K", "", new List<RALDATIA.Helper.Message>(), new CMessages()));
            Assert.Throws<NullReferenceException>(() => new CCalc_LatticeGirder_TYX("T", "T", "", new List<RALDATIA.Helper.Message>(), new CMessages()));
            w = Assert.Throws<System.Reflection.TargetInvocationException>(() => Call(Bare<CCalc_LatticeGirder_KN>(), "DoCheckFlangePlateWelds_KN", 490.0, 200.0, 60.0, 45.0, 1.25, 300e3, -240e3));
            Assert.IsType<NullReferenceException>(w.InnerException);
            Assert.Contains("DoCheckFlangePlateWelds_KN", w.InnerException.StackTrace);
        }
    }
}
