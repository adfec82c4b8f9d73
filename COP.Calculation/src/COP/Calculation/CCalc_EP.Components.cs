/*
 * Part of an end-plate joint calculation class. It builds a cached, sorted list of helper elements
 * that mixes column stiffeners with bolt-row entries. It also exposes the shear, compression and
 * haunch component results through properties that only this class can assign. Setting a new bolt
 * pattern discards both row-position lists before handing the pattern to the base class.
 */
using System;
using System.Collections.Generic;
using RALDATIA.Eurocode.Components;
using static RALDATIA.Eurocode.ECModel;

namespace COP.Calculation
{
    public partial class CCalc_EP : CCalc_EPJoint
    {
        #region Property

        /// <summary>
        /// Built on first read and cached in helperElements; later reads return the same list for
        /// as long as that field stays non-null.
        /// </summary>
        private List<CBoltRow.HelperElement> HelperElements
        {
            get
            {
                if (helperElements == null)
                {
                    helperElements = new List<CBoltRow.HelperElement>();
                    // Must run before the loop below, which reads each stiffener's Leverarm.
                    AssignStiffenerPositions();

                    foreach (ColumnStiffener columnStiffener in ColumnStiffeners)
                    {
                        // Any type other than a diagonal stiffener, transverse ones included, is
                        // mapped to the intermediate helper type.
                        StiffenerType aStiffenerType = (columnStiffener.Type == EStiffType.Diagonal) ? StiffenerType.DiagonalStiffener : StiffenerType.IntermediateStiffener;
                        // Transverse (full-size horizontal) stiffeners get a_s of 0; every other type
                        // passes its web weld a_w.
                        double a_s = (columnStiffener.Type == EStiffType.HorizontalFullSize) ? 0 : columnStiffener.a_w;
                        // The position passed is the stiffener's Leverarm minus its Z, so it
                        // depends on AssignStiffenerPositions having run above.
                        helperElements.Add(new CBoltRow.HelperElement_Stiffener(
                                    columnStiffener.ParentBoltRow,
                                    aStiffenerType,
                                    columnStiffener.l,
                                    a_s,
                                    columnStiffener.t,
                                    columnStiffener.Leverarm - columnStiffener.Z,
                                    columnStiffener.b
                            ));
                    }

                    // Half the flange outstand, (SectionWidth - WebThickness) / 2, minus 0.8 times
                    // the fillet size. The fillet is sqrt(2)·a_c for welded sections and
                    // RootRadius otherwise. Example: width 300, web 11, rolled with radius 27
                    // gives 144.5 − 21.6 = 122.9; welded with a_c 5 gives 144.5 − 5.66 ≈ 138.84.
                    // SuppMember_Section must be a CIH_Section or the cast throws.
                    double cStiffenerExt = (SectionWidth - WebThickness) / 2 - 0.8 * (((CIH_Section)SuppMember_Section).IsWelded ? Math.Sqrt(2) * a_c : RootRadius);
                    // Takes every second entry of h_z, starting at the index from BoltRow2. For
                    // example, start 1 with six entries adds 1, 3 and 5. If the start is at or
                    // beyond h_z.Length, no bolt elements are added.
                    for (int c_i = EndPlateValues.BoltRow2(this); c_i < h_z.Length; c_i += 2)
                    {
                        helperElements.Add(new CBoltRow.HelperElement_Bolts(h_z[c_i], cStiffenerExt));
                    }
                    // Sorts with the elements' default comparison, so stiffener and bolt entries
                    // end up interleaved in that order rather than stiffeners first.
                    helperElements.Sort();
                }


                return helperElements;
            }
        }

        /// <summary>
        /// The int-keyed results can only be replaced from inside this class; callers still get the
        /// live dictionary and can change its contents.
        /// </summary>
        public Dictionary<int, ColumnWebInShear> ColumnWebInShear
        {
            get { return columnWebInShear; }
            private set { columnWebInShear = value; }
        }

        public Dictionary<int, List<ColumnWebInCompression>> ColumnWebInCompression
        {
            get { return columnWebInCompression; }
            private set { columnWebInCompression = value; }
        }

