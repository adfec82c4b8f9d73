/*
 * Holds the settings for one beam-to-column joint check and derives the values the check reads
 * from them. SetSection, SetData_OffsetCheck, SetBoltPattern and SetWelds store their inputs and
 * cache values computed from them at call time. Four overridden row properties walk the joint's
 * row numbers and report whether any row is active for a given check. DoPrepare needs both Beam
 * and Column and builds the flange-and-web compression component. GetAllComponents gathers that
 * component and the per-row shear, compression and slab components into one array, and DoDataCheck
 * adds an offset message after the base data check.
 */
using System.Collections.Generic;
using System.Drawing.Drawing2D;

using RALDATIA.Library.Messages;
using RALDATIA.Eurocode;
using static RALDATIA.Eurocode.ECModel;
using RALDATIA.Eurocode.Components;

namespace App.Joints
{
    /// <summary>
    /// Per-check state lives in instance fields that the setters fill, so call the relevant setter
    /// before any member that reads those fields.
    /// </summary>
    class BeamFlangeAndWebJointCheck : JointComponentBase
    {
        /// <summary>
        /// The two welds and their throat values, all written together by SetWelds.
        /// </summary>
        CWeld flangeWeld;
        CWeld webWeld;
        double flangeWeldThroat;
        double webWeldThroat;
        bool weldOption;

        /// <summary>
        /// Written by SetSection; sectionProperty1 to sectionProperty4 are computed from the
        /// section at that call, so they do not follow later changes unless SetSection runs again.
        /// </summary>
        CRect_Section section;
        double sectionPosition;
        double sectionProperty1;
        double sectionProperty2;
        double sectionProperty3;
        double sectionProperty4;
        /// <summary>
        /// Signed offset from SetSection; DoDataCheck compares its negation with OffsetLimit.
        /// </summary>
        double eccentricity;
        /// <summary>
        /// Written by SetData_OffsetCheck; DoDataCheck tests the limit only while CheckOffset is
        /// true.
        /// </summary>
        bool CheckOffset;
        double OffsetLimit;

        /// <summary>
        /// The bolt pattern and every bolt* value below are replaced together by SetBoltPattern.
        /// </summary>
        CBoltPattern boltPattern;
        double boltPatternPosition;

        const int MaxBoltColumns = 2;
        /// <summary>
        /// Read from the pattern on each SetBoltPattern call.
        /// </summary>
        int boltColumnCount;
        /// <summary>
        /// Pitches fall back to table defaults when the pattern has too few rows or columns; see
        /// SetBoltPattern.
        /// </summary>
        double rowPitch;
        double columnPitch;
        double boltValue1;
        double boltValue2;
        double boltFactor;
        double boltValue3;
        double boltValue4;
        double holeDiameter;
        double boltValue5;
        double boltTensileStrength;

        /// <summary>
        /// The four flags from SetSection; while one is false, its matching Has...Rows property
        /// skips every row and returns the fallback value.
        /// </summary>
        bool checkFlangeCompression;
        bool checkWebTension;
        bool checkWebShear;
        bool checkWebCompression;
        /// <summary>
        /// Null until DoPrepare runs; DoPrepare creates a new one on each call.
        /// </summary>
        CBeamFlangeAndWebInCompression_Cpnt compressionComponent;

        double compressionValue1;
        double compressionValue2;
        double compressionValue3;

        CCheckRes checkResult1;
        CCheckRes checkResult2;
        CCheckRes checkResult3;
        double resultValue01;
        double resultValue02;
        double resultValue03;
        double resultValue04;
        double resultValue05;
        double resultValue06;
        double resultValue07;
        double resultValue08;
        double resultValue09;
        double resultValue10;
        double resultValue11;
        double resultValue12;
        double resultValue13;
        int resultIndex1;
        double resultValue14;
        double resultValue15;
        double resultValue16;
        double resultValue17;
        CCalcRess calcResult01;
        int resultIndex2;
        double resultValue18;
        double resultValue19;

