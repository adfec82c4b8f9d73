using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml;
using RALDATIA.Library.Curve;
using RALDATIA.Library.Database;
using RALDATIA.Library.DataObj;
using RALDATIA.Library.Units;
using Xunit;

namespace COP.Tests
{
    // RALDATIA.Library (007). A CDataObj cannot be built here: its constructor asks the hidden
    // proxy Holders.UnitsCaster first (README), so the tree, the command manager and the 006
    // library items stop there; the properties are checked on their own.
    public class LibraryTests
    {
        public LibraryTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static string Write(params CDataProp[] aProps)
        {
            StringBuilder lText = new StringBuilder();
            using (XmlWriter lWriter = XmlWriter.Create(lText))
            {
                lWriter.WriteStartElement("DaObj");
                foreach (CDataProp lProp in aProps)
                    lProp.WriteToXml(lWriter);
                lWriter.WriteEndElement();
            }
            return lText.ToString();
        }

        private static void Read(string aXml, params CDataProp[] aProps)
        {
            using (XmlReader lReader = XmlReader.Create(new StringReader(aXml)))
            {
                lReader.MoveToContent();
                lReader.Read();
                foreach (CDataProp lProp in aProps)
                    lProp.ReadFromXml(lReader);
            }
        }

        [Fact]
        public void TypedPropertiesWrittenToXmlAndReadBack()
        {
            CUnit lMm = CUnit.Get(EUnit.Dim_Length);
            string lXml = Write(
                new CBoolProp("Active", null, true, "", ""),
                new CIntProp("Count", null, 7, "", ""),
                new CDoubleProp("t", null, 0.0125, "", "", lMm),
                new CStringProp("Grade", null, "S355", "", ""),
                new CStringListProp("Names", null, new[] { "a", "b" }, "", ""),
                new CDoubleListProp("Rows", null, new[] { 1.5, 2.25 }, 0, 10, 1, "", "", lMm),
                new CBoolListProp("Flags", null, new[] { true, false }, "", ""));

            CBoolProp lBool = new CBoolProp("Active", null, false, "", "");
            CIntProp lInt = new CIntProp("Count", null, 0, "", "");
            CDoubleProp lDouble = new CDoubleProp("t", null, 0, "", "", lMm);
            CStringProp lString = new CStringProp("Grade", null, "", "", "");
            CStringListProp lStrings = new CStringListProp("Names", null, new string[0], "", "");
            CDoubleListProp lDoubles = new CDoubleListProp("Rows", null, new double[0], 0, 10, 1, "", "", lMm);
            CBoolListProp lBools = new CBoolListProp("Flags", null, new bool[0], "", "");
            Read(lXml, lBool, lInt, lDouble, lString, lStrings, lDoubles, lBools);

            Assert.True(lBool.Value);
            Assert.Equal(7, lInt.Value);
            Assert.Equal(0.0125, lDouble.Value);
            Assert.Equal("S355", lString.Value);
            Assert.Equal(new List<string> { "a", "b" }, lStrings.Value);
            Assert.Equal(new List<double> { 1.5, 2.25 }, lDoubles.Value);
            Assert.Equal(new List<bool> { true, false }, lBools.Value);
            Assert.Equal("12.5 mm", lDouble.GetFormattedValuePlusUnit());
        }

        [Fact]
        public void CopiedListsStayApartWhenTheSourceIsReadAgain()
        {
            CUnit lMm = CUnit.Get(EUnit.Dim_Length);
            CStringListProp lStrings = new CStringListProp("Names", null, new[] { "a", "b" }, "", "");
            CDoubleListProp lDoubles = new CDoubleListProp("Rows", null, new[] { 1.5, 2.25 }, 0, 10, 1, "", "", lMm);
            CBoolListProp lBools = new CBoolListProp("Flags", null, new[] { true, false }, "", "");
            CDataProp lStringsCopy = lStrings.Clone(), lDoublesCopy = lDoubles.Clone(), lBoolsCopy = lBools.Clone();

            Read(Write(new CStringListProp("Names", null, new[] { "c" }, "", ""),
                new CDoubleListProp("Rows", null, new[] { 3.0 }, 0, 10, 1, "", "", lMm),
                new CBoolListProp("Flags", null, new[] { false }, "", "")), lStrings, lDoubles, lBools);

            Assert.Equal(new List<string> { "a", "b" }, ((CStringListProp)lStringsCopy).Value);
            Assert.Equal(new List<double> { 1.5, 2.25 }, ((CDoubleListProp)lDoublesCopy).Value);
            Assert.Equal(new List<bool> { true, false }, ((CBoolListProp)lBoolsCopy).Value);
        }

