using System;
using System.Collections.Generic;
using System.IO;
using RALDATIA.Helper;
using Xunit;

namespace COP.Tests
{
    public class HelperTests
    {
        [Fact]
        public void SteelHelper_HoleDiameters()
        {
            Assert.Equal(22, SteelHelper.getHoleDiameter(20, eUnits.mm));
            Assert.Equal(30, SteelHelper.getHoleDiameter(24, eUnits.mm, true));
            Assert.Equal(2.2, SteelHelper.getHoleDiameter(2.0, eUnits.cm), 10);
            Assert.Equal(26.4, SteelHelper.getMinEdge(20, eUnits.mm), 10);
            Assert.Throws<NotImplementedException>(() => SteelHelper.getHoleDiameter(21, eUnits.mm));
        }

        [Fact]
        public void SteelHelper_MaterialAndBoltRules()
        {
            Assert.Equal(235, SteelHelper.get_fy("S235"));
            Assert.Equal(35.5, SteelHelper.get_fy("S355", eStressUnits.N_m_2), 10);
            Assert.Equal(24, SteelHelper.getSimpleJointMinBoltCriterion(40, 355, 400));
            Assert.Equal(12, SteelHelper.getSimpleJointMinBoltCriterion(10, 235, 800));
            Assert.Throws<NotImplementedException>(() => SteelHelper.getSimpleJointMinBoltCriterion(100, 355, 360));
            Assert.Equal(-1, SteelHelper.getPrestressMoment("8.8", 30));
            Assert.Equal(25, SteelHelper.getRadiusAccordingToDASTRiLi022(15, 20));
            Assert.Equal(20, SteelHelper.getRadiusAccordingToDASTRiLi022(5, 4));
        }

        [Fact]
        public void MathHelper_Rules()
        {
            Assert.Equal(2, MathHelper.Overlap(0, 5, 3, 10));
            Assert.Equal(3, MathHelper.Overlap(4, 20, 3, 7));
            Assert.Equal(4, MathHelper.Overlap(0, 20, 3, 7));
            Assert.Equal(0, MathHelper.Overlap(0, 2, 3, 7));
            Assert.Equal(250, MathHelper.MultiLinInterpol(new double[] { 0, 10, 20 }, new double[] { 0, 100, 400 }, 15), 10);
            Assert.Equal(550, MathHelper.MultiLinInterpol(new double[] { 0, 10, 20 }, new double[] { 0, 100, 400 }, 25), 10);
            Assert.Equal(1.25, MathHelper.Ceiling(1.231, 2, 5), 10);
            Assert.Equal(1.20, MathHelper.Floor(1.238, 2, 5), 10);
            Assert.Equal(123, MathHelper.RoundToSignificantDigits(122.64, 3), 10);
            Assert.Equal(-2, MathHelper.MinValue(out int n, 3, double.NaN, -2, 5));
            Assert.Equal(2, n);
            Assert.Equal(5, MathHelper.MaxValue(-3, double.NaN, 5, -7));
            Assert.True(MathHelper.IsEqual(1e6, 1e6 + 1e-5));
            Assert.False(MathHelper.IsEqual(1, 1.001));
        }

        [Fact]
        public void FindXvalue_ReachesTheTargetFromASmallFirstStep()
        {
            // A first step under 1 (startvalue 0.03 gives 0.3) must keep going forward below the
            // target, and turn back past it, until y is within 0.1 of it.
            var search = System.Threading.Tasks.Task.Run(() => MathHelper.Iteration.FindXvalue(0.03, x => x * x, 2));
            Assert.True(search.Wait(5000));
            Assert.InRange(search.Result * search.Result, 1.9, 2.1);
        }

        [Fact]
        public void StringHelper_Rules()
        {
            Assert.Equal(new[] { "ab cd", "efgh" }, StringHelper.DivideSentence("ab cd efgh ", 5));
            Assert.Equal("Hello", StringHelper.FirstToUpper("hELLO"));
            Assert.Equal("a-b.c", StringHelper.ReplaceFirstOccurrence("a.b.c", ".", "-"));
            Assert.Equal("abc", StringHelper.ReplaceFirstOccurrence("abc", ".", "-"));
        }

        [Fact]
        public void Message_FilterAndExport()
        {
            var weld = new Message(Message.Actions.Error, "weld {0} too short", "a1");
            var change = new Message(Message.Actions.ChangeData, (object)"t_st");
            object owner = new object(), connection = new object(), other = new object();
            var info = new Message("ready", System.Drawing.StringAlignment.Near, Message.Category.Info, owner, "Check", DateTime.Now, Message.Actions.CheckStructure);
            var foreign = new Message("x", System.Drawing.StringAlignment.Near, Message.Category.Warning, other, "Check", DateTime.Now, Message.Actions.CheckStructure);
            var list = Message.GetFilteredMessageList(new List<Message> { info, foreign, weld }, new List<Message> { weld, change }, connection, owner);
            Assert.Equal(new[] { info, weld, change }, list);

            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Message.Export(dir, list);
            string[] lines = File.ReadAllLines(Path.Combine(dir, Message.ExportFileName));
            Directory.Delete(dir, true);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith(CategoryText.Note + "\t", lines[0]);
            Assert.EndsWith("\tCheckStructure\tCheck\tready", lines[0]);
            Assert.StartsWith(CategoryText.Error + "\t", lines[1]);
            Assert.EndsWith("\tError\t\tweld a1 too short", lines[1]);
        }

        [Fact]
        public void SettingsHelper_LoadSettings_FallsBackToDefaults()
        {
            string file = Path.GetTempFileName();
            using (var stream = File.Create(file))
                new System.Runtime.Serialization.DataContractSerializer(typeof(List<string>)).WriteObject(stream, new List<string> { "a.cop" });
            Assert.Equal(new[] { "a.cop" }, SettingsHelper.LoadSettings<List<string>>(file));
            File.WriteAllText(file, "not xml");
            Assert.Empty(SettingsHelper.LoadSettings<List<string>>(file));
            File.Delete(file);
            Assert.Empty(SettingsHelper.LoadSettings<List<string>>(file));
        }
    }
}
