using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using RALDATIA.Database;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class DatabaseTests
    {
        const char Sep = (char)5;

        // The constructors' containers read their default bounds from a hidden table, so sections and
        // steel grades are read the way the program loads its database: from their data contract.
        internal static IHSection Section(string name, double h, double b, double tf, double tw, double r, double a = 0,
            EFinishingType finishing = EFinishingType.HotFinished) =>
            Read<IHSection>(("Name", name), ("DisplayName", name), ("DbSource", "Standard"), ("FinishingType", finishing.ToString()),
                ("Name2", name), ("Series", name.Substring(0, 3)), ("Size", name.Substring(3)), ("h", D(h)), ("b", D(b)), ("t_f", D(tf)), ("t_w", D(tw)), ("r", D(r)), ("a", D(a)));

        static string D(double value) => value.ToString(CultureInfo.InvariantCulture);

        internal static SteelGrade Steel(string grade, string subGrade, string standard = "EN 1993") =>
            Read<SteelGrade>(("Name", grade + subGrade), ("DisplayName", grade + "&#x5;" + subGrade), ("DbSource", "Standard"),
                ("Standard", standard), ("fu_40", "490"), ("fu_80", "470"), ("fy_40", "355"), ("fy_80", "335"));

        internal static T Read<T>(params (string Name, string Value)[] members)
        {
            var xml = $"<{typeof(T).Name} xmlns=\"http://schemas.datacontract.org/2004/07/RALDATIA.Database\">"
                + string.Concat(members.Select(m => $"<{m.Name}><Value xmlns=\"http://schemas.datacontract.org/2004/07/RALDATIA.ModelBase\">{m.Value}</Value></{m.Name}>"))
                + $"</{typeof(T).Name}>";
            return SerializationHelper.Deserialize<T>(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void IHProfileJoinsSectionAndSteelGrade()
        {
            var section = Section("HEA200", 190, 200, 10, 6.5, 18);
            var steel = Steel("S355", "J2");
            var profile = new IHProfile(section, steel);

            // Dimensions are stored in mm and the section values come out in m.
            Assert.Equal(2 * 0.2 * 0.01 + 0.17 * 0.0065 + (4 - Math.PI) * 0.018 * 0.018, section.Area, 12);
            Assert.Equal(ESectionType.IH, section.SectionType);
            Assert.Equal("HEA200 S355J2", profile.Name.Value);
            Assert.Equal("HEA200 S355J2", profile.DisplayName.Value);
            Assert.Equal("S355", profile.SteelGrade);
            Assert.Equal(ESubGrade.J2, profile.SubGrade);
            Assert.Equal(0.9, steel.Beta_w);
            Assert.Throws<ArgumentException>(() => Steel("S355", "J2", "").Beta_w);
        }

        [Fact]
        public void CrossSectionSurvivesSerialization()
        {
            CrossSection section = Section("HEB300", 300, 300, 19, 11, 27);
            var data = SerializationHelper.Serialize(section);
            var back = SerializationHelper.Deserialize<IHSection>(new MemoryStream(data));

            Assert.True(section.IsEqual(back));
            Assert.Equal(section.MomentOfInertiaY, back.MomentOfInertiaY);
            Assert.Equal(EFinishingType.HotFinished, back.FinishingType.Value);
            Assert.Equal("t_f", back.FlangeThickness.PropertyName);

            var renamed = section.Clone<IHSection>("HEB300x", "HEB 300 x", "HEB", "300x", EDatabaseSource.Copy);
            Assert.Equal("HEB300x", renamed.Name.Value);
            Assert.Equal("300", section.Size.Value);
        }

        [Fact]
        public void DBHelperFiltersAndSortsProfiles()
        {
            var hea = Section("HEA200", 190, 200, 10, 6.5, 18);
            var heb = Section("HEB300", 300, 300, 19, 11, 27);
            var profiles = new List<Profile>
            {
                new IHProfile(heb, Steel("S235", "JR")),
                new IHProfile(hea, Steel("S355", "J2")),
                new IHProfile(hea, Steel("S235", "JR")),
                new RHSProfile(new RHSSection("RHS100", "RHS 100", "RHS", "100", EFinishingType.HotFinished, 100, 100, 5, "", EDatabaseSource.Standard), Steel("S235", "JR")),
            };

            Assert.Equal(2, DBHelper.GetElementProfiles(profiles, ESectionType.IH, "HEA").Count);
            Assert.Equal(3, DBHelper.GetElementProfiles(profiles, ESectionType.IH, new List<string> { "HEA", "HEB" }).Count);

            var ih = DBHelper.GetElementProfiles(profiles, ESectionType.IH, "");
            var byWeight = DBHelper.GetElementProfiles(ih, null, true);
            Assert.Equal(new[] { "HEA200 S235JR", "HEA200 S355J2", "HEB300 S235JR" }, byWeight.Select(p => p.Name.Value));

            var cost = new Dictionary<string, double> { { "S235", 1 }, { "S355", 10 } };
            var byCost = DBHelper.GetElementProfiles(profiles, ESectionType.IH, "HE", cost, false);
            Assert.Equal(new[] { "HEA200 S235JR", "HEB300 S235JR", "HEA200 S355J2" }, byCost.Select(p => p.Name.Value));

            cost.Remove("S355");
            Assert.Throws<KeyNotFoundException>(() => DBHelper.GetElementProfiles(ih, cost, false));
        }

        [Fact]
        public void RhsSectionCornersFollowItsFinishing()
        {
            // Cold formed (EN 10219-2) 100x50x5: r_o = 2t, r_i = t, A = 13.4 cm²; from t > 10 r_o = 3t, r_i = 2t.
            RHSSection Make(EFinishingType finishing, double t) => new RHSSection("RHS", "RHS", "RHS", "100x50", finishing, 100, 50, t, "", EDatabaseSource.Standard);
            Assert.Equal(1335.6, Make(EFinishingType.ColdFormed, 5).Area, 1);
            Assert.Equal((36.0, 24.0), (Make(EFinishingType.ColdFormed, 12).RadiusOuter, Make(EFinishingType.ColdFormed, 12).RadiusInner));
            // The shear area for a load along the height is A h / (b + h).
            var hot = Make(EFinishingType.HotFinished, 5);
            Assert.Equal(hot.Area * 2 / 3, hot.ShearArea, 9);
        }

        [Fact]
        public void PlateStrengthFollowsThicknessBands()
        {
            var steel = Steel("S235", "JR");
            var plate = new Plate(Read<PlateSection>(("Name", "P60"), ("DisplayName", "P 60"), ("DbSource", "Standard"), ("t", "60")), steel);

            Assert.Equal(ESubGrade.JR, plate.SubGrade);
            Assert.Equal(470, plate.fu);
            Assert.Throws<ModelError>(() => plate.fy);
        }

        [Fact]
        public void PlateTakesASteelGradeWithoutSubgrade()
        {
            var steel = Read<SteelGrade>(("Name", "S460"), ("DisplayName", "S460"), ("DbSource", "Standard"),
                ("Standard", "EN 1993"), ("fu_40", "540"), ("fu_80", "520"), ("fy_40", "460"), ("fy_80", "440"));
            var plate = new Plate(Read<PlateSection>(("Name", "P10"), ("DisplayName", "P 10"), ("DbSource", "Standard"), ("t", "10")), steel);

            Assert.Equal(ESubGrade.ndef, plate.SubGrade);
            Assert.Equal("SteelGrade: S460", plate.SteelGrade);
        }

        [Fact]
        public void AnchorHoleFollowsOversizedChoice()
        {
            Assert.Equal(0.022, new Anchor(EAnchorDiameter.M20, EAnchorMaterial.S355, false).HoleDiameter, 9);
            Assert.Equal(0.024, new Anchor(EAnchorDiameter.M20, EAnchorMaterial.S355, true).HoleDiameter, 9);
        }

        [Fact]
        public void IHSectionComparesRadiusByFinishing()
        {
            IHSection Make(EFinishingType finishing, double r, double a) => Section("HEA200", 190, 200, 10, 6.5, r, a, finishing);
            var exclude = new List<string>();

            // Hot finished sections compare the root radius, welded ones the weld size a instead.
            Assert.False(Make(EFinishingType.HotFinished, 18, 0).IsEqual(Make(EFinishingType.HotFinished, 21, 0), exclude));
            Assert.True(Make(EFinishingType.Welded, 18, 5).IsEqual(Make(EFinishingType.Welded, 0, 5), exclude));
            Assert.False(Make(EFinishingType.Welded, 0, 5).IsEqual(Make(EFinishingType.Welded, 0, 6), exclude));
        }
    }
}