        [Fact]
        public void EnumPropertyCopiedOntoAnotherIsEqualToIt()
        {
            CEnumProp lSource = new CEnumProp("Unit", null, typeof(EUnit), "m", "", "");
            CEnumProp lTarget = new CEnumProp("Unit", null, typeof(EUnit), "", "", "");
            lSource.CopyDataTo(lTarget);

            Assert.Equal(lSource.GetPossibleValues(), lTarget.GetPossibleValues());
            Assert.True(lTarget.IsEqual(lSource));
        }

        [Fact]
        public void LibraryItemsStopAtTheHiddenUnitsCaster()
        {
            Assert.Throws<System.NullReferenceException>(() => new CSteel("S235", "S235", null, 0, EDataObjFlags.None));
            Assert.Throws<System.NullReferenceException>(() => new CBoltSet("M20", "M20", null, 0, EDataObjFlags.None));
        }

        [Fact]
        public void ReadingAnotherElementThrows()
        {
            string lXml = Write(new CIntProp("Count", null, 7, "", ""));
            Assert.Throws<CNotFoundException>(() => Read(lXml, new CIntProp("Other", null, 0, "", "")));
        }

        [Fact]
        public void UnitsConvertFromProgramUnitsAndFormat()
        {
            Assert.Equal("12.5 kN", CUnit.Format(EUnit.kN, 12500));
            Assert.Equal("2500", CUnit.FormatValue(EUnit.Dim_Length, 2.5));
            Assert.Equal("235 N/mm²", CUnit.Get(EUnit.Stress_Stress).GetFormattedValuePlusUnit(235e6));
            Assert.Equal("0", CUnit.FormatValue(EUnit.kN, 1e-20));
            CGroupUnit lPerMetre = new CGroupUnit(new[] { CUnit.Get(EUnit.kN), CUnit.Get(EUnit.m) }, new[] { 1, -1 });
            Assert.Equal("kN * m", lPerMetre.GetUnit());
            Assert.Equal("5 kN * m", lPerMetre.GetFormattedValuePlusUnit(5000));
        }

        [Fact]
        public void IntAndDoubleValuesAreClampedToTheirBounds()
        {
            CIntProp lInt = new CIntProp("n", null, 5, 0, 10, "", "");
            lInt.Value = 12;
            Assert.Equal(10, lInt.Value);
            CDoubleProp lDouble = new CDoubleProp("d", null, 1, 0, 2, "", "", null);
            lDouble.Value = -1;
            Assert.Equal(0, lDouble.Value);
        }

        [Fact]
        public void DoublePropertyAtItsInitialValueIsEditable()
        {
            CDoubleProp lDouble = new CDoubleProp("d", null, 1, 0, 2, "", "", null);
            Assert.False(lDouble.ReadOnly);
        }

        [Fact]
        public void CurveInterpolatesBetweenPointsAddedInAnyOrder()
        {
            CCurve lCurve = new CCurve();
            lCurve.CurveType = ECurveType.Linear;
            lCurve.Add(1, 10);
            lCurve.Add(0, 0);
            lCurve.Add(2, 30);
            Assert.Equal(2.5, lCurve.GetValue(0.25), 9);
            Assert.Equal(20, lCurve.GetValue(1.5), 9);
            Assert.Equal(1, lCurve.GetValue(3));

            // A copy owns its own points: editing it leaves the source as it was, and a point moved
            // in the source is sorted into its place again.
            CCurve lCopy = new CCurve();
            lCurve.CopyTo(lCopy);
            lCopy[1].Y = 20;
            Assert.Equal(10, lCurve[1].Y);
            lCurve[2].X = 0.5;
            Assert.Equal(20, lCurve.GetValue(0.75), 9);
        }

        [Fact]
        public void TSectionAndRoundBarSectionValues()
        {
            // Without radii the T is two rectangles: A = 1900, z_s = 54500 / 1900 from the flange face.
            Assert.Equal(1900, CAlgorithms.CTProfileA(100, 100, 10, 10, 0, 0, 0), 6);
            Assert.Equal(100 * 1000 / 3.0 + 10 * (1e6 - 1000) / 3.0 - 54500.0 * 54500 / 1900, CAlgorithms.CTProfileIyy(100, 100, 10, 10, 0, 0, 0), 3);
            // With root, toe and edge radii; Iyy checked against a fine grid integration of the outline (1940840).
            Assert.Equal(2114.09, CAlgorithms.CTProfileA(100, 100, 11, 11, 3, 5.5, 11), 2);
            Assert.InRange(CAlgorithms.CTProfileIyy(100, 100, 11, 11, 3, 5.5, 11), 1940740, 1940940);
            Assert.Equal(16 / (3 * System.Math.PI), CAlgorithms.CircleWpl(60) / CAlgorithms.CircleW(60), 9);
            Assert.Equal(2 * CAlgorithms.CircleI(60), CAlgorithms.CircleIt(60), 6);
        }
    }
}
