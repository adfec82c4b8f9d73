using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using COP.Model;
using devDept.Geometry;
using RALDATIA.Database;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class ModelTests
    {
        [Fact]
        public void LoadCaseIsSavedZippedAndLoadedBackEqual()
        {
            var lc = new LoadCase(12, "LC 1", 3);
            lc.IsConstructionState.Value = true;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cop");
            try
            {
                SerializationHelper.SerializeToZip(lc, file);
                var back = SerializationHelper.DeserializeFromZip<LoadCase>(file);

                Assert.Equal(30012, back.ID.Value);
                Assert.Equal(12, back.LoadCaseID);
                Assert.Equal(3, back.ModelID);
                Assert.Equal("LC 1", back.Name.Value);
                Assert.True(back.IsConstructionState.Value);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void UniqueNameSkipsTakenNamesAndTheOldCounter()
        {
            Assert.Equal("Beam (3)", Utils.GetUniqueName("Beam (2)", new List<string> { "Beam (2)", "Beam (1)" }));
            Assert.Equal("Column", Utils.GetUniqueName("Column", new List<string> { "Beam" }));
            Assert.Throws<ArgumentNullException>(() => Utils.GetUniqueName("", new List<string>()));
        }

        [Fact]
        public void VectorHelperBuildsUnitPerpendiculars()
        {
            Assert.Equal(Vector3D.AxisZ, VectorHelper.Perpendicular(new Vector3D(2, 0, 0), new Vector3D(0, 3, 0)));
            // Parallel input has no cross product; Normalize turns the null vector into the vertical.
            Assert.Equal(Vector3D.AxisZ, VectorHelper.Perpendicular(Vector3D.AxisX, Vector3D.AxisX));
            Assert.Throws<ArgumentException>(() => VectorHelper.Perpendicular(Vector3D.Null, Vector3D.AxisX));
        }

        [Fact]
        public void LicenceContainerIsInvalidWithoutSeatsOrWhenExpired()
        {
            var info = new CmContainerInfo(1, 42, 7, 9, "server", false);
            Assert.True(info.InvalidLicence);

            info.LicenseQuantity = 3;
            Assert.False(info.InvalidLicence);

            info.LicenseExpired = true;
            Assert.True(info.InvalidLicence);
            info.LicenseExpired = false;
            info.ReleaseDateOutOfMaintenancePeriod = true;
            Assert.True(info.InvalidLicence);
        }

        [Fact]
        public void ModelPartsWithHiddenDefaultsStopThere()
        {
            // StructuralModel's first SNode and load-case ids, SNode's load-case group and Member's
            // defaults sit in the absent resources; every DoubleContainer without limits reads its
            // default limits from ModelBase's hidden table, which stops Node, restraints and forces.
            Assert.Throws<NullReferenceException>(() => new StructuralModel(1, "Model"));
            Assert.Throws<NullReferenceException>(() => new SNode(1, 1, new ListContainer<SNodeMember>()));
            Assert.Throws<TypeInitializationException>(() =>
                new Member("M1", "N1", "N2", "IPE", "IPE 300", "S235", null, "e1", "e2", "r1", "r2"));
            Assert.Throws<NullReferenceException>(() => new Node("N1", 1, 2, 3, EDirection.Down));
            Assert.Throws<NullReferenceException>(() => new MemberRestraints("M1_Start"));
            Assert.Throws<NullReferenceException>(() => new InternalForceData(30012, "M1", "N2"));
        }

        [Fact]
        public void DatabaseIsExportedAndImportedBackEqual()
        {
            var db = new COP.Model.Database("db.txt", EDatabaseSource.CoP);
            db.Sections.Add(new RHSSection("RHS 100x50x5", "RHS 100x50x5 S355", "RHS", "100x50x5", EFinishingType.HotFinished, 100, 50, 5, "S355", EDatabaseSource.CoP));
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            try
            {
                var messages = new List<ErrorMessage>();
                // A comma culture: the CULTURE marker must carry it to the import.
                db.ExportDatabase(file, messages, CultureInfo.GetCultureInfo("de-DE"), "1.0");
                var back = new COP.Model.Database("db.txt", EDatabaseSource.CoP);
                back.ImportDatabase(file, messages, new UndoRedoStack());

                Assert.Empty(messages);
                var rhs = Assert.IsType<RHSSection>(Assert.Single(back.Sections.Value));
                Assert.Equal(("RHS 100x50x5", "RHS 100x50x5 S355", "RHS", "100x50x5", "S355"),
                    (rhs.Name.Value, rhs.DisplayName.Value, rhs.Series.Value, rhs.Size.Value, rhs.AvailMaterials.Value));
                Assert.Equal(new[] { 100.0, 50, 5 }, new[] { rhs.HeightContainer.Value, rhs.WidthContainer.Value, rhs.ThicknessContainer.Value });
            }
            finally { File.Delete(file); }
        }

        // An older file: the given members are left out of the saved text.
        static T LoadWithout<T>(T saved, params string[] members)
        {
            string xml = System.Text.Encoding.UTF8.GetString(SerializationHelper.Serialize(saved));
            foreach (string member in members)
                xml = System.Text.RegularExpressions.Regex.Replace(xml, "<" + member + "\\b[^>]*?(/>|>.*?</" + member + ">)", "",
                    System.Text.RegularExpressions.RegexOptions.Singleline);
            return SerializationHelper.Deserialize<T>(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));
        }

        [Fact]
        public void OlderFilesWithoutLaterMembersLoad()
        {
            var db = LoadWithout(new COP.Model.Database("db.txt", EDatabaseSource.CoP), "RHSSections", "CHSSections");
            Assert.True(db.IsEmpty());

            var settings = LoadWithout(new ProjectDefaultSettings(), "SteelGradePlates", "SteelGradeIHSections", "SteelGradeHollowSections", "SteelGradeConnSections");
            Assert.Equal(("", ""), (settings.SteelGradePlates.Value, settings.SteelGradeConnSections.Value));

            // The project's constructor stops at hidden defaults; a saved one is built without it.
            var project = (Project)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(Project));
            void Set(string name, object value) => typeof(Project).GetProperty(name).SetValue(project, value);
            Set("Models", new ListContainer<StructuralModel>());
            Set("Model_Z_Positive", new EnumContainer<EDirection>(EDirection.Up));
            Set("DefaultSteelGradeConnSections", new StringContainer("S355"));
            project = LoadWithout(project, "DefaultSteelGradeIHSections", "DefaultSteelGradeHollowSections", "DefaultSteelGradePlates");
            Assert.Equal(("", "", "", "S355"), (project.DefaultSteelGradeIHSections.Value, project.DefaultSteelGradeHollowSections.Value,
                project.DefaultSteelGradePlates.Value, project.DefaultSteelGradeConnSections.Value));
        }

        [Fact]
        public void OlderPlatesWithoutLaterMembersLoad()
        {
            // A plate's base callback reads its limits from the hidden table, so each plate is made
            // as the serializer leaves it (no constructor, the member missing) and its own callback
            // is then called as the serializer calls it.
            const System.Reflection.BindingFlags declared = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;
            void Loaded(object plate) => plate.GetType().GetMethod("OnDeserialized", declared).Invoke(plate, new object[] { new System.Runtime.Serialization.StreamingContext() });

            var header = (HeaderPlate)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(HeaderPlate));
            Loaded(header);
            Assert.Equal((HeaderPlate.Default_ThroatThickness, COP.Model.Plate.Plate_ThroatThickness_Max), (header.ThroatThickness.Value, header.ThroatThickness.MaxValue));

            var supplementary = (SupplementaryPlate)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(SupplementaryPlate));
            typeof(COP.Model.Plate).GetProperty("UserWidth").SetValue(supplementary, new DoubleContainer(0.2, 0, 1));
            typeof(COP.Model.Plate).GetProperty("Thickness").SetValue(supplementary, new DoubleContainer(0.02, 0, 1));
            Loaded(supplementary);
            Assert.False(supplementary.IsActive.Value);
            Assert.Empty(supplementary.PlatesToBeSelected2.Value);
        }

        [Fact]
        public void BoltPatternCaptionNamesItsIdAndBolt()
        {
            // The constructor stops at the hidden default limits of its pitches.
            var pattern = (BoltPattern)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(BoltPattern));
            typeof(BoltPattern).GetProperty("ID").SetValue(pattern, new IntContainer(3));
            typeof(BoltPattern).GetProperty("BoltName").SetValue(pattern, new StringContainer("M20"));
            Assert.Equal("3xM20", pattern.Caption);
        }

        [Fact]
        public void ConnectionsOfAProjectAreSavedAndLoadedBackEqual()
        {
            // The project's connection list is saved through its base type, so the known types of
            // Connection decide whether a welded connection comes back as itself.
            var welded = new Welded(4, "W1");
            welded.ThroatThicknessWeb.Value = 0.006;
            var connections = new ListContainer<Connection>(new List<Connection> { welded });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cop");
            try
            {
                SerializationHelper.SerializeToZip(connections, file);
                var back = SerializationHelper.DeserializeFromZip<ListContainer<Connection>>(file);

                var w = Assert.IsType<Welded>(back.Value[0]);
                Assert.Equal((4, "W1", 0.006), (w.ID.Value, w.Name.Value, w.ThroatThicknessWeb.Value));
                Assert.Equal(Welded.ThroatThickness_Max, w.ThroatThicknessWeb.MaxValue);
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ProjectsAndJointConfigurationsStopAtHiddenDefaults()
        {
            // The project's default grade comes from the online product data and its output
            // settings from the hidden settings table; every joint configuration reads NoID.
            Assert.Throws<NullReferenceException>(() => new Project());
            Assert.Throws<NullReferenceException>(() => new Empty_JointCfg(1, "J", 1));
            Assert.Throws<NullReferenceException>(() => new LatticeYT_JointConfig(1, "J", 1, 45, 0));
            Assert.Throws<NullReferenceException>(() => new BeamToColumnSingle_JointCfg(1, "J", 1, 0, 1, "S235"));
        }
    }
}
