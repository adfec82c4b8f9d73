/*
 * Holds the geometry and material data of an end-plate joint: head plate, welds, bolt pattern and
 * a possible second end plate, with haunch and gusset variants. Scalar distances such as u1, u1n,
 * e1 and e1n are recomputed from helper lookups on every read. The e2 arrays, row positions and
 * BoltSpacings2 are built on first read and then cached in fields. Once a cache field is filled it
 * is returned unchanged, so its inputs must be set before the first read. The constructor seeds p2
 * and alternativeMethod from ConstantTable and creates four empty int-keyed dictionaries.
 */
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using RALDATIA;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using App.Joints;

using COP;

namespace COP.Calculation
{
        public abstract partial class CCalc_EPJoint : CCalc_FrameJoint
        {            
            /// <summary>
            /// The base constructor receives all arguments and runs first; only then are the
            /// ConstantTable-driven defaults and the dictionaries set up.
            /// </summary>
            internal CCalc_EPJoint(
                string sSheetPath,
                string prefix,
                string sLanguage,
                List<Message> arrMessages,
                RALDATIA.Library.Messages.CMessages messages)
                : base(sSheetPath, prefix, sLanguage, arrMessages, messages)
            {
                this.p2 = ConstantTable.GetDouble(40660);
                // Any nonzero integer from the table turns the alternative method on; only zero
                // leaves it off.
                this.alternativeMethod = ConstantTable.GetInt(40668) != 0;
                // All four dictionaries start empty, so lookups on them need the key to have been
                // added first.
                requiredFlangeAreas = new Dictionary<int, double>();
                requiredWebAreas = new Dictionary<int, double>();
                requiredFlangeAreasBeam2 = new Dictionary<int, double>();
                requiredWebAreasBeam2 = new Dictionary<int, double>();
            }

            #region HEAD PLATE
            public RALDATIA.Eurocode.ECModel.CRect_Section Plate_Section { get; private set; }

            protected Bitmap EPBitmap;

            public double b_pl { get; private set; }

            public double h_pl { get; private set; }
            public double t_pl { get; private set; }

            public double f_y_pl { get; private set; }
            public double f_u_pl { get; private set; }

            public double e_pl { get; private set; }
            /// <summary>
            /// Recomputed on each read as the first two lookups added together minus the third, so
            /// it follows any change in those inputs.
            /// </summary>
            private double EdgeOffset => FrameReaderA.Get(this) + ConfigCache.Get(this) - SingletonHolder652.Get(this);

            public RALDATIA.Eurocode.ECModel.CWeld FlangeWeld { get; private set; }
            public RALDATIA.Eurocode.ECModel.CWeld WebWeld { get; private set; }
            /// <summary>
            /// Derived on every read by passing a lookup result through InstanceHolder0102; a_w
            /// does the same with a different lookup.
            /// </summary>
            public double a_f => InstanceHolder0102.Invoke(SingletonHolder0852.Get(this));
            public double a_w => InstanceHolder0102.Invoke(SingletonHolder0722.Get(this));

            public bool CompBearing { get; private set; }

            /// <summary>
            /// Second end plate counterparts of the head plate data. PlateEdgeDistance2,
            /// PlateHeight2 and PlateWidth2 feed the EP2 distances and e2s__EP2 below.
            /// </summary>
            protected RALDATIA.Eurocode.ECModel.CRect_Section Plate_Section__EP2;
            protected double PlateWidth2;
            protected double PlateHeight2;
            protected double t_pl__EP2 { get; private set; }
            protected double PlateYieldStrength2;
            protected double PlateUltimateStrength2;
            protected double PlateEdgeDistance2;
            #endregion

            #region UPPER HAUNCH
            public RALDATIA.Eurocode.ECModel.CWeld FlangeWeld__beam2 { get; private set; }
            public RALDATIA.Eurocode.ECModel.CWeld WebWeld__beam2 { get; private set; }
            /// <summary>
            /// If the lookup returns null, a ConstantTable value is used instead, so
            /// InstanceHolder0102 is never given null. The lookup is called twice, once for the
            /// test and once for the value.
            /// </summary>
            public double a_f__beam2 => EventResolver.Get(this) != null ? InstanceHolder0102.Invoke(EventResolver.Get(this)) : ConstantTable.GetDouble(38552);
            public double a_w__beam2 => FrameReaderC.Get(this) != null ? InstanceHolder0102.Invoke(FrameReaderC.Get(this)) : ConstantTable.GetDouble(38560);
            #endregion

