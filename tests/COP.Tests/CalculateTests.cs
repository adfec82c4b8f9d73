using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using COP.Calculation;
using COP.Model;
using COP.ViewModel;
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    // The calculate command (ProjectViewModel.CheckAndCalculate) shows its questions and results
    // through WPF (MessageBox, TextAlignment, Thickness), so Mono cannot compile it: it is checked by
    // reading. These tests drive the view model's own steps it calls: the licence gate of the design,
    // the build of a configuration's calculation and the design (CCalculation.Execute).
    public class CalculateTests
    {
        private class CfgVM : JointConfigVM
        {
            private CfgVM() : base(null, null) { }
        }

        // View models and joint configurations stop at WPF and hidden defaults when constructed, so
        // they are made without their constructors and given the data the calculation reads.
        private static (ProjectViewModel, JointConfigVM) Configuration(int connectionID, params Connection[] connections)
        {
            var cfg = (JointConfig)FormatterServices.GetUninitializedObject(typeof(Empty_JointCfg));
            typeof(JointConfig).GetProperty("ID").SetValue(cfg, new IntContainer(1, ""));
            typeof(JointConfig).GetProperty("Name").SetValue(cfg, new StringContainer("J1"));
            typeof(JointConfig).GetProperty("Connection1ID").SetValue(cfg, new IntContainer(connectionID, ""));
            typeof(JointConfig).GetProperty("Connection2ID").SetValue(cfg, new IntContainer(-1, ""));
            var vm = (JointConfigVM)FormatterServices.GetUninitializedObject(typeof(CfgVM));
            typeof(JointConfigVM).GetField("<JointConfig>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(vm, cfg);
            vm.SetGlobalConnections(connections);
            return ((ProjectViewModel)FormatterServices.GetUninitializedObject(typeof(ProjectViewModel)), vm);
        }

        [Fact]
        public void Design_LicenceGateShut_ComputesNothingAndGivesTheRefusal()
        {
            var (project, cfg) = Configuration(-1);
            CCalc_JointCfg calc = project.JointInstanceDictionary[cfg] = project.GetCEMJointsFromCSV(cfg, project.JointsName, project.SteelPlateThickness, project.BoltPretensionSet, false, false);

            // The CodeMeter runtime refuses, so no edition is licensed and the design gate stays shut.
            Assert.Equal(EEdition.NotLicensed, LicenseViewModel.Edition);
            Assert.False(project.CheckLicense(CCalc_Joint.EConnectionType.WebCleats));
            Message refusal = Assert.Single(project.MessageList);
            Assert.Equal(Message.Category.Error, refusal.MessageCategory);
            Assert.Contains("refused", refusal.Text);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_DataCheck);
            Assert.Equal(CCalculation.EStatus.None, calc.Status_Calculation);
        }

        [Fact]
        public void Design_BehindTheLicenceGate_RunsTheConfigurationToExecute_AndStopsAtTheHiddenReset()
        {
            // The test begins behind the gate: the design step the gate opens is called directly.
            var (project, cfg) = Configuration(-1);
            CCalc_JointCfg calc = project.GetCEMJointsFromCSV(cfg, null, null, null, false, false);
            Assert.Equal("J1", calc.Name);
            Assert.Empty(calc.GetSubCalcs());
            // The design executes the configuration's calculation, which resets itself through a
            // hidden proxy before its data check.
            bool? pass = null;
            var ex = Assert.Throws<NullReferenceException>(() => project.PerformDesign(1, calc, 0, 0, 0, 0, out pass));
            Assert.Contains("CCalc_JointCfg.DoReset", ex.StackTrace);
            Assert.Equal(CCalculation.EStatus.Aborted, calc.Status_DataCheck);
            Assert.Null(pass);
        }

        [Fact]
        public void Build_MakesAJointForTheConnectionTheConfigurationNames_WhichStopsAtHiddenData()
        {
            // Connection 4 is welded: its joint calculation is made, and every frame joint reads its
            // defaults from the hidden table while it is constructed.
            var (project, cfg) = Configuration(4, new Welded(4, "W"));
            var ex = Assert.Throws<NullReferenceException>(() => project.GetCEMJointsFromCSV(cfg, null, null, null, false, false));
            Assert.Contains("CCalc_FrameJoint..ctor", ex.StackTrace);
            Assert.Contains("CCalc_Weld..ctor", ex.StackTrace);
        }

        // Database items are read as the program loads them (their constructors stop at hidden
        // bounds; an angle's loading too, so it is given its data): sections in mm (angles in cm), grades in MPa.
        private static T Read<T>(params (string Name, string Value)[] members) => SerializationHelper.Deserialize<T>(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(
            $"<{typeof(T).Name} xmlns=\"http://schemas.datacontract.org/2004/07/RALDATIA.Database\">" + string.Concat(System.Linq.Enumerable.Select(members, m =>
            $"<{m.Name}><Value xmlns=\"http://schemas.datacontract.org/2004/07/RALDATIA.ModelBase\">{m.Value}</Value></{m.Name}>")) + $"</{typeof(T).Name}>")));

        private static T Make<T>(params (string Name, object Value)[] data)
        {
            var o = (T)FormatterServices.GetUninitializedObject(typeof(T));
            foreach (var (name, value) in data)
                typeof(T).GetProperty(name).DeclaringType.GetProperty(name).SetValue(o, value);
            return o;
        }

        private static DoubleContainer D(double value) => new DoubleContainer(value, -100, 100, "");

        private static object Get(object o, string name) => o.GetType().GetField(name, JointStops.Any)?.GetValue(o) ?? o.GetType().GetProperty(name, JointStops.Any).GetValue(o);

        [Fact]
        public void HandOver_GivesTheJointTheProjectsSectionsAndCleats_UpToTheHiddenData()
        {
            // The cleats' constructor stops at hidden bounds: they are given the data the hand-over reads.
            var cleats = Make<WebCleats>(("SectionSize", new StringContainer("100x10")), ("SteelGrade", new StringContainer("S355J2")), ("Length", D(0.2)),
                ("Gap", D(0.01)), ("OffsetBaseZ", D(0.05)), ("VertOffsetDir", new EnumContainer<EOffsetDirection>(EOffsetDirection.Up)), ("IsLongLegToSupportingMember", new BoolContainer(false)),
                ("AlignZ", new EnumContainer<EAlign>(EAlign.Top)));
            var (project, cfg) = Configuration(5, cleats);
            var p = (Project)FormatterServices.GetUninitializedObject(typeof(Project));
            typeof(Project).GetProperty("UsedDBItems").SetValue(p, new ListContainer<RALDATIA.Database.DbItem>(new List<RALDATIA.Database.DbItem> {
                Read<RALDATIA.Database.IHSection>(("Name", "IPE300"), ("DisplayName", "IPE300"), ("DbSource", "Standard"), ("FinishingType", "HotFinished"),
                    ("Series", "IPE"), ("Size", "300"), ("h", "300"), ("b", "150"), ("t_f", "10.7"), ("t_w", "7.1"), ("r", "15"), ("a", "0")),
                Make<RALDATIA.Database.LSection>(("Size", new StringContainer("100x10")), ("Height3", D(10)), ("Width2", D(10)), ("Thickness", D(1)), ("RootRadius", D(1.2))),
                Read<RALDATIA.Database.SteelGrade>(("Name", "S355J2"), ("DisplayName", "S355&#x5;J2"), ("DbSource", "Standard"), ("Standard", "EN 10025"),
                    ("fu_40", "490"), ("fu_80", "470"), ("fy_40", "355"), ("fy_80", "335")) }));
            typeof(ProjectViewModel).GetField("_project", JointStops.Any).SetValue(project, p);
            var beam = Make<Member>(("Name", new StringContainer("B1")), ("SectionSeries", new StringContainer("IPE")), ("SectionSize", new StringContainer("300")),
                ("SteelGrade", new StringContainer("S355J2")));

            // The frame configuration's beam length and bracing, then the beam's section and grade reach
            // the frame joint in m and Pa; the beam setter stops at its hidden web-plate grade check,
            // before the column and the weld.
            var frame = Make<BeamToColumnSingle_JointCfg>(("IsBraced", new BoolContainer(true)), ("IsKRatioGreater01", new BoolContainer(false)), ("Length1", D(6)),
                ("VertOffsetDir", new EnumContainer<EOffsetDirection>(EOffsetDirection.Up)), ("VertOffsetData", D(0)), ("Beta1Deg", D(0)));
            var weld = JointStops.Bare<CCalc_Weld>();
            Exception stop = JointStops.Stop(() => project.SetJointData(weld, new Welded(4, "W"), frame, beam, null, beam, true));
            Assert.IsType<NullReferenceException>(stop);
            Assert.Contains("SetData_Beam_IH", stop.StackTrace);
            Assert.Equal(0.3, (double)Get(weld, "h_b"), 9);
            Assert.Equal(0.0071, (double)Get(weld, "t_w_b"), 9);
            Assert.Equal(355e6, (double)Get(weld, "f_y_f_b"), 3);
            Assert.Null(Get(weld, "SuppMember_Section"));
            Assert.Equal(6.0, (double)Get(weld, "L_b"));
            Assert.True(weld.IsBraced);

            // Without members the cleats are handed on: each leg is the angle's thickness by the
            // cleat's length, the long leg to the beam; the setter stops at its first hidden proxy.
            var dwc = JointStops.Bare<CCalc_DWC>();
            stop = JointStops.Stop(() => project.SetJointData(dwc, cleats, cfg.JointConfig, null, null, null, true));
            Assert.IsType<NullReferenceException>(stop);
            Assert.Contains("CCalc_DWC.SetData_WebCleats", stop.StackTrace);
            var leg = (RALDATIA.Eurocode.ECModel.CRect_Section)Get(dwc, "Section1");
            Assert.Equal(0.01, leg.Width, 9);
            Assert.Equal(0.2, leg.Height, 9);
            Assert.Equal(355e6, leg.YieldStrength, 3);
            Assert.Equal(0.1, (double)Get(dwc, "Length1"), 9);
            Assert.Equal(0.012, (double)Get(dwc, "Radius"), 9);
        }
    }
}
