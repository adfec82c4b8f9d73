/*
 * Turns one web-cleat XML element from a CoP2 file into a WebCleats model object. It reads the
 * cleat's geometry values, then two bolt-set child elements (top row and middle rows) chosen by
 * their boltsetposition attribute, and a beam-web sub-element that supplies the grade and the
 * adjacent-cleat force. It then advances the caller's file-version counter, builds the WebCleats,
 * and fills both bolt sets with the same sequence of assignments, each ending with a custom column
 * layout built from that set's row count, column count and clearance.
 */
using COP.Model;
using RALDATIA.Database;
using RALDATIA.Helper;
using Singletons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using static RALDATIA.Database.GradesSteelPlate2;

namespace COP.ViewModel
{
    public static partial class CoP2File
    {
        /// <summary>
        /// Reads every source value into locals first, then creates and fills the model.
        /// fileVersion is passed by reference, so the caller's counter advances by one for each
        /// cleat parsed, and the new value is the one stored in that cleat. eOffsetDirection is
        /// applied only to the cleat itself, never to its bolt sets.
        /// </summary>
        private static WebCleats ParseWebCleats(XElement element, ref int fileVersion, EOffsetDirection eOffsetDirection)
        {
            string calledBeam = element.ReadElementString("CalledBeam");
            // Several element names are looked up through ResourceKeys by numeric id instead of
            // being written as literals, so these reads depend on that key table.
            double distanceFromTopTopRow = element.ReadElementValue(ResourceKeys.GetKeyById(27894));
            double edgeDistanceTopRow = element.ReadElementValue(ResourceKeys.GetKeyById(27945));
            string alignmentTopRow = element.ReadElementString(ResourceKeys.GetKeyById(27992));
            double distanceFromTopMiddleRows = element.ReadElementValue(ResourceKeys.GetKeyById(28037));
            double edgeDistanceMiddleRows = element.ReadElementValue(ResourceKeys.GetKeyById(28088));
            string alignmentMiddleRows = element.ReadElementString(ResourceKeys.GetKeyById(28135));
            string orientationCleat = element.ReadElementString(ResourceKeys.GetKeyById(28180));
            double customLengthCleat = element.ReadElementValue("CustomLengthCleat");
            double customHeightCleat = element.ReadElementValue("CustomHeightCleat");
            IEnumerable<XElement> boltSets = element.ReadElements("boltsets");
            // Picks the first bolt set for which the "row1" attribute lookup returns non-null and
            // the lookups for all five other position values return null. This keeps the top-row
            // set from being confused with combined positions such as "row1rowLast".
            XElement topRowElement = boltSets.FirstOrDefault(n => n.ReadElementAttribute("boltsetposition", "row1") != null && n.ReadElementAttribute("boltsetposition", "rowsAll") == null && n.ReadElementAttribute("boltsetposition", "rowLastrowRow1") == null && n.ReadElementAttribute("boltsetposition", "row1rowLast") == null && n.ReadElementAttribute("boltsetposition", "rowLast") == null && n.ReadElementAttribute("boltsetposition", "rowLastrowRowsAll") == null);
            string boltSetDesignationTopRow = topRowElement.ReadElementString("boltsetdesignation");
            string boltSetAdaptedTopRow = topRowElement.ReadElementString("boltsetadapted");
            string boltSetSlottedHoleTopRow = topRowElement.ReadElementString(ResourceKeys.GetKeyById(27250));
            double boltSetClearanceTopRow = topRowElement.ReadElementValue("BoltSetClearance");
            double boltSetDiameterSlottedHoleTopRow = topRowElement.ReadElementValue("BoltSetDiameterSlottedHole");
            // Convert.ToInt32 on a string returns 0 for null but throws FormatException for
            // non-numeric text, so a missing row count gives zero rows while a malformed one stops
            // the parse.
            int boltSetTotalRowsTopRow = Convert.ToInt32(topRowElement.ReadElementString("BoltSetTotalRows"));
            int boltSetTotalColsTopRow = Convert.ToInt32(topRowElement.ReadElementString("BoltSetTotalCols"));
            bool boltSetIsNormalHoleTopRow = topRowElement.ReadElementBoolean("BoltSetIsNormalHole");
            topRowElement.ReadElementBoolean("BoltSetIsSlottedHoleHorizontal");
            bool boltSetIsSlottedHoleVerticalTopRow = topRowElement.ReadElementBoolean("BoltSetIsSlottedHoleVertical");
            bool neverShowHolesTopRow = topRowElement.ReadElementBoolean("NeverShowHoles");
            // Same selection rule as the top row, but keyed on "rowsAll" while excluding "row1"
            // and the combined positions, so the set found here differs from the top-row set.
            XElement middleRowsElement = boltSets.FirstOrDefault(n => n.ReadElementAttribute("boltsetposition", "rowsAll") != null && n.ReadElementAttribute("boltsetposition", "row1rowLast") == null && n.ReadElementAttribute("boltsetposition", "row1") == null && n.ReadElementAttribute("boltsetposition", "rowLast") == null && n.ReadElementAttribute("boltsetposition", "rowLastrowRow1") == null && n.ReadElementAttribute("boltsetposition", "rowLastrowRowsAll") == null);
            string boltSetDesignationMiddleRows = middleRowsElement.ReadElementString("boltsetdesignation");
            string boltSetAdaptedMiddleRows = middleRowsElement.ReadElementString("boltsetadapted");
            string boltSetSlottedHoleMiddleRows = middleRowsElement.ReadElementString(ResourceKeys.GetKeyById(27250));
            double boltSetClearanceMiddleRows = middleRowsElement.ReadElementValue("BoltSetClearance");
            double boltSetDiameterSlottedHoleMiddleRows = middleRowsElement.ReadElementValue("BoltSetDiameterSlottedHole");
            int boltSetTotalRowsMiddleRows = Convert.ToInt32(middleRowsElement.ReadElementString("BoltSetTotalRows"));
            int boltSetTotalColsMiddleRows = Convert.ToInt32(middleRowsElement.ReadElementString("BoltSetTotalCols"));
            bool boltSetIsNormalHoleMiddleRows = middleRowsElement.ReadElementBoolean("BoltSetIsNormalHole");
            middleRowsElement.ReadElementBoolean("BoltSetIsSlottedHoleHorizontal");
            bool boltSetIsSlottedHoleVerticalMiddleRows = middleRowsElement.ReadElementBoolean("BoltSetIsSlottedHoleVertical");
            bool neverShowHolesMiddleRows = middleRowsElement.ReadElementBoolean("NeverShowHoles");
            XElement beamWebElement = element.ReadElement("WebCleatTwoParametersOfBeamweb");
            string uctProfileBeamWeb = beamWebElement.ReadElementString("UCTProfileBeamwebName");
            string combinationBeamWeb = ReturnStrGradeCombine(uctProfileBeamWeb);
            string gradeBeamWeb = ReturnStrGradeOfUct(uctProfileBeamWeb);
            string extremeEdgeDistanceFromFastenerEdgeBeamWeb = beamWebElement.ReadElementString("ExtremeEdgeDistanceFromFastenerEdgeBeamweb");
            // Rounded to three decimals before use, for example 12.34567 becomes 12.346. The
            // rounded value goes into both the generated name and the WebCleats constructor.
            double forceAdjacentCleat = Math.Round(beamWebElement.ReadElementValue("ForceAdjacentCleat"), 3);
            // The stored name is rebuilt only when it equals one resource key. Otherwise the
            // file's name is kept unchanged.
            if (calledBeam == ResourceKeys.GetKeyById(27654))
            {
                string nameFormat = ResourceKeys.GetKeyById(28243);
                // The force is scaled by 0.001 for the name only, for example 12346 becomes
                // 12.346. The object itself keeps the unscaled value.
                object[] parameters = { GradesSteelPlateKey.EN10025Designation235, combinationBeamWeb, gradeBeamWeb, forceAdjacentCleat * 0.001 };
                calledBeam = string.Format(nameFormat, parameters);
            }
            // The increment happens before construction, so the object receives the advanced
            // number rather than the value passed in.
            fileVersion += 1;
            WebCleats cleatsSupportedBeam = new WebCleats(fileVersion, calledBeam, forceAdjacentCleat, gradeBeamWeb, ParseEdgeDistance(extremeEdgeDistanceFromFastenerEdgeBeamWeb, true));
            cleatsSupportedBeam.Orientation.Value = EnumHelper.GetEnum<EAlign>(orientationCleat);
            cleatsSupportedBeam.OffsetDirection.Value = eOffsetDirection;
            cleatsSupportedBeam.CustomLengthCleat.Value = customLengthCleat;
            cleatsSupportedBeam.CustomHeightCleat.Value = customHeightCleat;
            // Always set to false for cleats read here, whatever the file holds.
            cleatsSupportedBeam.ReplaceUKB.Value = false;
            cleatsSupportedBeam.BoltSetTopRow.BoltType.Value = EnumHelper.GetEnum<BoltSet.EBoltType>(boltSetAdaptedTopRow);
            // Hole clearance and hole diameter are both derived from the same designation string.
            // The slotted-hole diameter comes from a separate element.
            cleatsSupportedBeam.BoltSetTopRow.HoleClearance.Value = ParseHoleClearance(boltSetDesignationTopRow);
            cleatsSupportedBeam.BoltSetTopRow.HoleDiameter.Value = ParseHoleDiameter(boltSetDesignationTopRow);
            cleatsSupportedBeam.BoltSetTopRow.SlottedHoleDiameter.Value = ParseSlottedHoleDiameter(boltSetSlottedHoleTopRow);
            cleatsSupportedBeam.BoltSetTopRow.IsNormalHole.Value = boltSetIsNormalHoleTopRow;
            cleatsSupportedBeam.BoltSetTopRow.NeverShowHoles.Value = neverShowHolesTopRow;
            cleatsSupportedBeam.BoltSetTopRow.IsSlottedHoleVertical.Value = boltSetIsSlottedHoleVerticalTopRow;
            cleatsSupportedBeam.BoltSetTopRow.EdgeDistance.Value = edgeDistanceTopRow;
            // Bolt sets always get None here, whatever offset direction the cleat was given.
            cleatsSupportedBeam.BoltSetTopRow.OffsetDirection.Value = EOffsetDirection.None;
            cleatsSupportedBeam.BoltSetTopRow.Alignment.Value = EnumHelper.GetEnum<EAlign>(alignmentTopRow);
            // Marks the pattern as custom, which matches the explicit column layout that
            // SetListColumn supplies below.
            cleatsSupportedBeam.BoltSetTopRow.BoltPatternType.Value = EBoltPatternType.Custom;
            cleatsSupportedBeam.BoltSetTopRow.TotalCols.Value = boltSetTotalColsTopRow;
            cleatsSupportedBeam.BoltSetTopRow.DiameterSlottedHole.Value = boltSetDiameterSlottedHoleTopRow;
            cleatsSupportedBeam.BoltSetTopRow.TotalRows.Value = boltSetTotalRowsTopRow;
            cleatsSupportedBeam.BoltSetTopRow.Clearance.Value = boltSetClearanceTopRow;
            cleatsSupportedBeam.BoltSetTopRow.DistanceFromTop.Value = distanceFromTopTopRow;
            // listCol holds one row count per column, and listWidth holds the gaps between
            // neighbouring columns, so it ends one entry shorter.
            List<int> listCol = new List<int>();
            List<double> listWidth = new List<double>();
            // Example: 2 columns, 3 rows and clearance 60 give listCol [3, 3] and listWidth [60].
            // With 0 columns both lists stay empty, and with 1 column listWidth stays empty.
            for (int j = 0; j < boltSetTotalColsTopRow; j++)
            {
                listCol.Add(boltSetTotalRowsTopRow);
                // Skips the last column, because n columns have only n-1 gaps between them.
                if (j < boltSetTotalColsTopRow - 1)
                {
                    listWidth.Add(boltSetClearanceTopRow);
                }
            }
            cleatsSupportedBeam.BoltSetTopRow.SetListColumn(listCol, listWidth);
            // The middle-row set is filled with exactly the same sequence as the top row, using
            // the values read from the rowsAll element.
            cleatsSupportedBeam.BoltSetMiddleRows.BoltType.Value = EnumHelper.GetEnum<BoltSet.EBoltType>(boltSetAdaptedMiddleRows);
            cleatsSupportedBeam.BoltSetMiddleRows.HoleClearance.Value = ParseHoleClearance(boltSetDesignationMiddleRows);
            cleatsSupportedBeam.BoltSetMiddleRows.HoleDiameter.Value = ParseHoleDiameter(boltSetDesignationMiddleRows);
            cleatsSupportedBeam.BoltSetMiddleRows.SlottedHoleDiameter.Value = ParseSlottedHoleDiameter(boltSetSlottedHoleMiddleRows);
            cleatsSupportedBeam.BoltSetMiddleRows.IsNormalHole.Value = boltSetIsNormalHoleMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.NeverShowHoles.Value = neverShowHolesMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.IsSlottedHoleVertical.Value = boltSetIsSlottedHoleVerticalMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.EdgeDistance.Value = edgeDistanceMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.OffsetDirection.Value = EOffsetDirection.None;
            cleatsSupportedBeam.BoltSetMiddleRows.Alignment.Value = EnumHelper.GetEnum<EAlign>(alignmentMiddleRows);
            cleatsSupportedBeam.BoltSetMiddleRows.BoltPatternType.Value = EBoltPatternType.Custom;
            cleatsSupportedBeam.BoltSetMiddleRows.TotalCols.Value = boltSetTotalColsMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.DiameterSlottedHole.Value = boltSetDiameterSlottedHoleMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.TotalRows.Value = boltSetTotalRowsMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.Clearance.Value = boltSetClearanceMiddleRows;
            cleatsSupportedBeam.BoltSetMiddleRows.DistanceFromTop.Value = distanceFromTopMiddleRows;
            // The same lists are emptied and refilled, so the middle-row layout contains only
            // middle-row entries rather than being appended to the top-row ones.
            listCol.Clear();
            listWidth.Clear();
            // Same layout rule as the top row: every column gets the middle-row count, and the
            // clearance is repeated for each gap between columns.
            for (int k = 0; k < boltSetTotalColsMiddleRows; k++)
            {
                listCol.Add(boltSetTotalRowsMiddleRows);
                if (k < boltSetTotalColsMiddleRows - 1)
                {
                    listWidth.Add(boltSetClearanceMiddleRows);
                }
            }
            cleatsSupportedBeam.BoltSetMiddleRows.SetListColumn(listCol, listWidth);
            // The returned object has its name, orientation, offset, custom sizes and both bolt
            // sets filled in.
            return cleatsSupportedBeam;
        }
    }
}
