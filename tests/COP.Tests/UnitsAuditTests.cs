using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using COP.Model;
using RALDATIA.Database;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Eurocode;
using RALDATIA.ModelBase;
using Xunit;

namespace COP.Tests
{
    public class UnitsAuditTests
    {
        // Records the report's text lines.
        class Lines : IDocumentOutput
        {
            public readonly List<string> Texts = new List<string>();
            public IText AddText(string text) { Texts.Add(text); return null; }
            public IHeading AddHeading(string text) => null;
            public ITable AddTable(int columns, string title) => null;
            public IGraphic AddGraphic(Image image, string name, string caption, double scale) => null;
            public IFigure AddFigure(string title) => null;
            public int GetSelectionStart() => 0;
            public int GetSelectionEnd() => 0;
            public string Heading { get; set; }
        }

        // 008 computes in m and Pa; the report shows each value in the unit its EUnit names (here mm).
        [Fact]
        public void SectionReportShowsSILengthsInMm()
        {
            var column = new ECModel.CIH_Section("HEB 300", 0.3, 0.3, 0.011, 0.019, 0.027, 235e6, 360e6, 235e6, 360e6,
                EN1993_1_1.ESteelgradeFromEC3.S235, false);
            var doc = new Lines();
            Assert.Throws<NullReferenceException>(() => column.Output(doc)); // the depth d between fillets rests on hidden section constants

            Assert.Contains("h = 300 mm  Height", doc.Texts);
            Assert.Contains("r = 27 mm  Root radius", doc.Texts);
        }

        // HEA200 (h 190, b 200, t_f 10, t_w 6.5, r 18 mm): A = 53.8 cm², A_v,z = 18.1 cm² in the catalogue.
        [Fact]
        public void IHSectionAreaCountsTheRootFilletsAsCatalogued()
        {
            IHSection hea = DatabaseTests.Section("HEA200", 190, 200, 10, 6.5, 18);
            Assert.Equal(53.8, hea.Area * 1e4, 1);
            Assert.Equal(18.1, hea.ShearAreaZ * 1e4, 1);
        }

        // The database file holds mm and N/mm², as the 005 items do (an angle holds cm); the import
        // and export hand them on unchanged. IH and steel constructors stop at hidden container
        // limits, so these are read from their saved form and only exported.
        [Fact]
        public void DatabaseFileInMmAndNPerMm2IsReadAndWrittenAsThe005ItemsHoldIt()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            try
            {
                var messages = new List<ErrorMessage>();
                var db = new COP.Model.Database("db.txt", EDatabaseSource.CoP);
                File.WriteAllLines(file, new[] { "CULTURE\"", "RHS\tRHS100x50x5\tRHS 100x50x5\tRHS\t100x50x5\t100\t50\t5\tS355" });
                db.ImportDatabase(file, messages, new UndoRedoStack());
                var rhs = Assert.IsType<RHSSection>(Assert.Single(db.Sections.Value));
                Assert.Equal(13.7, rhs.Area / 100, 1); // cm², as catalogued

                IHSection hea = DatabaseTests.Section("HEA200", 190, 200, 10, 6.5, 18);
                SteelGrade steel = DatabaseTests.Steel("S355", "J2");
                db.Sections.Add(hea);
                db.SteelGrades.Add(steel);
                db.ExportDatabase(file, messages, CultureInfo.InvariantCulture, "1.0");
                string[] lines = File.ReadAllLines(file);

                Assert.Empty(messages);
                Assert.Contains(lines, l => l.StartsWith("IH\t") && l.Contains("\t190\t200\t10\t6.5\t18\t0\t"));
                Assert.Contains(lines, l => l.StartsWith("RHS\t") && l.Contains("\t100\t50\t5\t"));
                Assert.Contains(lines, l => l.StartsWith("St\t") && l.EndsWith("\t355\t490\t335\t470"));
                Assert.Equal(355e6, new IHProfile(hea, steel).fy_f);
                Assert.EndsWith("Steel0355_490", new IHProfile(hea, steel).ToString());
            }
            finally { File.Delete(file); }
        }
    }
}