        public CBeamFlangeAndWebInCompression_Cpnt BeamFlangeAndWebInCompression__1_lower
        {
            get { return beamFlangeAndWebInCompression1Lower; }
            private set { beamFlangeAndWebInCompression1Lower = value; }
        }

        public CBeamFlangeAndWebInCompression_Cpnt BeamFlangeAndWebInCompression__1_upper
        {
            get { return beamFlangeAndWebInCompression1Upper; }
            private set { beamFlangeAndWebInCompression1Upper = value; }
        }

        public CBeamFlangeAndWebInCompression_Cpnt BeamFlangeAndWebInCompression__2_lower
        {
            get { return beamFlangeAndWebInCompression2Lower; }
            private set { beamFlangeAndWebInCompression2Lower = value; }
        }

        public CBeamFlangeAndWebInCompression_Cpnt BeamFlangeAndWebInCompression__2_upper
        {
            get { return beamFlangeAndWebInCompression2Upper; }
            private set { beamFlangeAndWebInCompression2Upper = value; }
        }

        /// <summary>
        /// The four haunch properties map in order 1_lower, 1_upper, 2_lower and 2_upper to the
        /// backing fields haunchFlangeCompression1 to haunchFlangeCompression4.
        /// </summary>
        public CHaunchFlangeInCompression_Cpnt HaunchFlangeInCompression__1_lower
        {
            get { return haunchFlangeCompression1; }
            private set { haunchFlangeCompression1 = value; }
        }

        public CHaunchFlangeInCompression_Cpnt HaunchFlangeInCompression__1_upper
        {
            get { return haunchFlangeCompression2; }
            private set { haunchFlangeCompression2 = value; }
        }

        public CHaunchFlangeInCompression_Cpnt HaunchFlangeInCompression__2_lower
        {
            get { return haunchFlangeCompression3; }
            private set { haunchFlangeCompression3 = value; }
        }

        public CHaunchFlangeInCompression_Cpnt HaunchFlangeInCompression__2_upper
        {
            get { return haunchFlangeCompression4; }
            private set { haunchFlangeCompression4 = value; }
        }

        /// <summary>
        /// Beam-web results reuse the ColumnWebInCompression type and follow the same __1/__2 and
        /// lower/upper pairing as the flange properties above.
        /// </summary>
        public ColumnWebInCompression BeamWebInCompression__1_lower
        {
            get { return beamWebInCompression1Lower; }
            private set { beamWebInCompression1Lower = value; }
        }

        public ColumnWebInCompression BeamWebInCompression__1_upper
        {
            get { return beamWebInCompression1Upper; }
            private set { beamWebInCompression1Upper = value; }
        }

        public ColumnWebInCompression BeamWebInCompression__2_lower
        {
            get { return beamWebInCompression2Lower; }
            private set { beamWebInCompression2Lower = value; }
        }

        public ColumnWebInCompression BeamWebInCompression__2_upper
        {
            get { return beamWebInCompression2Upper; }
            private set { beamWebInCompression2Upper = value; }
        }

        /// <summary>
        /// There is one compression-component list for each of the __1 and __2 sides, matching the
        /// suffixes on the properties above.
        /// </summary>
        public List<ICompressionComponent> CompressionComponents__1
        {
            get { return compressionComponents1; }
            private set { compressionComponents1 = value; }
        }

        public List<ICompressionComponent> CompressionComponents__2
        {
            get { return compressionComponents2; }
            private set { compressionComponents2 = value; }
        }


        #endregion
        #region Common functions

        /// <summary>
        /// Both row-position lists are nulled before the base call, so positions computed for the
        /// previous pattern are not kept once the new pattern is applied.
        /// </summary>
        public override void SetData_BoltPattern(CBoltPattern aBoltPattern, double e_bp, bool isReverse = false)
        {
            RowPositions1 = null;
            RowPositions2 = null;
            base.SetData_BoltPattern(aBoltPattern, e_bp, isReverse);
        }

        #endregion
    }
}