        CCalcRess calcResult02;
        CCalcRess calcResult03;
        CCalcRess calcResult04;
        CCalcRess calcResult05;
        double resultValue20;
        double resultValue21;
        CCalcRess calcResult06;
        CCalcRess calcResult07;
        CCalcRess calcResult08;
        CCalcRess calcResult09;
        double tensionValue01;
        double tensionValue02;
        double tensionValue03;
        double tensionValue04;
        double tensionValue05;
        double tensionValue06;
        double tensionValue07;
        double tensionValue08;
        double tensionValue09;
        double tensionValue10;
        double tensionValue11;
        double tensionValue12;
        double tensionValue13;
        double tensionValue14;
        double tensionValue15;
        double tensionValue16;
        double tensionValue17;
        double tensionValue18;
        double tensionValue19;
        double tensionValue20;
        double tensionValue21;
        double tensionValue22;
        double tensionValue23;
        double tensionValue24;
        double tensionValue25;
        double tensionValue26;
        double tensionValue27;
        double tensionValue28;
        double tensionValue29;
        double tensionValue30;
        CBoltsInTension_Cpnt boltsInTension;
        double tensionValue31;

        bool checkFlag01;
        bool checkFlag02;
        bool checkFlag03;
        bool checkFlag04;
        bool checkFlag05;
        bool checkFlag06;
        bool checkFlag07;
        bool checkFlag08;
        bool checkFlag09;
        bool checkFlag10;

