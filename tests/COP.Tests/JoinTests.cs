using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using COP.Calculation;
using COP.Model;
using COP.ViewModel;
using RALDATIA.Library.Messages;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    // Mono has no WPF: the dialog, its list of types (ImageSource) and the print page's file dialog are
    // checked by reading; these tests drive the view-model entries they hand on to. A new project stops
    // at hidden data, so the project view model is made without its constructor.
    public class JoinTests
    {
        private static ProjectViewModel NewProjectVM()
        {
            var project = (Project)FormatterServices.GetUninitializedObject(typeof(Project));
            typeof(Project).GetProperty("ProjectName").SetValue(project, new StringContainer("P"));
            typeof(Project).GetProperty("ProjectNo").SetValue(project, new StringContainer("1"));
            typeof(Project).GetProperty("JointConfigurations").SetValue(project, new ListContainer<JointConfig>());
            typeof(Project).GetProperty("DefaultSteelGradePlates").SetValue(project, new StringContainer("S235"));
            var projectVM = (ProjectViewModel)FormatterServices.GetUninitializedObject(typeof(ProjectViewModel));
            typeof(ProjectViewModel).GetField("_project", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(projectVM, project);
            return projectVM;
        }

        [Fact]
        public void NewJointConfiguration_MakesTheChosenType_WhoseConstructorStopsAtTheHiddenNoID()
        {
            ProjectViewModel projectVM = NewProjectVM();
            var ex = Assert.Throws<TargetInvocationException>(() => projectVM.AddJointConfiguration(typeof(LatticeYT_JointConfig), "YT"));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Contains("LatticeYT_JointConfig..ctor", ex.InnerException.StackTrace);
            Assert.Contains("PrecisionCalc.get_NoID", ex.InnerException.StackTrace);
            // Frame configurations take the declared beam defaults, which are hidden too.
            var frame = Assert.Throws<NullReferenceException>(() => projectVM.AddJointConfiguration(typeof(BeamToColumnSingle_JointCfg), "B2CS"));
            Assert.Contains("JointConfigDefaultValues.get_Ctor_JointCfg_Beta", frame.StackTrace);
            Assert.Empty(projectVM.JointConfigs);
        }

        [Fact]
        public void Print_WritesEachCalculatedConfiguration_AndStopsAtHiddenData()
        {
            ProjectViewModel projectVM = NewProjectVM();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // With nothing calculated the report is its page alone, whose text styles read the hidden default font.
            var page = Assert.Throws<NullReferenceException>(() => PrintFileViewModel.WriteReport(projectVM, file));
            Assert.Contains("ReportOutput.ReportTextStyle..ctor", page.StackTrace);
            // A deleted configuration's calculation is left out; a calculated configuration of the project
            // writes its calculation first, through its hidden output dispatcher.
            var cfgVM = (JointConfigVM)FormatterServices.GetUninitializedObject(typeof(FrameJointConfigVM));
            projectVM.JointInstanceDictionary[cfgVM] = new CCalc_JointCfg("J1", "J1", new List<RALDATIA.Helper.Message>(), new CMessages());
            Assert.Contains("ReportOutput.ReportTextStyle..ctor", Assert.Throws<NullReferenceException>(() => PrintFileViewModel.WriteReport(projectVM, file)).StackTrace);
            projectVM.JointConfigVMs.Add(cfgVM);
            var calc = Assert.Throws<NullReferenceException>(() => PrintFileViewModel.WriteReport(projectVM, file));
            Assert.Contains("CCalc_JointCfg.DoOutput", calc.StackTrace);
            Assert.False(File.Exists(file));
        }
    }
}
