/*
 * Writes two per-node tables of member results into an IDocumentOutput: a moment check table and a
 * force table. Both methods follow the same order. First they fill two parallel string lists with
 * one entry per column: captions, and a second header row. Then they count the columns, create and
 * style the table, and write both header rows. Finally they walk the node numbers, reusing the
 * caption list as a row buffer. The moment table reads the crossLengths field to decide its column
 * layout.
 */
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.Units;
using RALDATIA.Library.Language;
using RALDATIA.DocumentOutputLib;
using App.Joints;

namespace COP.Calculation
{
    public abstract partial class CCalc_FrameJoint : CCalc_Joint
    {
        /// <summary>
        /// M,N の図
        /// </summary>
        protected virtual void OutputMNdiagram(IDocumentOutput aOutput)
        {

        }

        /// <summary>
        /// Each row's cell count must equal the header's column count. For that reason, the
        /// optional column is gated by the same crossLengths test here and inside the loop.
        /// </summary>
        private void OutputMomentTable(IDocumentOutput aDocumentOutput)
        {
            // strBaseList and strHeading must receive exactly one entry per column, in step. A
            // missing entry in either would misalign the second header row against the captions.
            List<string> strBaseList = StringListFactory.Invoke();
            List<string> strHeading = StringListFactory.Invoke();

            InstanceHolder1152.Call(strBaseList, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53780), StringTable.Get(53962)));
            InstanceHolder1152.Call(strHeading, "");