        CCalcRess calcResult10;
        CCalcRess calcResult11;
        CCalcRess calcResult12;
        CCalcRess calcResult13;
        CCalcRess calcResult14;
        CCalcRess calcResult15;
        CCalcRess calcResult16;
        CCalcRess calcResult17;
        CCalcRess calcResult18;
        CCalcRess calcResult19;
        CCalcRess calcResult20;
        CCalcRess calcResult21;
        CCalcRess calcResult22;
        CCalcRess calcResult23;
        CCalcRess calcResult24;
        CCalcRess calcResult25;
        CCalcRess calcResult26;
        CCalcRess calcResult27;
        CCalcRess calcResult28;
        CCalcRess calcResult29;
        CCalcRess calcResult30;
        CCalcRess calcResult31;
        CCalcRess calcResult32;
        CCalcRess calcResult33;
        double rowValue01;
        double rowValue02;
        double rowValue03;
        double rowValue04;
        double rowValue05;
        double rowValue06;
        double rowValue07;
        double rowValue08;
        double rowValue09;
        double rowValue10;
        Dictionary<int, double> rowValues01;
        Dictionary<int, double> rowValues02;
        Dictionary<int, double> rowValues03;
        Dictionary<int, double> rowValues04;
        Dictionary<int, double> rowValues05;
        Dictionary<int, double> rowValues06;
        Dictionary<int, double> rowValues07;
        Dictionary<int, double> rowValues08;
        Dictionary<int, double> rowValues09;
        Dictionary<int, double> rowValues10;
        Dictionary<int, double> rowValues11;
        Dictionary<int, double> rowValues12;
        Dictionary<int, double> rowValues13;
        Dictionary<int, double> rowValues14;
        Dictionary<int, double> rowValues15;
        Dictionary<int, double> rowValues16;
        double sumValue01;
        double sumValue02;
        double sumValue03;
        double sumValue04;
        double sumValue05;
        double sumValue06;
        double sumValue07;
        double sumValue08;
        double sumValue09;
        double sumValue10;
        double sumValue11;
        double sumValue12;
        double sumValue13;
        double sumValue14;
        /// <summary>
        /// Positive infinity, so any finite value compares below it.
        /// </summary>
        const double Unlimited = double.PositiveInfinity;
        double extraValue01;
        double extraValue02;
        double extraValue03;
        double extraValue04;
        double extraValue05;
        double extraValue06;
        double extraValue07;
        double extraValue08;
        double extraValue09;
        double extraValue10;
        double extraValue11;
        double extraValue12;
        double extraValue13;
        double extraValue14;
        double extraValue15;
        double extraValue16;
        /// <summary>
        /// These per-row component maps are created with the instance, so GetAllComponents can
        /// enumerate them even when no row entries have been added.
        /// </summary>
        Dictionary<int, ColumnWebInShear> webShear1 = new Dictionary<int, ColumnWebInShear>();
        Dictionary<int, ColumnWebInShear> webShear2 = new Dictionary<int, ColumnWebInShear>();
        Dictionary<int, ColumnWebInShear> webShear3 = new Dictionary<int, ColumnWebInShear>();
        Dictionary<int, ColumnWebInShear> webShear4 = new Dictionary<int, ColumnWebInShear>();
        Dictionary<int, ColumnWebInCompression> webCompression1 = new Dictionary<int, ColumnWebInCompression>();
        Dictionary<int, ColumnWebInCompression> webCompression2 = new Dictionary<int, ColumnWebInCompression>();
        Dictionary<int, ColumnWebInCompression> webCompression3 = new Dictionary<int, ColumnWebInCompression>();
        Dictionary<int, ColumnWebInCompression> webCompression4 = new Dictionary<int, ColumnWebInCompression>();
        Dictionary<int, CSlabReinforcement_Cpnt> slabReinforcement1 = new Dictionary<int, CSlabReinforcement_Cpnt>();
        Dictionary<int, CSlabReinforcement_Cpnt> slabReinforcement2 = new Dictionary<int, CSlabReinforcement_Cpnt>();
        Dictionary<int, ColumnWebInTension> webTension01 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension02 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension03 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension04 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension05 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension06 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension07 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension08 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension09 = new Dictionary<int, ColumnWebInTension>();
        Dictionary<int, ColumnWebInTension> webTension10 = new Dictionary<int, ColumnWebInTension>();
        /// <summary>
        /// Field initializers read the constant table once per instance, before the constructor
        /// body runs.
        /// </summary>
        double referenceValue1 = ConstantTable.GetDouble(18880);
        double referenceValue2 = ConstantTable.GetDouble(18888);
        Dictionary<int, double> rowForces01 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces02 = new Dictionary<int, double>();
        Dictionary<int, CCheckRes> rowChecks1 = new Dictionary<int, CCheckRes>();
        Dictionary<int, CCheckRes> rowChecks2 = new Dictionary<int, CCheckRes>();
        Dictionary<int, double> rowForces03 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces04 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces05 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces06 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces07 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces08 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces09 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces10 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces11 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces12 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces13 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces14 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces15 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces16 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces17 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces18 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces19 = new Dictionary<int, double>();
        Dictionary<int, double> rowForces20 = new Dictionary<int, double>();
        /// <summary>
        /// Twelve limit values are read from the constant table at construction, each from its own
        /// entry.
        /// </summary>
        double limitValue01 = ConstantTable.GetDouble(18896);
        double limitValue02 = ConstantTable.GetDouble(18904);
        double limitValue03 = ConstantTable.GetDouble(18912);
        double limitValue04 = ConstantTable.GetDouble(18920);
        double limitValue05 = ConstantTable.GetDouble(18928);
        double limitValue06 = ConstantTable.GetDouble(18936);
        double limitValue07 = ConstantTable.GetDouble(18944);
        double limitValue08 = ConstantTable.GetDouble(18952);
        double limitValue09 = ConstantTable.GetDouble(18960);
        double limitValue10 = ConstantTable.GetDouble(18968);
        double limitValue11 = ConstantTable.GetDouble(18976);
        double limitValue12 = ConstantTable.GetDouble(18984);
        Dictionary<int, double> rowData01 = new Dictionary<int, double>();
        Dictionary<int, double> rowData02 = new Dictionary<int, double>();
        Dictionary<int, double> rowData03 = new Dictionary<int, double>();
        Dictionary<int, double> rowData04 = new Dictionary<int, double>();
        Dictionary<int, double> rowData05 = new Dictionary<int, double>();
        Dictionary<int, double> rowData06 = new Dictionary<int, double>();
        Dictionary<int, double> rowData07 = new Dictionary<int, double>();
        Dictionary<int, double> rowData08 = new Dictionary<int, double>();
        Dictionary<int, double> rowData09 = new Dictionary<int, double>();
        Dictionary<int, double> rowData10 = new Dictionary<int, double>();
        Dictionary<int, double> rowData11 = new Dictionary<int, double>();
        Dictionary<int, double> rowData12 = new Dictionary<int, double>();
        Dictionary<int, double> rowData13 = new Dictionary<int, double>();
        Dictionary<int, double> rowData14 = new Dictionary<int, double>();
        Dictionary<int, double> rowData15 = new Dictionary<int, double>();
        Dictionary<int, double> rowData16 = new Dictionary<int, double>();
        Dictionary<int, double> rowData17 = new Dictionary<int, double>();
        Dictionary<int, double> rowData18 = new Dictionary<int, double>();
        Dictionary<int, double> rowData19 = new Dictionary<int, double>();
        Dictionary<int, double> rowData20 = new Dictionary<int, double>();
        Dictionary<int, double> rowData21 = new Dictionary<int, double>();
        Dictionary<int, double> rowData22 = new Dictionary<int, double>();
        Dictionary<int, double> rowData23 = new Dictionary<int, double>();
        Dictionary<int, double> rowData24 = new Dictionary<int, double>();
        Dictionary<int, double> rowData25 = new Dictionary<int, double>();
        Dictionary<int, double> rowData26 = new Dictionary<int, double>();
        Dictionary<int, double> rowData27 = new Dictionary<int, double>();
        Dictionary<int, double> rowData28 = new Dictionary<int, double>();
        Dictionary<int, double> rowData29 = new Dictionary<int, double>();
        Dictionary<int, double> rowData30 = new Dictionary<int, double>();
        Dictionary<int, double> rowData31 = new Dictionary<int, double>();
        Dictionary<int, double> rowData32 = new Dictionary<int, double>();
        Dictionary<int, double> rowData33 = new Dictionary<int, double>();
        Dictionary<int, double> rowData34 = new Dictionary<int, double>();
        Dictionary<int, double> rowData35 = new Dictionary<int, double>();
        Dictionary<int, double> rowData36 = new Dictionary<int, double>();
        Dictionary<int, double> rowData37 = new Dictionary<int, double>();
        Dictionary<int, double> rowData38 = new Dictionary<int, double>();
        Dictionary<int, double> rowData39 = new Dictionary<int, double>();
        Dictionary<int, double> rowData40 = new Dictionary<int, double>();
        Dictionary<int, double> rowData41 = new Dictionary<int, double>();
        Dictionary<int, double> rowData42 = new Dictionary<int, double>();
        Dictionary<int, double> rowData43 = new Dictionary<int, double>();
        Dictionary<int, double> rowData44 = new Dictionary<int, double>();
        Dictionary<int, double> rowData45 = new Dictionary<int, double>();
        Dictionary<int, double> rowData46 = new Dictionary<int, double>();
        Dictionary<int, double> rowData47 = new Dictionary<int, double>();
        Dictionary<int, double> rowData48 = new Dictionary<int, double>();
        Dictionary<int, double> rowData49 = new Dictionary<int, double>();
        Dictionary<int, double> rowData50 = new Dictionary<int, double>();
        Dictionary<int, double> rowData51 = new Dictionary<int, double>();
        Dictionary<int, double> rowData52 = new Dictionary<int, double>();
        Dictionary<int, double> rowData53 = new Dictionary<int, double>();
        Dictionary<int, double> rowData54 = new Dictionary<int, double>();
        Dictionary<int, double> rowData55 = new Dictionary<int, double>();
        Dictionary<int, double> rowData56 = new Dictionary<int, double>();
        Dictionary<int, double> rowData57 = new Dictionary<int, double>();
        Dictionary<int, double> rowData58 = new Dictionary<int, double>();
        Dictionary<int, double> rowData59 = new Dictionary<int, double>();
        Dictionary<int, double> rowData60 = new Dictionary<int, double>();
        Dictionary<int, double> rowData61 = new Dictionary<int, double>();
        Dictionary<int, double> rowData62 = new Dictionary<int, double>();
        Dictionary<int, double> rowData63 = new Dictionary<int, double>();
        Dictionary<int, double> rowData64 = new Dictionary<int, double>();
        Dictionary<int, double> rowData65 = new Dictionary<int, double>();
        Dictionary<int, double> rowData66 = new Dictionary<int, double>();
        Dictionary<int, double> rowData67 = new Dictionary<int, double>();
        Dictionary<int, double> rowData68 = new Dictionary<int, double>();
        Dictionary<int, double> rowData69 = new Dictionary<int, double>();
        Dictionary<int, double> rowData70 = new Dictionary<int, double>();
        Dictionary<int, double> rowData71 = new Dictionary<int, double>();
        Dictionary<int, double> rowData72 = new Dictionary<int, double>();
        Dictionary<int, double> rowData73 = new Dictionary<int, double>();
        Dictionary<int, double> rowData74 = new Dictionary<int, double>();
        Dictionary<int, double> rowData75 = new Dictionary<int, double>();
        Dictionary<int, double> rowData76 = new Dictionary<int, double>();
        Dictionary<int, double> rowData77 = new Dictionary<int, double>();
        Dictionary<int, double> rowData78 = new Dictionary<int, double>();
        Dictionary<int, double> rowData79 = new Dictionary<int, double>();