            #region BOLTS

            public RALDATIA.Eurocode.ECModel.CBoltPattern BoltPattern { get; private set; }

            protected double[] BoltPitches;
            protected double Area;
            protected double TensileStressArea;
            protected double BoltRowStiffness;
            protected double BoltMomentArm;
            protected double WebHeight;
            protected double n_Washer;
            protected RALDATIA.Eurocode.ECModel.CBoltRow.EBoltRowColCount BoltCount;

            /// <summary>
            /// Picks one of two table integers, depending only on whether BoltCount is One.
            /// </summary>
            public int BoltColumnCount => this.BoltCount != RALDATIA.Eurocode.ECModel.CBoltRow.EBoltRowColCount.One ? ConstantTable.GetInt(38568) : ConstantTable.GetInt(38572);

            /// <summary>
            /// The pitch array holds the gaps between rows, so n pitches give a row count of n plus
            /// a table integer.
            /// </summary>
            public int BoltRowCount => (int)DoubleLengthReader.GetLength(this.BoltPitches) + ConstantTable.GetInt(38576);

            public int BoltRowTotal => SingletonHolder141.Get(InstanceHolder0532.Invoke(ComponentNameProvider.Get(this)));


            public double e_bp { get; private set; }

            public double p2 { get; private set; }
            public double p3 { get; private set; }

            /// <summary> Bolt and hole diameter of the bolt pattern. </summary>
            public double d { get; private set; }
            public double d_0 { get; private set; }

            /// <summary>
            /// Backing store for BoltSpacings2; it stays null until the first read.
            /// </summary>
            protected double[] _p2s;

            public double[] BoltSpacings2
            {
                get
                {
                    if (_p2s == null)
                    {
                        // Each value from the created array is mapped through ComputeCapacity.
                        _p2s = DoubleArrayFactory.Create(SingletonHolder0272.Get(this)).Select<double, double>(ComputeCapacity).ToArray();

                        // The loop bound is re-read from InstanceHolder0532 on every pass. The
                        // same index addresses both arrays, so _p2s must be at least as long as
                        // that int array or the write throws.
                        for (int i = ConstantTable.GetInt(38580); i < (int)IntArrayLength.GetLength(InstanceHolder0532.Invoke(ComponentNameProvider.Get(this))); i += ConstantTable.GetInt(38596)){
                            // Wherever the int array holds the marker value, the spacing is
                            // overwritten with a fixed table value, replacing the computed one.
                            if (InstanceHolder0532.Invoke(ComponentNameProvider.Get(this))[i] == ConstantTable.GetInt(38584))
                                _p2s[i] = ConstantTable.GetDouble(38588);
                        }
                    }

                    return _p2s;
                }
            }

            public double BasePlateWidthValue { get; private set; }

            public double f_y_bp { get; private set; }
            public double f_u_bp { get; private set; }

            public bool alternativeMethod { get; private set; }
            #endregion

            #region COMMON PARAMETERS

            private double[] e2sEP1Cache;
            private double[] e2sEP2Cache;
            protected double[] _e2s__COL;
            protected double[] RowPositions1;
            protected double[] RowPositions2;
            private Dictionary<int, double> requiredFlangeAreas;
            private Dictionary<int, double> requiredWebAreas;
            private Dictionary<int, double> requiredFlangeAreasBeam2;
            private Dictionary<int, double> requiredWebAreasBeam2;

            /// <summary>
            /// Starts from the negated lookup and subtracts the upper haunch height when that flag
            /// is set, otherwise a table value.
            /// </summary>
            public double u1__EP1
            {
                get
                {
                    var u1__ColFlange = -FrameReaderA.Get(this);
                    var u1__UpperHaunch = SingletonHolder016.Get(this) ? h__UpperHaunch__1 : ConstantTable.GetDouble(38600);
                    return u1__ColFlange - u1__UpperHaunch;
                }
            }

            public double u1n__EP1
            {
                get
                {
                    // Same pattern as EdgeOffset but with FrameReaderB in place of FrameReaderA.
                    var u1n__ColFlg_EP = ConfigCache.Get(this) - FrameReaderB.Get(this) - SingletonHolder652.Get(this);
                    // A lower haunch and an upper haunch each reduce the result independently;
                    // both may apply at once.
                    var u1n_LowerHaunch = this.Is_LowerHaunch__1 ? StorageLoader.Get(this) : ConstantTable.GetDouble(38608);
                    var u1n_UpperHaunch = SingletonHolder016.Get(this) ? h__UpperHaunch__1 : ConstantTable.GetDouble(38616);
                    return u1n__ColFlg_EP - u1n_LowerHaunch - u1n_UpperHaunch;
                }
            }