            InstanceHolder1152.Call(strBaseList, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53784), StringTable.Get(55281)));
            InstanceHolder1152.Call(strHeading, "");

            InstanceHolder1152.Call(strBaseList, StringTable.Get(63832));
            InstanceHolder1152.Call(strHeading, AudioLoader.Invoke(this));

            // The extra column appears only when crossLengths exists and its Count() exceeds the
            // constant threshold. In that case the header has 7 columns instead of 6.
            if (this.crossLengths != null)
            {
                if (crossLengths.Count() > ConstantTable.GetInt(53788))
                {
                    InstanceHolder1152.Call(strBaseList, StringTable.Get(5630));
                    InstanceHolder1152.Call(strHeading, JointPosition.Invoke(this));
                }
            }

            InstanceHolder1152.Call(strBaseList, StringTable.Get(48139));
            InstanceHolder1152.Call(strHeading, AudioLoader.Invoke(this));

            InstanceHolder1152.Call(strBaseList, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53792), StringTable.Get(2267)));
            InstanceHolder1152.Call(strHeading, "");

            InstanceHolder1152.Call(strBaseList, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53796), StringTable.Get(2306)));
            InstanceHolder1152.Call(strHeading, "");

            // The column count comes from the caption list, so it always includes the optional
            // column when that column was added.
            int colCount = ListCounter.Call(strBaseList);
            ITable aTable = InstanceHolder0872.Call(aDocumentOutput, colCount, SingletonHolder109.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53800), StringTable.Get(63867)), ObjectArrayFactory.Create(ConstantTable.GetInt(53804))));
            TableStyler.Call(aTable, ConstantTable.GetInt(53808));
            // Row one holds the captions. Row two holds the strHeading entries, where columns
            // whose heading text is "" stay blank.
            object[] cells = InstanceHolder0932.Call(strBaseList);
            TableRowWriter.Call(aTable, cells);
            cells = InstanceHolder0932.Call(strHeading);
            TableRowWriter.Call(aTable, cells);

            // The node enumerator is released in the finally block, so it is disposed even if
            // formatting a row throws.
            IEnumerator<int> nodes = SingletonHolder392.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)));
            try
            {
                while (NetworkCache.Call(nodes))
                {
                    int NodeNum = InstanceHolder0192.Call(nodes);
                    // The caption list is cleared and refilled as the buffer for each row. Its
                    // captions are no longer needed because both header rows are already written.
                    ListClearer.Call(strBaseList);

                    // The node number is offset by a constant before formatting, so the displayed
                    // number can differ from the internal NodeNum.
                    int number = NodeNum + ConstantTable.GetInt(53812);
                    InstanceHolder1152.Call(strBaseList, PhysicsGateway.Invoke(ref number));
                    InstanceHolder1152.Call(strBaseList, InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), NodeNum)));

                    double length;
                    // This lookup only checks whether crossLengths has an entry for the node, not
                    // the column threshold. A node with an entry feeds its stored length to the
                    // moment calculation even when the extra column is not shown.
                    if (this.crossLengths != null && SingletonHolder6.Call(crossLengths, NodeNum))
                    {
                        length = ResistanceFormatter.Call(crossLengths, NodeNum);
                    }
                    else
                    {
                        length = ConstantTable.GetDouble(53816);
                    }
                    // The moment used for the moment cell, the ratio and the judgement is computed
                    // once here, from the node and the chosen length.
                    double moment = MemberMomentResolver.Invoke(this, NodeNum, length);
                    InstanceHolder1152.Call(strBaseList, InstanceHolder0382.Call(uMoment, moment));

                    // The projection-length cell is written whenever the header has that column.
                    // Nodes without an entry get an empty cell for that column.
                    if (this.crossLengths != null && crossLengths.Count() > ConstantTable.GetInt(53788))
                    {
                        if (SingletonHolder6.Call(crossLengths, NodeNum))
                        {
                            InstanceHolder1152.Call(strBaseList, InstanceHolder0382.Call(uCross_Length, ResistanceFormatter.Call(crossLengths, NodeNum)));
                        }
                        else
                        {
                            InstanceHolder1152.Call(strBaseList, "");
                        }
                    }

                    // The resistance value is fetched again through ResistanceFormatter at each
                    // use below, rather than being stored once.
                    InstanceHolder1152.Call(strBaseList, InstanceHolder0382.Call(uMoment, ResistanceFormatter.Call(InstanceHolder1242.Invoke(this), NodeNum)));

                    EUnit ratioUnit = (EUnit)ConstantTable.GetInt(53824);
                    double ratio;
                    // When both the moment and the resistance equal their fixed constants, the
                    // ratio is a fixed constant instead of a quotient.
                    if (moment == ConstantTable.GetDouble(53828) && ResistanceFormatter.Call(InstanceHolder1242.Invoke(this), NodeNum) == ConstantTable.GetDouble(53836))
                    {
                        ratio = ConstantTable.GetDouble(53844);
                    }
                    else
                    {
                        // Otherwise the ratio is InstanceHolder078 applied to the moment, divided
                        // by the resistance value unchanged.
                        ratio = InstanceHolder078.Invoke(moment) / ResistanceFormatter.Call(InstanceHolder1242.Invoke(this), NodeNum);
                    }
                    InstanceHolder1152.Call(strBaseList, SessionLoader.Invoke(ratioUnit, ratio));

                    // The judgement cell compares InstanceHolder078 of both values. When moment ≤
                    // resistance, the text is built with CheckMark, otherwise with BallotX. An
                    // exact tie therefore gets the CheckMark text.
                    InstanceHolder1152.Call(strBaseList, InstanceHolder078.Invoke(moment) <= InstanceHolder078.Invoke(ResistanceFormatter.Call(InstanceHolder1242.Invoke(this), NodeNum))
                        ? HeadingTextBuilder.Invoke(StringTable.Get(2369), CheckMark, StringTable.Get(2384))
                        : HeadingTextBuilder.Invoke(StringTable.Get(2345), BallotX, StringTable.Get(2356)));

                    // The row is written only after all six or seven cells are in the buffer,
                    // matching the header layout chosen above.
                    cells = InstanceHolder0932.Call(strBaseList);
                    TableRowWriter.Call(aTable, cells);
                }
            }
            finally
            {
                // The null check covers the case where the enumerator was never obtained, so
                // disposal is skipped rather than failing.
                if (nodes != null)
                {
                    SingletonHolder103.Call(nodes);
                }
            }
        }

        /// <summary>
        /// Uses the same pattern as the moment table, but with a fixed layout of five columns and
        /// no optional column.
        /// </summary>
        protected void OutputForceTable(IDocumentOutput aDocumentOutput)
        {
            // Each OutputStringList entry is paired with a StrHeading entry. There are five pairs,
            // and each row below also writes exactly five cells.
            List<string> OutputStringList = StringListFactory.Invoke();
            List<string> StrHeading = StringListFactory.Invoke();

            InstanceHolder1152.Call(OutputStringList, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53852), StringTable.Get(53962)));
            InstanceHolder1152.Call(StrHeading, "");

            InstanceHolder1152.Call(OutputStringList, LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53856), StringTable.Get(55281)));
            InstanceHolder1152.Call(StrHeading, "");

            InstanceHolder1152.Call(OutputStringList, StringTable.Get(63926));
            InstanceHolder1152.Call(StrHeading, AudioLoader.Invoke(this));

            InstanceHolder1152.Call(OutputStringList, StringTable.Get(63965));
            InstanceHolder1152.Call(StrHeading, InstanceHolder031.Invoke(this));

            InstanceHolder1152.Call(OutputStringList, StringTable.Get(64004));
            InstanceHolder1152.Call(StrHeading, AudioLoader.Invoke(this));

            // The column count is taken after all five captions are added. It must match the five
            // cells appended for each node.
            int colCount = ListCounter.Call(OutputStringList);
            ITable aTable = InstanceHolder0872.Call(aDocumentOutput, colCount, SingletonHolder109.Invoke(LanguageText.Invoke((CLng.EDest)ConstantTable.GetInt(53860), StringTable.Get(64043)), ObjectArrayFactory.Create(ConstantTable.GetInt(53864))));
            TableStyler.Call(aTable, ConstantTable.GetInt(53868));
            object[] cells = InstanceHolder0932.Call(OutputStringList);
            TableRowWriter.Call(aTable, cells);
            cells = InstanceHolder0932.Call(StrHeading);
            TableRowWriter.Call(aTable, cells);

            // Node order and disposal follow the moment table, so both tables list the same nodes
            // in the same sequence.
            IEnumerator<int> nodes = SingletonHolder392.Call(InputBuilder.Call(SingletonHolder1322.Invoke(this)));
            try
            {
                while (NetworkCache.Call(nodes))
                {
                    int NodeNum = InstanceHolder0192.Call(nodes);
                    // Clearing the list drops the captions. From here on the list only carries the
                    // current node's cells.
                    ListClearer.Call(OutputStringList);

                    int number = NodeNum + ConstantTable.GetInt(53872);
                    InstanceHolder1152.Call(OutputStringList, PhysicsGateway.Invoke(ref number));
                    InstanceHolder1152.Call(OutputStringList, InstanceHolder074.Call(InstanceHolder073.Call(SingletonHolder1322.Invoke(this), NodeNum)));
                    // The three value cells are formatted with the units in their column headings:
                    // one moment value in uMoment, then two force values in uForce.
                    InstanceHolder1152.Call(OutputStringList, InstanceHolder0382.Call(uMoment, SingletonHolder0702.Invoke(this, NodeNum)));
                    InstanceHolder1152.Call(OutputStringList, InstanceHolder0382.Call(uForce, SingletonHolder76.Invoke(this, NodeNum)));
                    InstanceHolder1152.Call(OutputStringList, InstanceHolder0382.Call(uForce, ForceComponentAccessor.Invoke(this, NodeNum)));

                    cells = InstanceHolder0932.Call(OutputStringList);
                    TableRowWriter.Call(aTable, cells);
                }
            }
            finally
            {
                if (nodes != null)
                {
                    SingletonHolder103.Call(nodes);
                }
            }
        }
    }
}
