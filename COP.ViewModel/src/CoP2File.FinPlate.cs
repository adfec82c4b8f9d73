/*
 * Builds a FinPlate model object from one XML element, reading plate-level values directly and the
 * bolt and plate data from its TypeStubBolt and TypeStubPlate children. Every reading goes through
 * Convert, which uses the current culture. A missing child element throws NullReferenceException,
 * because .Value is read without a check. The bolt settings are copied onto the plate's HolesSet,
 * which ends with a uniform hole matrix.
 */
using COP.Model;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using RALDATIA.Database;

namespace COP.ViewModel
{
    public static partial class CoP2File
    {
        /// <summary>
        /// The caller's key is incremented before the plate is built, so a key of 5 gives the plate
        /// key 6 and leaves the caller holding 6. The offset direction comes from the caller, not
        /// from the XML.
        /// </summary>
        private static FinPlate CreateFinPlate(XElement element, ref int key,
            EOffsetDirection offsetDirection
            )
        {
            string name = element.Attribute("Name").Value;
            double boltOffsetY = Convert.ToDouble(
                element.Element("BoltOffsetY").Value);
            double boltOffsetZ = Convert.ToDouble(
                element.Element("BoltOffsetZ").Value);
            // edge
            string e = element.Element("Edge").Value;
            // plateEdge
            string pe = element.Element("PlateEdge").Value;
            double modelOffset = Convert.ToDouble(
                element.Element("ModelOffset").Value);
            double weldOffset = Convert.ToDouble(
                element.Element("WeldOffset").Value);
            bool cutTopHoleEccentricity = Convert.ToBoolean(
                element.Element("CutTopHoleEccentricity").Value);
            bool cutAngleBottomRight = Convert.ToBoolean(
                element.Element("CutAngleBottomRight").Value);

            XElement bolt = element.Element("TypeStubBolt");
            string nom = bolt.Element("Nom").Value;
            string boltName = bolt.Element("Type").Value;
            string boltBlockD = bolt.Element("BlockD").Value;
            double pitch = Convert.ToDouble(
                bolt.Element("Pitch").Value);
            double edgeDistance = Convert.ToDouble(
                bolt.Element("EdgeDistance").Value);
            int boltsPerRow = Convert.ToInt32(
                bolt.Element("BoltsPerRow").Value);
            int rows = Convert.ToInt32(
                bolt.Element("Rows").Value);
            bool applyDoubleShear = Convert.ToBoolean(
                bolt.Element("ApplyDoubleShear").Value);
            bool useTorshearBoltReduction = Convert.ToBoolean(
                bolt.Element("UseTorshearBoltReduction").Value);
            bool shearBeforeTorshear = Convert.ToBoolean(
                bolt.Element("ShearBeforeTorshear").Value);
            bool applyKeepApart = Convert.ToBoolean(
                bolt.Element("ApplyKeepApart").Value);

            XElement plateElement = element.Element("TypeStubPlate");
            // Height, width, thickness and weld size are rounded to four decimal places before
            // they are used or shown in the generated name.
            string material = plateElement.Element("Material").Value;
            // height
            double h = Math.Round(Convert.ToDouble(
                plateElement.Element("Height").Value), 4);
            // width
            double w = Math.Round(Convert.ToDouble(
                plateElement.Element("Width").Value), 4);
            // thickness
            double t = Math.Round(Convert.ToDouble(
                plateElement.Element("Thickness").Value), 4);
            // weld
            double u = Math.Round(Convert.ToDouble(
                element.Element("Weld").Element("Size").Value), 4);

            // Only the exact name "db.FinPlate" is replaced; any other name is kept as read.
            if (string.Equals(name, "db.FinPlate"))
            {
                // The arguments are the prefix followed by width, height and thickness, each times
                // 1000. For example, w 0.25, h 0.5 and t 0.0625 give "<prefix> 250x500x62.5", with
                // the decimal separator of the current culture.
                string format = "{0} {1}x{2}x{3}";
                object[] args = new object[4];
                args[0] = PlateNaming.Prefix.ToString();
                args[1] = w * 1000.0;
                args[2] = h * 1000.0;
                args[3] = t * 1000.0;
                name = string.Format(format, args);
            }

            FinPlate plate = new FinPlate(++key, name, GetMaterial(material, false));
            plate.Height.Value = h;
            plate.Width.Value = w;
            plate.Thickness.Value = t;
            // The plate edge is parsed from PlateEdge, while HolesSet.Align is parsed from Edge.
            // Both are parsed into EAlign.
            plate.Edge.Value = EnumHelper.GetEnum<EAlign>(pe);
            plate.OffsetDirection.Value = offsetDirection;
            plate.ModelOffset.Value = modelOffset;
            plate.WeldOffset.Value = weldOffset;
            plate.CutAngleBottomRight.Value = cutAngleBottomRight;

            plate.HolesSet.BoltType.Value = EnumHelper.GetEnum<BoltSet.EBoltType>(boltName);
            // Diameter and grade are both derived from the same Nom string.
            plate.HolesSet.BoltDiameter.Value = GetBoltDiameter(nom);
            plate.HolesSet.BoltGrade.Value = GetBoltGrade(nom);
            plate.HolesSet.HoleType.Value = GetHoleType(boltBlockD);
            plate.HolesSet.ApplyDoubleShear.Value = applyDoubleShear;
            plate.HolesSet.ApplyKeepApart.Value = applyKeepApart;
            plate.HolesSet.ShearBeforeTorshear.Value = shearBeforeTorshear;
            plate.HolesSet.BoltOffsetZ.Value = boltOffsetZ;
            // The offset direction and bolt pattern are fixed here and do not depend on the XML.
            plate.HolesSet.BoltOffsetDirection.Value = EOffsetDirection.None;
            plate.HolesSet.Align.Value = EnumHelper.GetEnum<EAlign>(e);
            plate.HolesSet.BoltPattern.Value = EBoltPatternType.TopToBottom;
            plate.HolesSet.Rows.Value = rows;
            plate.HolesSet.EdgeDistance.Value = edgeDistance;
            plate.HolesSet.BoltsPerRow.Value = boltsPerRow;
            plate.HolesSet.Pitch.Value = pitch;
            plate.HolesSet.BoltOffsetY.Value = boltOffsetY;

            // Each row gets one matrix entry of boltsPerRow, and each gap between adjacent rows
            // gets one pitch entry. For example, rows 3, boltsPerRow 2 and pitch 0.07 give [2,2,2]
            // and [0.07,0.07]. A rows value of zero or less leaves both lists empty.
            List<int> matrix = new List<int>();
            List<double> yDiff = new List<double>();
            for (int index = 0; index < rows; index++)
            {
                matrix.Add(boltsPerRow);
                if (index < rows - 1)
                    yDiff.Add(pitch);
            }
            plate.HolesSet.SetHoleMatrix(matrix, yDiff);
            // The weld size is the rounded Weld/Size value read from the element itself, not from
            // the plate child.
            plate.Weld.Value = u;

            return plate;
        }
    }
}