            public double u1__EP1_withGusset
            {
                get
                {
                    double a1 = -FrameReaderA.Get(this);
                    // Unlike u1__EP1, an upper gusset alone also triggers subtraction of
                    // h__UpperHaunch__1, so gussets share the haunch height field.
                    double b1 = SingletonHolder016.Get(this) || this.Is_UpperGusset__1 ? this.h__UpperHaunch__1 : ConstantTable.GetDouble(38624);
                    return a1 - b1;
                }
            }

            public double u1n__EP1_withGusset
            {
                get
                {
                    // Uses PhysicsMonitor where u1n__EP1 uses FrameReaderB, so the two results can
                    // differ even with no gusset present.
                    double r_col = ConfigCache.Get(this) - PhysicsMonitor.Get(this) - SingletonHolder652.Get(this);

                    // A lower haunch or lower gusset both use the StorageLoader value.
                    double r_LowerHaunchOrGusset = this.Is_LowerHaunch__1 || this.Is_LowerGusset__1
                        ? StorageLoader.Get(this)
                        : ConstantTable.GetDouble(38632);

                    double r_UpperHaunchOrGusset = SingletonHolder016.Get(this) || this.Is_UpperGusset__1
                        ? this.h__UpperHaunch__1
                        : ConstantTable.GetDouble(38640);

                    return r_col
                        - r_LowerHaunchOrGusset
                        - r_UpperHaunchOrGusset;
                }
            }

            protected double e1__EP1
            {
                get
                {
                    return SingletonHolder073.Get(this);
                }
            }

            protected double e1n__EP1
            {
                get
                {
                    // Measured from the ConfigCache value downward, minus a lookup and a value
                    // derived from the component name.
                    return ConfigCache.Get(this) - SingletonHolder422.Get(this) - HollowSlot.Invoke(ComponentNameProvider.Get(this));
                }
            }


            protected double[] e2s__EP1
            {
                get
                {
                    // Computed once from plate width, two lookups and the component's int array,
                    // then cached in e2sEP1Cache.
                    if (e2sEP1Cache == null)
                        e2sEP1Cache = PhysicsTracker.Get(InstanceHolder089.Get(this), InstanceHolder090.Get(this), SingletonHolder29.Get(this), InstanceHolder0532.Invoke(ComponentNameProvider.Get(this)));
                    return e2sEP1Cache;
                }
            }

            #endregion

            #region EXTENDED ENDPLATE 2

            protected double u1__EP2
            {
                get
                {
                    // Mirrors u1__EP1, but for the second plate, starting from the negated
                    // PlateEdgeDistance2.
                    double a1 = -this.PlateEdgeDistance2;
                    double b1 = this.Is_UpperHaunch__2 ? this.h__UpperHaunch__2 : ConstantTable.GetDouble(38648);
                    return a1 - b1;
                }
            }

            protected double u1n__EP2
            {
                get
                {
                    // Mirrors u1n__EP1 for the second plate, based on PlateHeight2 instead of the
                    // ConfigCache value.
                    double a = PlateHeight2 - SingletonHolder0552.Get(this) - AudioHolder.Get(this);
                    double b = Is_LowerHaunch__2 ? h__LowerHaunch__2 : ConstantTable.GetDouble(38656);
                    double c = Is_UpperHaunch__2 ? this.h__UpperHaunch__2 : ConstantTable.GetDouble(38664);
                    return a - b - c;
                }
            }

            protected double u1__EP2_withGusset
            {
                get
                {
                    double a1 = -this.PlateEdgeDistance2;
                    // As with EP1, an upper gusset reuses h__UpperHaunch__2.
                    double b1 = this.Is_UpperHaunch__2 || this.Is_UpperGusset__2 ? this.h__UpperHaunch__2 : ConstantTable.GetDouble(38672);
                    return a1 - b1;
                }
            }

