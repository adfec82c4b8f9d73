/*
 * Computes per-row values for a bolted end plate, choosing one of four branches from useStiffener
 * and isExtended. Each branch walks the bolt rows, sets four distance values from the row's
 * position (first row, end rows, interior rows), and hands them with the plate, bolt and material
 * inputs to CalcHelpers.InstanceHolder1162. That result is stored in rowValues via
 * SingletonHolder1042, and is read back with SessionHolder to give rowResistances[row].
 * calcResults is created first and each row entry is touched through IdleAnchor before
 * SingletonHolder49 passes it into the calculation, so the per-row order of calls matters.
 */
using App.Joints;

namespace COP.Calculation
{
    public partial class CCalc_EP_RHS : CCalc_FrameJoint
    {
        /// <summary>
        /// All three out arrays are assigned before any loop runs. So when rowCount leaves a loop
        /// with no iterations, callers still get arrays, but no row is written. Inputs such as
        /// distances and gap counts are read only in the branch that uses them.
        /// </summary>
        private static void ComputeBoltRowResults(bool isExtended, RALDATIA.Library.Messages.CMessages messages, RALDATIA.Library.Messages.CMessages reportMessages, out RALDATIA.Eurocode.CCalcRess[,] calcResults, out double[,] rowValues, out double[] rowResistances, int rowCount, double edgeDistance, double horizontalDistance, double columnSpacing1, double rowSpacing1, double innerBoltSpacing1, double shearBeamHeight, double verticalDistance, double rowPitch, int plateType, int columnCount, int lastColumnGap, int lastRowGap, int firstColumnGap, int firstRowGap, double flangeThickness, double webThickness, double sectionHeight, double plateThickness, double plateInertiaOne, double yieldStrength, double boltDiameter, double tensionResistance, RALDATIA.Eurocode.EN1993_1_8.EBoltClass boltClass, bool useStiffener)
        {
            // Sized by rowCount so each loop index can write rowResistances[row] directly. Any
            // index the loop skips keeps whatever Create puts there.
            rowResistances = CalcHelpers.DoubleArrayFactory.Create(rowCount);
            // Extended and flush layouts build calcResults and rowValues with different table
            // shape values. Both arrays must exist before the per-row writes below.
            if (isExtended)
            {
                calcResults = CalcHelpers.VoidAnchor.Invoke(rowCount, CalcHelpers.ConstantTable.GetInt(41500));
                rowValues = CalcHelpers.SingletonHolder0252.Invoke(rowCount, CalcHelpers.ConstantTable.GetInt(41504));
            }
            else
            {
                calcResults = CalcHelpers.VoidAnchor.Invoke(rowCount, CalcHelpers.ConstantTable.GetInt(41508));
                rowValues = CalcHelpers.SingletonHolder0252.Invoke(rowCount, CalcHelpers.ConstantTable.GetInt(41512));
            }
            // Left unassigned here. Every block that calls InstanceHolder1162 sets all four first,
            // so a value from an earlier block in the same row never leaks into a later one.
            double firstDistance, thirdDistance, secondDistance, fourthDistance;
            // Four mutually exclusive paths follow, each ending in its own return or the method
            // end. The stiffener paths and the non-stiffener paths give the edge and computed
            // distances to opposite ends of the row range.
            if (useStiffener)
            {
                // Extended layout with stiffener: the first row uses edgeDistance, and the row
                // checked at rowCount minus a table offset gets a computed fourth distance.
                if (isExtended)
                {
                    // Start and step come from the constant table, so the loop need not visit
                    // every index from zero.
                    for (int row = CalcHelpers.ConstantTable.GetInt(41516); row < rowCount; row += CalcHelpers.ConstantTable.GetInt(41756))
                    {
                        // Two entries per row are touched in the extended case, one for each slot
                        // that may later be passed through SingletonHolder49. Both use the same
                        // messages and reportMessages pair.
                        CalcHelpers.IdleAnchor.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41520), CalcHelpers.SingletonHolder014.Invoke(messages, reportMessages));
                        CalcHelpers.IdleAnchor.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41524), CalcHelpers.SingletonHolder014.Invoke(messages, reportMessages));
                        // Not exclusive with the end-row check below: when rowCount is small
                        // enough for row 0 to also match, both blocks run, the later one last.
                        if (row == 0)
                        {
                            firstDistance = edgeDistance;
                            thirdDistance = columnSpacing1;
                            secondDistance = CalcHelpers.ConstantTable.GetDouble(41528);
                            // plateType picks between a table constant and verticalDistance as the
                            // fourth distance.
                            fourthDistance = plateType == CalcHelpers.ConstantTable.GetInt(41536) ? CalcHelpers.ConstantTable.GetDouble(41540) : verticalDistance;
                            // The calcResults entry fetched by SingletonHolder49 is an argument of
                            // InstanceHolder1162, so the calculation and its stored result stay
                            // tied to the same row and slot.
                            CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41548), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41552))));
                            // A second value for the same row is computed only when lastColumnGap
                            // exceeds the table threshold. Otherwise that rowValues slot is left
                            // as created.
                            if (lastColumnGap > CalcHelpers.ConstantTable.GetInt(41556))
                            {
                                firstDistance = edgeDistance;
                                thirdDistance = CalcHelpers.ConstantTable.GetDouble(41560);
                                secondDistance = CalcHelpers.ConstantTable.GetDouble(41568);
                                fourthDistance = verticalDistance;
                                CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41576), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41580))));
                            }
                        }
                        // End-row case. The fourth distance adds the inner bolt spacing to a
                        // fraction of the depth between flanges and subtracts horizontalDistance.
                        // For example, with innerBoltSpacing1 40, sectionHeight 200,
                        // flangeThickness 10, horizontalDistance 30 and table divisor d, the
                        // expression is 40 + 190 / d - 30.
                        if (row == rowCount - CalcHelpers.ConstantTable.GetInt(41584))
                        {
                            firstDistance = CalcHelpers.ConstantTable.GetDouble(41588);
                            thirdDistance = columnSpacing1;
                            secondDistance = CalcHelpers.ConstantTable.GetDouble(41596);
                            // For the other plate types, verticalDistance and that same expression
                            // are both passed to DoubleMath.Invoke instead of using the expression
                            // alone.
                            fourthDistance = plateType == CalcHelpers.ConstantTable.GetInt(41604) ? innerBoltSpacing1 + (sectionHeight - flangeThickness) / CalcHelpers.ConstantTable.GetDouble(41616) - horizontalDistance : CalcHelpers.DoubleMath.Invoke(verticalDistance, innerBoltSpacing1 + (sectionHeight - flangeThickness) / CalcHelpers.ConstantTable.GetDouble(41608) - horizontalDistance);
                            CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41624), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41628))));
                            // Mirrors the first-row block: the extra slot is filled only when
                            // lastColumnGap is above the table threshold.
                            if (lastColumnGap > CalcHelpers.ConstantTable.GetInt(41632))
                            {
                                firstDistance = CalcHelpers.ConstantTable.GetDouble(41636);
                                thirdDistance = CalcHelpers.ConstantTable.GetDouble(41644);
                                secondDistance = CalcHelpers.ConstantTable.GetDouble(41652);
                                fourthDistance = verticalDistance;
                                CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41660), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41664))));
                            }
                        }
                        // Applies to one fixed row index from the table, unless that row is also
                        // the end row checked above, so the two distance sets never both apply to
                        // it.
                        if (row == CalcHelpers.ConstantTable.GetInt(41668) && row != rowCount - CalcHelpers.ConstantTable.GetInt(41672))
                        {
                            firstDistance = rowSpacing1;
                            secondDistance = CalcHelpers.ConstantTable.GetDouble(41676);
                            thirdDistance = horizontalDistance;
                            fourthDistance = innerBoltSpacing1 + (sectionHeight - flangeThickness) / CalcHelpers.ConstantTable.GetDouble(41684) - horizontalDistance;
                            CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41692), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41696))));
                        }
                        // Interior rows past the table index use rowPitch as the second distance
                        // and a table constant as the fourth. The end row is excluded so its
                        // earlier value is not overwritten.
                        if (row > CalcHelpers.ConstantTable.GetInt(41700) && row != rowCount - CalcHelpers.ConstantTable.GetInt(41704))
                        {
                            firstDistance = CalcHelpers.ConstantTable.GetDouble(41708);
                            secondDistance = rowPitch;
                            thirdDistance = horizontalDistance;
                            fourthDistance = CalcHelpers.ConstantTable.GetDouble(41716);
                            CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41724), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41728))));
                        }
                        // The first and end rows hold two stored values. Each is weighted by a
                        // column gap count, with the int gaps promoted to double. For example,
                        // stored values 100 and 80 with firstColumnGap 2 and lastColumnGap 1 give
                        // 2*100 + 1*80 = 280.
                        if (row == 0 || row == rowCount - CalcHelpers.ConstantTable.GetInt(41732))
                        {
                            rowResistances[row] = CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41736)) * firstColumnGap + CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41740)) * lastColumnGap;
                        }
                        else
                        {
                            // Other rows read a single stored slot and scale it by a table factor
                            // rather than by the gap counts.
                            rowResistances[row] = CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41744)) * CalcHelpers.ConstantTable.GetDouble(41748);
                        }
                    }
                    // Required so that the stiffener non-extended loop below does not also run
                    // over the same arrays.
                    return;
                }
                // Flush layout with stiffener: one slot per row. Only row 0 differs, taking
                // rowSpacing1 and a table second distance in place of the table first distance and
                // rowPitch.
                for (int row = CalcHelpers.ConstantTable.GetInt(41760); row < rowCount; row += CalcHelpers.ConstantTable.GetInt(41812))
                {
                    CalcHelpers.IdleAnchor.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41764), CalcHelpers.SingletonHolder014.Invoke(messages, reportMessages));
                    firstDistance = row == 0 ? rowSpacing1 : CalcHelpers.ConstantTable.GetDouble(41768);
                    thirdDistance = horizontalDistance;
                    secondDistance = row == 0 ? CalcHelpers.ConstantTable.GetDouble(41776) : rowPitch;
                    fourthDistance = CalcHelpers.ConstantTable.GetDouble(41784);
                    // The slot index and the SingletonHolder49 index come from the table. This
                    // branch reads back the slot at a third table index, so the indices must stay
                    // consistent.
                    CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41792), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41796))));
                    // No gap weighting in the flush case. Every row's resistance is its stored
                    // value times a table factor.
                    rowResistances[row] = CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41800)) * CalcHelpers.ConstantTable.GetDouble(41804);
                }
                return;
            }
            // Without a stiffener the extended layout reverses the ends: row 0 gets the computed
            // fourth distance and the end row gets edgeDistance.
            if (isExtended)
            {
                for (int row = CalcHelpers.ConstantTable.GetInt(41816); row < rowCount; row += CalcHelpers.ConstantTable.GetInt(42056))
                {
                    CalcHelpers.IdleAnchor.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41820), CalcHelpers.SingletonHolder014.Invoke(messages, reportMessages));
                    CalcHelpers.IdleAnchor.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41824), CalcHelpers.SingletonHolder014.Invoke(messages, reportMessages));
                    // First row here uses a table first distance with columnSpacing1. The fourth
                    // distance follows the same plateType rule as the stiffener end row.
                    if (row == 0)
                    {
                        firstDistance = CalcHelpers.ConstantTable.GetDouble(41828);
                        thirdDistance = columnSpacing1;
                        secondDistance = CalcHelpers.ConstantTable.GetDouble(41836);
                        // Same depth expression as above; plateType decides whether it is used
                        // alone or combined with verticalDistance through DoubleMath.Invoke.
                        fourthDistance = plateType == CalcHelpers.ConstantTable.GetInt(41844) ? innerBoltSpacing1 + (sectionHeight - flangeThickness) / CalcHelpers.ConstantTable.GetDouble(41856) - horizontalDistance : CalcHelpers.DoubleMath.Invoke(verticalDistance, innerBoltSpacing1 + (sectionHeight - flangeThickness) / CalcHelpers.ConstantTable.GetDouble(41848) - horizontalDistance);
                        CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41864), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41868))));
                        if (lastColumnGap > CalcHelpers.ConstantTable.GetInt(41872))
                        {
                            firstDistance = CalcHelpers.ConstantTable.GetDouble(41876);
                            thirdDistance = CalcHelpers.ConstantTable.GetDouble(41884);
                            secondDistance = CalcHelpers.ConstantTable.GetDouble(41892);
                            fourthDistance = verticalDistance;
                            CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41900), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41904))));
                        }
                    }
                    // Edge row at rowCount minus a table offset: edgeDistance and columnSpacing1,
                    // with plateType choosing a table constant or verticalDistance.
                    if (row == rowCount - CalcHelpers.ConstantTable.GetInt(41908))
                    {
                        firstDistance = edgeDistance;
                        thirdDistance = columnSpacing1;
                        secondDistance = CalcHelpers.ConstantTable.GetDouble(41912);
                        // If row 0 also satisfies this test, this block runs after the row-0 block
                        // and writes its own slots for the same row.
                        fourthDistance = plateType == CalcHelpers.ConstantTable.GetInt(41920) ? CalcHelpers.ConstantTable.GetDouble(41924) : verticalDistance;
                        CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41932), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41936))));
                        if (lastColumnGap > CalcHelpers.ConstantTable.GetInt(41940))
                        {
                            firstDistance = edgeDistance;
                            thirdDistance = CalcHelpers.ConstantTable.GetDouble(41944);
                            secondDistance = CalcHelpers.ConstantTable.GetDouble(41952);
                            fourthDistance = verticalDistance;
                            CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41960), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41964))));
                        }
                    }
                    // A second offset from the end takes rowSpacing1 and the computed fourth
                    // distance. This is the counterpart of the fixed-index row in the stiffener
                    // branch.
                    if (row == rowCount - CalcHelpers.ConstantTable.GetInt(41968))
                    {
                        firstDistance = rowSpacing1;
                        secondDistance = CalcHelpers.ConstantTable.GetDouble(41972);
                        thirdDistance = horizontalDistance;
                        fourthDistance = innerBoltSpacing1 + (sectionHeight - flangeThickness) / CalcHelpers.ConstantTable.GetDouble(41980) - horizontalDistance;
                        CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(41988), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(41992))));
                    }
                    // Interior rows must skip both end offsets checked above, so rows already
                    // given edge or rowSpacing1 distances keep those values.
                    if (row > CalcHelpers.ConstantTable.GetInt(41996) && row != rowCount - CalcHelpers.ConstantTable.GetInt(42000) && row != rowCount - CalcHelpers.ConstantTable.GetInt(42004))
                    {
                        firstDistance = CalcHelpers.ConstantTable.GetDouble(42008);
                        secondDistance = rowPitch;
                        thirdDistance = horizontalDistance;
                        fourthDistance = CalcHelpers.ConstantTable.GetDouble(42016);
                        CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(42024), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstDistance, secondDistance, thirdDistance, fourthDistance, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(42028))));
                    }
                    // Same gap-weighted sum as the stiffener extended branch, using this branch's
                    // own table indices for the two stored slots.
                    if (row == 0 || row == rowCount - CalcHelpers.ConstantTable.GetInt(42032))
                    {
                        rowResistances[row] = CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(42036)) * firstColumnGap + CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(42040)) * lastColumnGap;
                    }
                    else
                    {
                        rowResistances[row] = CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(42044)) * CalcHelpers.ConstantTable.GetDouble(42048);
                    }
                }
                return;
            }
            // Flush layout without stiffener. This mirrors the flush stiffener loop but gives the
            // special distances to the row at rowCount minus a table offset instead of to row 0.
            for (int row = CalcHelpers.ConstantTable.GetInt(42060); row < rowCount; row += CalcHelpers.ConstantTable.GetInt(42120))
            {
                CalcHelpers.IdleAnchor.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(42064), CalcHelpers.SingletonHolder014.Invoke(messages, reportMessages));
                // Only that end row takes rowSpacing1 and a table second distance; all other rows
                // use a table first distance and rowPitch.
                double firstValue = row == rowCount - CalcHelpers.ConstantTable.GetInt(42068) ? rowSpacing1 : CalcHelpers.ConstantTable.GetDouble(42072);
                double thirdValue = horizontalDistance;
                double secondValue = row == rowCount - CalcHelpers.ConstantTable.GetInt(42080) ? CalcHelpers.ConstantTable.GetDouble(42084) : rowPitch;
                double fourthValue = CalcHelpers.ConstantTable.GetDouble(42092);
                // Named locals replace the shared distance variables here. They carry the same
                // four values into InstanceHolder1162 in the same argument order.
                CalcHelpers.SingletonHolder1042.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(42100), CalcHelpers.InstanceHolder1162.Invoke(plateThickness, plateInertiaOne, boltClass, tensionResistance, boltDiameter, firstValue, secondValue, thirdValue, fourthValue, yieldStrength, CalcHelpers.SingletonHolder49.Invoke(calcResults, row, CalcHelpers.ConstantTable.GetInt(42104))));
                // As in the other flush branch, each row's resistance is one stored slot times a
                // table factor.
                rowResistances[row] = CalcHelpers.SessionHolder.Invoke(rowValues, row, CalcHelpers.ConstantTable.GetInt(42108)) * CalcHelpers.ConstantTable.GetDouble(42112);
            }
        }
    }
}