        /// <summary>
        /// Passes every argument to the base class and adds no state of its own; the setters and
        /// DoPrepare fill the fields later.
        /// </summary>
        internal BeamFlangeAndWebJointCheck(string id, string caption, string description, List<RALDATIA.Helper.Message> messageList, CMessages messages) : base(id, caption, description, messageList, messages)
        {
        }

        /// <summary>
        /// Reports whether any row is active for the flange-compression check: the check flag must
        /// be on, the row's object must pass VoidMarker, and the row's moment must reach the
        /// threshold.
        /// </summary>
        protected override bool HasFlangeCompressionRows
        {
            get
            {
                // Row numbers come from an enumerator built from the joint's own data; it is
                // released in the finally block below.
                IEnumerator<int> rows = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Run(this)));
                try
                {
                    // The loop runs until NetworkCache returns false, and InstanceHolder0192
                    // supplies each row number.
                    while (NetworkCache.Invoke(rows))
                    {
                        int row = InstanceHolder0192.Invoke(rows);
                        // The flag is tested inside the loop, so when it is false every row is
                        // visited and the fallback value at the end is returned.
                        if (checkFlangeCompression)
                        {
                            if (VoidMarker.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Run(this), row)))
                            {
                                // The comparison is greater-or-equal, so a moment exactly equal to
                                // the table threshold counts; the first matching row ends the
                                // search.
                                if (GetM_Ed(row) >= ConstantTable.GetDouble(8224))
                                    return ConstantTable.GetInt(8232) != 0;
                            }
                        }
                    }
                }
                finally
                {
                    // Also runs on the early return above, so the enumerator is released whether
                    // the search stops at a match or reaches the end.
                    if (rows != null)
                        SingletonHolder103.Invoke(rows);
                }
                // Returned when no row matched; like the early return, the result comes from a
                // table entry compared with zero.
                return ConstantTable.GetInt(8236) != 0;
            }
        }

        /// <summary>
        /// Same row walk as the flange-compression property, but it is gated by the web-shear flag
        /// and tests the row object's IsResolved property instead of VoidMarker.
        /// </summary>
        protected override bool HasWebShearRows
        {
            get
            {
                IEnumerator<int> rows = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Run(this)));
                try
                {
                    while (NetworkCache.Invoke(rows))
                    {
                        int row = InstanceHolder0192.Invoke(rows);
                        if (checkWebShear)
                        {
                            if (InstanceHolder073.Invoke(SingletonHolder1322.Run(this), row).IsResolved)
                            {
                                // Greater-or-equal against its own table threshold, as in the
                                // flange-compression property.
                                if (GetM_Ed(row) >= ConstantTable.GetDouble(8240))
                                    return ConstantTable.GetInt(8248) != 0;
                            }
                        }
                    }
                }
                finally
                {
                    if (rows != null)
                        SingletonHolder103.Invoke(rows);
                }
                return ConstantTable.GetInt(8252) != 0;
            }
        }

        /// <summary>
        /// Same row walk, gated by the web-tension flag and using the VoidMarker test, but the
        /// moment must be strictly below its threshold.
        /// </summary>
        protected override bool HasWebTensionRows
        {
            get
            {
                IEnumerator<int> rows = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Run(this)));
                try
                {
                    while (NetworkCache.Invoke(rows))
                    {
                        int row = InstanceHolder0192.Invoke(rows);
                        if (checkWebTension)
                        {
                            if (VoidMarker.Invoke(InstanceHolder073.Invoke(SingletonHolder1322.Run(this), row)))
                            {
                                // Strict less-than, so a moment exactly at this threshold does not
                                // make the row active for tension.
                                if (GetM_Ed(row) < ConstantTable.GetDouble(8256))
                                    return ConstantTable.GetInt(8264) != 0;
                            }
                        }
                    }
                }
                finally
                {
                    if (rows != null)
                        SingletonHolder103.Invoke(rows);
                }
                return ConstantTable.GetInt(8268) != 0;
            }
        }

        /// <summary>
        /// Same row walk, gated by the web-compression flag, using the IsResolved test and a
        /// strictly-below moment comparison.
        /// </summary>
        protected override bool HasWebCompressionRows
        {
            get
            {
                IEnumerator<int> rows = SingletonHolder392.Invoke(InputBuilder.Invoke(SingletonHolder1322.Run(this)));
                try
                {
                    while (NetworkCache.Invoke(rows))
                    {
                        int row = InstanceHolder0192.Invoke(rows);
                        if (checkWebCompression)
                        {
                            if (InstanceHolder073.Invoke(SingletonHolder1322.Run(this), row).IsResolved)
                            {
                                // A row whose moment equals this table threshold is not counted
                                // here.
                                if (GetM_Ed(row) < ConstantTable.GetDouble(8272))
                                    return ConstantTable.GetInt(8280) != 0;
                            }
                        }
                    }
                }
                finally
                {
                    if (rows != null)
                        SingletonHolder103.Invoke(rows);
                }
                return ConstantTable.GetInt(8284) != 0;
            }
        }

        /// <summary>
        /// Stores the section, its position and eccentricity, and the four check flags that the row
        /// properties read.
        /// </summary>
        internal void SetSection(CRect_Section rectSection, double position, double eccentricity, bool flangeCompression, bool webTension, bool webShear, bool webCompression)
        {
            section = rectSection;
            checkFlangeCompression = flangeCompression;
            checkWebTension = webTension;
            checkWebShear = webShear;
            checkWebCompression = webCompression;
            sectionPosition = position;
            // The four section values are computed now from rectSection and cached as plain
            // numbers.
            sectionProperty1 = CountLimit.Invoke(rectSection);
            sectionProperty2 = SingletonHolder001.Invoke(rectSection);
            sectionProperty3 = SingletonHolder0572.Invoke(rectSection);
            sectionProperty4 = InstanceHolder119.Invoke(rectSection);
            this.eccentricity = eccentricity;
        }

        /// <summary>
        /// Stores the offset settings that DoDataCheck reads; nothing is checked here.
        /// </summary>
        internal void SetData_OffsetCheck(bool checkOffset, double offsetLimit)
        {
            CheckOffset = checkOffset;
            OffsetLimit = offsetLimit;
        }

        /// <summary>
        /// Stores the bolt pattern and caches its geometric and strength values, so later reads do
        /// not query the pattern again.
        /// </summary>
        internal void SetBoltPattern(CBoltPattern pattern, double boltPatternPosition)
        {
            boltPattern = pattern;
            this.boltPatternPosition = boltPatternPosition;
            boltColumnCount = BoltColumnLookup.Invoke(boltPattern);
            BeamFlangeAndWebJointCheck check = this;
            double num;
            // With a row count at or below the table bound, a table default pitch is used and the
            // pattern's pitch list is not indexed.
            if (BoltRowLookup.Invoke(boltPattern) <= ConstantTable.GetInt(8288))
            {
                num = ConstantTable.GetDouble(8292);
            }
            else
            {
                // Otherwise one pitch is taken from the pattern's list at a table index, so that
                // element must exist.
                num = PlainHandle.Invoke(boltPattern)[ConstantTable.GetInt(8300)];
            }
            check.rowPitch = num;
            // Column pitch follows the same rule: with more columns than the table bound, one
            // element is indexed; otherwise a table default is used. BoltColumnLookup is called
            // again here rather than reusing boltColumnCount.
            columnPitch = BoltColumnLookup.Invoke(boltPattern) > ConstantTable.GetInt(8304) ? SingletonHolder212.Invoke(boltPattern)[ConstantTable.GetInt(8316)] : ConstantTable.GetDouble(8308);
            // Both values are derived from the same object the pattern yields, with the shared
            // CalcRessHolder value as a second input.
            boltValue1 = InstanceHolder0782.Run(SingletonHolder006.Invoke(boltPattern), CalcRessHolder.Value);
            boltValue2 = SingletonHolder81.Run(SingletonHolder006.Invoke(boltPattern), CalcRessHolder.Value);
            boltFactor = BoltFactorLookup.Invoke(boltPattern);
            boltValue3 = SingletonHolder092.Invoke(boltPattern);
            boltValue4 = VoidTag.Invoke(boltPattern);
            holeDiameter = HoleLookup.Invoke(boltPattern);
            boltValue5 = PlainStub.Invoke(boltPattern);
            boltTensileStrength = TensileLookup.Invoke(boltPattern);
        }

        /// <summary>
        /// Stores both welds and the weld option, and caches each weld's throat through the same
        /// function so the two values are computed the same way.
        /// </summary>
        internal void SetWelds(CWeld flangeWeld, CWeld webWeld, bool weldOption)
        {
            this.flangeWeld = flangeWeld;
            this.webWeld = webWeld;
            flangeWeldThroat = InstanceHolder0102.Invoke(flangeWeld);
            webWeldThroat = InstanceHolder0102.Invoke(webWeld);
            this.weldOption = weldOption;
        }

        /// <summary>
        /// Builds one list of components and converts it to an array. The order is: webShear1,
        /// webShear3, webShear2 and webShear4; then the four compression maps; then the compression
        /// component from DoPrepare; then both slab maps.
        /// </summary>
        protected override ComponentBase[] GetAllComponents()
        {
            List<ComponentBase> lst = SingletonHolder0652.Run();

            // Dictionary<TKey,TValue>.Enumerator is a struct, so it is passed by ref to the move
            // and read helpers; a copy passed by value would advance separately from the one
            // tested in the loop.
            Dictionary<int, ColumnWebInShear>.Enumerator shearItems = InstanceHolder087.Invoke(webShear1);
            try
            {
                while (SingletonHolder1083.Run(ref shearItems))
                {
                    KeyValuePair<int, ColumnWebInShear> kvp = DictionaryEntryReader.Run(ref shearItems);
                    // Each entry's component is taken from the key-value pair and added; the int
                    // key itself is not kept in the list.
                    ComponentListAdder.Invoke(lst, NetworkBuilder.Run(ref kvp));
                }
            }
            finally
            {
                // Disposed in finally so each enumerator is released even if adding an entry
                // throws; the same variable is then reused for the next map.
                shearItems.Dispose();
            }
            shearItems = InstanceHolder087.Invoke(webShear3);
            try
            {
                while (SingletonHolder1083.Run(ref shearItems))
                {
                    KeyValuePair<int, ColumnWebInShear> kvp = DictionaryEntryReader.Run(ref shearItems);
                    ComponentListAdder.Invoke(lst, NetworkBuilder.Run(ref kvp));
                }
            }
            finally
            {
                shearItems.Dispose();
            }
            // webShear2 is enumerated after webShear3, so components appear in the list in that
            // sequence.
            shearItems = InstanceHolder087.Invoke(webShear2);
            try
            {
                while (SingletonHolder1083.Run(ref shearItems))
                {
                    KeyValuePair<int, ColumnWebInShear> kvp = DictionaryEntryReader.Run(ref shearItems);
                    ComponentListAdder.Invoke(lst, NetworkBuilder.Run(ref kvp));
                }
            }
            finally
            {
                shearItems.Dispose();
            }
            shearItems = InstanceHolder087.Invoke(webShear4);
            try
            {
                while (SingletonHolder1083.Run(ref shearItems))
                {
                    KeyValuePair<int, ColumnWebInShear> kvp = DictionaryEntryReader.Run(ref shearItems);
                    ComponentListAdder.Invoke(lst, NetworkBuilder.Run(ref kvp));
                }
            }
            finally
            {
                shearItems.Dispose();
            }

            // The four compression maps are walked in order 1 to 4 with the same by-ref enumerator
            // pattern.
            Dictionary<int, ColumnWebInCompression>.Enumerator compressionItems = ColumnWebInCompressionAccess.Invoke(webCompression1);
            try
            {
                while (InstanceHolder138.Run(ref compressionItems))
                {
                    KeyValuePair<int, ColumnWebInCompression> kvp = SingletonHolder1012.Run(ref compressionItems);
                    ComponentListAdder.Invoke(lst, InstanceHolder0662.Run(ref kvp));
                }
            }
            finally
            {
                compressionItems.Dispose();
            }
            compressionItems = ColumnWebInCompressionAccess.Invoke(webCompression2);
            try
            {
                while (InstanceHolder138.Run(ref compressionItems))
                {
                    KeyValuePair<int, ColumnWebInCompression> kvp = SingletonHolder1012.Run(ref compressionItems);
                    ComponentListAdder.Invoke(lst, InstanceHolder0662.Run(ref kvp));
                }
            }
            finally
            {
                compressionItems.Dispose();
            }
            compressionItems = ColumnWebInCompressionAccess.Invoke(webCompression3);
            try
            {
                while (InstanceHolder138.Run(ref compressionItems))
                {
                    KeyValuePair<int, ColumnWebInCompression> kvp = SingletonHolder1012.Run(ref compressionItems);
                    ComponentListAdder.Invoke(lst, InstanceHolder0662.Run(ref kvp));
                }
            }
            finally
            {
                compressionItems.Dispose();
            }
            compressionItems = ColumnWebInCompressionAccess.Invoke(webCompression4);
            try
            {
                while (InstanceHolder138.Run(ref compressionItems))
                {
                    KeyValuePair<int, ColumnWebInCompression> kvp = SingletonHolder1012.Run(ref compressionItems);
                    ComponentListAdder.Invoke(lst, InstanceHolder0662.Run(ref kvp));
                }
            }
            finally
            {
                compressionItems.Dispose();
            }

            // Added between the compression and slab entries; before DoPrepare has run, this field
            // is still null when it is passed in.
            ComponentListAdder.Invoke(lst, compressionComponent);

            // Slab reinforcement components from both maps come last, first map before second.
            Dictionary<int, CSlabReinforcement_Cpnt>.Enumerator slabItems = InstanceHolder1232.Invoke(slabReinforcement1);
            try
            {
                while (SlabEntryMover.Run(ref slabItems))
                {
                    KeyValuePair<int, CSlabReinforcement_Cpnt> kvp = SingletonHolder04.Run(ref slabItems);
                    ComponentListAdder.Invoke(lst, SingletonHolder3.Run(ref kvp));
                }
            }
            finally
            {
                slabItems.Dispose();
            }
            slabItems = InstanceHolder1232.Invoke(slabReinforcement2);
            try
            {
                while (SlabEntryMover.Run(ref slabItems))
                {
                    KeyValuePair<int, CSlabReinforcement_Cpnt> kvp = SingletonHolder04.Run(ref slabItems);
                    ComponentListAdder.Invoke(lst, SingletonHolder3.Run(ref kvp));
                }
            }
            finally
            {
                slabItems.Dispose();
            }
            // The returned array holds the list's contents in the order they were added.
            return InstanceHolder141.Invoke(lst);
        }

        protected override void DoPrepare()
        {
            // The base preparation runs first, so it can set Beam and Column before
            // they are tested.
            SingletonHolder1092.Run(this);
            // Both Beam and Column must be set; if either is null, control falls through to the
            // throw below.
            if (Beam != null)
            {
                if (Column != null)
                {
                    // A new compression component replaces any earlier one. It gets a caption from
                    // the string table, an empty second text and the shared log.
                    compressionComponent = SingletonHolder562.Run(StringTable.Get(3131), "", fLog);
                    // Connected to the beam with a factor taken from the constant table.
                    InputFactory.Invoke(compressionComponent, Beam, ConstantTable.GetDouble(8320));
                    // gamma_M0 is given to the component during preparation, so its value at this
                    // point is the one the component receives.
                    ComponentSetup.Invoke(compressionComponent, gamma_M0);
                    return;
                }
            }
            // Reached only when Beam or Column is null; the exception carries a string-table
            // message with no format arguments.
            throw SingletonHolder0752.Run(StringTable.Get(3145), new object[0]);
        }

        /// <summary>
        /// The two caption arguments are only forwarded to the base check.
        /// </summary>
        protected override void DoDataCheck(string beamCaption, string braceCaption2)
        {
            BaseDataCheck.Run(this, beamCaption, braceCaption2);
            // The offset test applies only when the joint configuration equals the enum's default
            // value.
            if (fJointConfig == default(EJointConfig2))
            {
                // The eccentricity is negated before the comparison: with eccentricity -30 and
                // OffsetLimit 20, 30 > 20 adds the message. A positive eccentricity gives a
                // negative left side, so it adds the message only if OffsetLimit is below that
                // value.
                if (CheckOffset && -eccentricity > OffsetLimit)
                {
                    // The message type and origin are cast from constant-table integers, and the
                    // message is added to the collection obtained for this check.
                    SingletonHolder0392.Invoke(SingletonHolder05.Run(this), MessageFactory.Run((EMsgType)ConstantTable.GetInt(8328), (EDataMsgOrigin)ConstantTable.GetInt(8332), null, null, StringTable.Get(19870), new object[0]));
                }
            }
        }

    }

}