            protected double u1n__EP2_withGusset
            {
                get
                {
                    double a = PlateHeight2 - SingletonHolder0552.Get(this) - AudioHolder.Get(this);
                    // Lower gusset and lower haunch share h__LowerHaunch__2, matching the EP1
                    // gusset variant.
                    double lowerHaunchOrGusset = Is_LowerHaunch__2 || Is_LowerGusset__2 ? h__LowerHaunch__2 : ConstantTable.GetDouble(38680);
                    double upperHaunchOrGusset = Is_UpperHaunch__2 || Is_UpperGusset__2 ? this.h__UpperHaunch__2 : ConstantTable.GetDouble(38688);
                    return a - lowerHaunchOrGusset - upperHaunchOrGusset;
                }
            }


            protected double e1n__EP2
            {
                get
                {

                    // Same form as e1n__EP1 but starting from PlateHeight2 and a second-plate
                    // lookup.
                    return this.PlateHeight2 - SingletonHolder192.Get(this) - HollowSlot.Invoke(ComponentNameProvider.Get(this));

                }
            }

            protected double e1__EP2
            {
                get
                {
                    // Mixes first-plate lookups with PlateEdgeDistance2, tying the second plate's
                    // position to the first.
                    return FrameReaderA.Get(this) + SingletonHolder422.Get(this) - (SingletonHolder1392.Get(this) + this.PlateEdgeDistance2);
                }
            }

            protected double[] e2s__EP2
            {
                get
                {
                    // Same helper as e2s__EP1, but with PlateWidth2 as the width argument, cached
                    // separately in e2sEP2Cache.
                    if (e2sEP2Cache == null)
                        e2sEP2Cache = PhysicsTracker.Get(this.PlateWidth2, InstanceHolder090.Get(this), SingletonHolder29.Get(this), InstanceHolder0532.Invoke(ComponentNameProvider.Get(this)));
                    return e2sEP2Cache;
                }
            }

            /// <summary>
            /// When the flag is false, the offset is a fixed table value. Otherwise it is a lookup
            /// minus the product of two others.
            /// </summary>
            protected double delta_ColTop_Beam1Top => SingletonHolder1303.Get(this) ? EdgeDistanceReader.Get(this) - SpacingProvider.Get(this) * SingletonHolder0942.Get(SingletonHolder632.Get(this)) : ConstantTable.GetDouble(38696);

            #endregion

            #region EXTENDED ENDPLATE 1



            protected double[] e2s__COL
            {
                get
                {
                    // Cached like the other e2 arrays, but sized from SectionWidth, not from a
                    // plate width.
                    if (_e2s__COL == null)
                        _e2s__COL = PhysicsTracker.Get(this.SectionWidth, InstanceHolder090.Get(this), SingletonHolder29.Get(this), InstanceHolder0532.Invoke(ComponentNameProvider.Get(this)));
                    return _e2s__COL;
                }
            }


            #endregion
            protected double[] h_z__EP1
            {
                get
                {
                    // The null-coalescing assignment stores the result in RowPositions1, so later
                    // reads skip the computation. With a lower haunch, the fourth argument comes
                    // from SingletonHolder027 instead of FrameReaderE.
                    return RowPositions1 ?? (RowPositions1 = InstanceHolder0842.Get(
                  ConfigCache.Get(this),
                  SingletonHolder0962.Get(this),
                  SingletonHolder422.Get(this),
                  this.Is_LowerHaunch__1 ? SingletonHolder027.Get(this) : FrameReaderE.Get(this), this.BoltPitches));
                }
            }


            protected double[] h_z__EP2
            {
                get
                {
                    // Built only when the cast value matches the table integer. Otherwise null is
                    // stored, and since null fails the ?? test, the whole expression is evaluated
                    // again on every read.
                    return RowPositions2 ?? (RowPositions2 = ((int)InstanceHolder0742.Get(this) == ConstantTable.GetInt(38704) ? InstanceHolder0842.Get(this.PlateHeight2, HollowMarker.Get(this), SingletonHolder192.Get(this), this.Is_LowerHaunch__2 ? FrameReaderD.Get(this) : SingletonHolder41.Get(this), this.BoltPitches) : null));
                }
            }

            public double[] h_z
            {
                get
                {
                    // Returns the first array only when the cast value matches and its selected
                    // element is smaller than the chosen element of the second array. Equal values
                    // or any other case return the second array. Both getters may run twice.
                    if ((int)InstanceHolder0742.Get(this) == ConstantTable.GetInt(38708) && SingletonHolder078.Get(this)[ConstantTable.GetInt(38712)] < SingletonHolder79.Get(this)[ConstantTable.GetInt(38716)])
                        return SingletonHolder078.Get(this);
                    return SingletonHolder79.Get(this);
                }
            }
        }
}
