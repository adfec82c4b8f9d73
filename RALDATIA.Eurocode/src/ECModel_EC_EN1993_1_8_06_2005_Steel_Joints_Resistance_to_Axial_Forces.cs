/*
 * Computes bolt-row geometry for steel joint calculations. A static method gives a closed-form
 * effective length from plate dimensions. The n2 property gives the bolt count of a row. A private
 * static method builds coordinate arrays chosen by row layout, pattern form and column count.
 * CBoltRow is partial, and its properties here only wrap backing fields such as ReservedValueA,
 * ReservedFlagA and BoltSpacingLeft with private setters, so only CBoltRow's own code can change
 * them. Coefficients are read from NumericConstants by key, and the maths and predicates go
 * through helper delegates.
 */
using System.Linq;
using Singletons;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// Static class provinding Eurocode calculations and models
    /// </summary>
    public static partial class ECModel
    {
        /// <summary>
        /// Klasa sa svim podacima i potrebnim proracunima oko proracuna redova zavrtnja
        /// </summary>
        public partial class CBoltRow
        {
            /// <summary>
            /// Static and stateless, so it depends only on its five arguments. m_2 and e_2 enter
            /// the result only through diagonal. s_1, m_1 and e_1 appear in every term.
            /// </summary>
            public static double Calculation_leff_i(double s_1, double m_1, double m_2, double e_1, double e_2)
            {
                // diagonal is InstanceHolder141 applied to the sum of squares of (m_1 + e_1) and
                // (m_2 + e_2). For m_1 = 30, e_1 = 40, m_2 = 20 and e_2 = 25, that sum is 4900 +
                // 2025 = 6925. The same value is reused in both a and the final expression, so it
                // is computed once.
                double diagonal = InstanceHolder141.Invoke((m_1 + e_1) * (m_1 + e_1) + (m_2 + e_2) * (m_2 + e_2));

                // a is an intermediate length that feeds the return expression three times: once
                // squared, once linearly and once inside (a + e_1). m_1 is a divisor here, so m_1
                // = 0 gives an infinite or NaN a under double arithmetic rather than an exception.
                double a = NumericConstants.GetDouble(17180) / (NumericConstants.GetDouble(17188) * m_1)
                           * (NumericConstants.GetDouble(17196) * e_1 * s_1
                              + InstanceHolder141.Invoke(NumericConstants.GetDouble(17204) * e_1 * e_1 * s_1 * s_1
                                                         + NumericConstants.GetDouble(17212) * m_1 * e_1 * s_1 * s_1
                                                         + NumericConstants.GetDouble(17220) * m_1 * m_1 * e_1 * e_1
                                                         + NumericConstants.GetDouble(17228) * e_1 * m_1 * m_1 * m_1
                                                         + NumericConstants.GetDouble(17236) * m_1 * e_1 * (m_1 - s_1) * InstanceHolder141.Invoke(NumericConstants.GetDouble(17244)) * diagonal));

                // The numerator combines the e_1, s_1, m_1 and a terms with a diagonal term. The
                // denominator scales (m_1 * a + e_1 * s_1). If that sum is zero, the double
                // division returns infinity or NaN, and callers receive it unchecked.
                return (NumericConstants.GetDouble(17252) * m_1 * e_1 * e_1
                        + NumericConstants.GetDouble(17260) * m_1 * a * a
                        + NumericConstants.GetDouble(17268) * s_1 * m_1 * a
                        + NumericConstants.GetDouble(17276) * e_1 * s_1 * s_1
                        + NumericConstants.GetDouble(17284) * e_1 * m_1 * m_1
                        + m_1 * (a + e_1) * InstanceHolder141.Invoke(NumericConstants.GetDouble(17292)) * diagonal)
                       / (NumericConstants.GetDouble(17300) * (m_1 * a + e_1 * s_1));
            }

            //   Effective length of external RHS
            public double L_eff1_Ext_RHS_Group
            {
                // Group and single-bolt effective lengths share no storage: each of the four
                // properties has its own backing field.
                get { return ReservedValueA; }
                private set { ReservedValueA = value; }
            }
            public double L_eff2_Ext_RHS_Group
            {
                get { return ReservedValueB; }
                private set { ReservedValueB = value; }
            }
            public double L_eff1_Ext_RHS  // for single bolt effective length
            {
                get { return ReservedValueC; }
                private set { ReservedValueC = value; }
            }
            public double L_eff2_Ext_RHS
            {
                get { return ReservedValueD; }
                private set { ReservedValueD = value; }
            }

            /// <summary>
            /// The two corner flags are independent fields, so a row can be marked adjacent on both
            /// sides at once.
            /// </summary>
            public bool IsAdjacentToLeft_CornerBolt
            {
                get { return ReservedFlagA; }
                private set { ReservedFlagA = value; }
            }
            public bool IsAdjacentToRight_CornerBolt
            {
                get { return ReservedFlagB; }
                private set { ReservedFlagB = value; }
            }

            /// <summary>
            /// Ukoliko je RHS profil vraca TRUE
            /// </summary>
            public bool Is_RHS
            {
                get { return ReservedFlagC; }
                private set { ReservedFlagC = value; }
            }
            public bool IsCalculationNormalForce
            {
                get { return ReservedFlagD; }
                private set { ReservedFlagD = value; }
            }
            public bool IsHorizontalRow
            {
                get { return ReservedFlagE; }
                private set { ReservedFlagE = value; }
            }


            /// <summary>
            /// m_x and m read BoltSpacingLeft and BoltSpacingRight respectively. Search by both the
            /// property name and the field name when tracing where these values are set.
            /// </summary>
            public double m_x
            {
                get { return BoltSpacingLeft; }
                private set { BoltSpacingLeft = value; }
            }
            public double m
            {
                get { return BoltSpacingRight; }
                private set { BoltSpacingRight = value; }
            }
            /// <summary>
            /// Odstojanje druge rupe u nizu gde su dve rupe i osnovnog tipa RHS
            /// </summary>
            public double p_2
            {
                // p_2 is stored in StiffenerLengthLeft and e_2 in StiffenerLengthRight, so the
                // left/right field names do not match the property names.
                get { return StiffenerLengthLeft; }
                private set { StiffenerLengthLeft = value; }
            }
            /// <summary>
            /// Odstojanje zavrsetka ploce
            /// </summary>
            public double e_2
            {
                get { return StiffenerLengthRight; }
                private set { StiffenerLengthRight = value; }
            }
            /// <summary>
            /// Rastojanje krajnjeg zavrtnja do plotne, ukoliko je zavrtanj tipa spoja sa ukruzenjem post ne dobija kaj se racuna od poslednjeg zavrtnja do kraja elementa odnosno zadate ivice koja ga zavrsava
            /// </summary>
            public double e_x
            {
                // e_x shares the naming pattern of the other wrappers but reads CornerLengthLeft;
                // no right-hand counterpart is exposed here.
                get { return CornerLengthLeft; }
                private set { CornerLengthLeft = value; }
            }
            /// <summary>
            /// Za redove ukupnog broja vijaka sa ukupno dva vijka, info da li vijak dobija 
            /// udeo iznad od prethodnih vijaka opterećenja - oblika nije poprecna sila
            /// </summary>
            public bool HasBoltAbove
            {
                get { return ReservedFlagF; }
                private set { ReservedFlagF = value; }
            }
            /// <summary>
            /// Potebno za proracun Ip_RHS_top_bot koeficijenta
            /// </summary>
            public bool IsExternal
            {
                get { return ReservedFlagG; }
                private set { ReservedFlagG = value; }
            }
            /// <summary>
            /// Proracun RAZMAKA zavrtnja sa zadatim zavrtnjem gde se pominje ova promenljiva
            /// </summary>
            public bool IsWithGusset
            {
                get { return ReservedFlagH; }
                private set { ReservedFlagH = value; }
            }

            /// <summary>
            /// Stvarni broj zavrtanja u redu
            /// </summary>
            public int n2
            {
                get
                {
                    // The checks run in a fixed order. SingletonHolder39 is tested first,
                    // SingletonHolder0912 only when it passes, and RhsRowCount is reached only
                    // when both pass.
                    if (!SingletonHolder39.Invoke(this))
                    {
                        // With the first predicate false, the count depends only on whether
                        // BoltRowColCount is One.
                        if (BoltRowColCount != CBoltRow.EBoltRowColCount.One)
                            return NumericConstants.GetInt(17308);
                        return NumericConstants.GetInt(17312);
                    }

                    if (!SingletonHolder0912.Invoke(this))
                    {
                        // SingletonHolder017 is consulted only on this branch and selects between
                        // two fixed counts.
                        if (!SingletonHolder017.Invoke(this))
                            return NumericConstants.GetInt(17316);
                        return NumericConstants.GetInt(17320);
                    }

                    // Only this path returns a stored row count instead of a constant.
                    return RhsRowCount;
                }
            }

            /// <summary>
            /// Obradjuje za razlicite zavrtnje novu promenljivu koja predstavlja proracunski razmak jezgra, razdaljinu do zadate spoljbase ploce
            /// otli broj vtanchara je jednak 1 ili 2
            /// </summary>
            /// <param name="pz">pz</param>
            /// <param name="e1z">e1z</param>
            /// <param name="e2z">e2z</param>
            /// <param name="p2z">p2z</param>
            /// <param name="t2z">t2z</param>
            /// <param name="bz">bz</param>
            private static double[] ComputeRowCoordinates(
                CBoltRow.RowLayoutKind rowLayout,
                CBoltRow.EPatternForm patternForm,
                CBoltRow.EBoltRowColCount rowColCount,
                double pz,
                double e1z,
                double e2z,
                double p2z,
                double t2z,
                double bz,
                bool useEndDistance,
                bool hasAdjacentBolt = false,
                bool isLimited = false,
                double limitLength = double.NaN)
            {
                // a is the edge distance used later. It is e2z for a single column, and e2z + p2z
                // otherwise: e2z = 40 and p2z = 60 give a = 100 for two columns and 40 for one.
                double a = (rowColCount == CBoltRow.EBoltRowColCount.One) ? e2z : e2z + p2z;
                // When ServiceHolder15 returns true for a, a is replaced by the fixed value 5
                // before any branch uses it.
                if (ServiceHolder15.Invoke(a))
                {
                    a = 5;
                }

                // The result is chosen first by layout and then by pattern form. Array lengths
                // differ by branch, so callers must not assume a fixed size.
                switch (rowLayout)
                {
                    case CBoltRow.RowLayoutKind.SingleRow:
                        switch (patternForm)
                        {
                            case CBoltRow.EPatternForm.Symetrical:
                                // For one column the pair is {0, 4pz}: pz = 50 gives {0, 200}. For
                                // two columns, pz = 50 and p2z = 30 give {0, 130, 100}.
                                if (rowColCount == CBoltRow.EBoltRowColCount.One)
                                    return new double[] { 0, 4 * pz };
                                else
                                    return new double[] { 0, 2 * pz + p2z, 2 * pz };
                            case CBoltRow.EPatternForm.Default:
                                {
                                    double b;
                                    // Get_Alpha returns a coefficient and also sets b through its
                                    // out parameter. b is used only when useEndDistance is true.
                                    double a1 = EN1993_1_8.Get_Alpha(pz, e1z, a, out b);
                                    // The result has a single element. If Get_Alpha returned 6
                                    // with pz = 50, a = 40 and useEndDistance false, it is 300 -
                                    // (75 + 80) = 145.
                                    return new double[] { a1 * pz - (1.5 * pz + 2.0 * (useEndDistance ? b : a)) };
                                }
                        }
                        break;

                    case CBoltRow.RowLayoutKind.DoubleRow:
                        switch (patternForm)
                        {
                            case CBoltRow.EPatternForm.Symetrical:
                                // Recurses with a layout taken from a constant and fixed values in
                                // place of t2z, bz, isLimited and limitLength. The caller's t2z,
                                // bz, isLimited and limitLength are therefore ignored here.
                                return ComputeRowCoordinates((CBoltRow.RowLayoutKind)NumericConstants.GetInt(17408), patternForm, rowColCount, pz,
                                                            e1z, e2z, p2z,
                                                            NumericConstants.GetDouble(17412), NumericConstants.GetDouble(17420),
                                                            useEndDistance, hasAdjacentBolt,
                                                            NumericConstants.GetInt(17428) != 0,
                                                            NumericConstants.GetDouble(17432));
                            case CBoltRow.EPatternForm.Default:
                                {
                                    // Only one slot is filled, a weighted sum of pz and a; any
                                    // other slots keep the value DoubleArrayFactory gives them.
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17440));
                                    result[NumericConstants.GetInt(17444)] = NumericConstants.GetDouble(17448) * pz + NumericConstants.GetDouble(17456) * a;
                                    return result;
                                }
                        }
                        break;

                    case CBoltRow.RowLayoutKind.Staggered:
                        switch (patternForm)
                        {
                            case CBoltRow.EPatternForm.Symetrical:
                                // For one column, only bz is written into a constant-length array.
                                if (rowColCount == CBoltRow.EBoltRowColCount.One)
                                {
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17468));
                                    result[NumericConstants.GetInt(17472)] = bz;
                                    return result;
                                }
                                else if (hasAdjacentBolt)
                                    return new double[] { bz, 2 * pz + bz };
                                else
                                    return new double[] { bz, 2 * bz };
                            case CBoltRow.EPatternForm.Default:
                                {
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17516));
                                    result[NumericConstants.GetInt(17520)] = NumericConstants.GetDouble(17524) * bz;
                                    return result;
                                }
                        }
                        break;

                    case CBoltRow.RowLayoutKind.Grid:
                        switch (patternForm)
                        {
                            case CBoltRow.EPatternForm.Symetrical:
                                // Grid is the only layout that reads t2z. Each slot gets what
                                // SingletonHolder0012.Max returns for a t2z multiple and a
                                // pz-based length.
                                if (rowColCount == CBoltRow.EBoltRowColCount.One)
                                {
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17536));
                                    result[NumericConstants.GetInt(17540)] = SingletonHolder0012.Max(NumericConstants.GetDouble(17544) * t2z, NumericConstants.GetDouble(17552) * pz);
                                    return result;
                                }
                                else
                                {
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17560));
                                    // For two columns, p2z is added only to the first slot's pz
                                    // term; the second slot uses pz alone.
                                    result[NumericConstants.GetInt(17564)] = SingletonHolder0012.Max(NumericConstants.GetDouble(17568) * t2z, NumericConstants.GetDouble(17576) * pz + p2z);
                                    result[NumericConstants.GetInt(17584)] = SingletonHolder0012.Max(NumericConstants.GetDouble(17588) * t2z, NumericConstants.GetDouble(17596) * pz);
                                    return result;
                                }
                            case CBoltRow.EPatternForm.Default:
                                // isLimited and limitLength are read only on this branch.
                                // limitLength defaults to NaN, so isLimited true with no length
                                // puts NaN among the candidates.
                                if (isLimited)
                                {
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17604));
                                    int index = NumericConstants.GetInt(17608);
                                    // The three candidates are t2z, a pz-and-a combination and
                                    // limitLength, and InstanceHolder054 reduces them to one
                                    // value.
                                    double[] candidates = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17612));
                                    candidates[NumericConstants.GetInt(17616)] = t2z;
                                    candidates[NumericConstants.GetInt(17620)] = NumericConstants.GetDouble(17624) * pz + NumericConstants.GetDouble(17632) * a;
                                    candidates[NumericConstants.GetInt(17640)] = limitLength;
                                    result[index] = InstanceHolder054.Invoke(candidates);
                                    return result;
                                }
                                else
                                {
                                    // Without a limit, only t2z and the pz-and-a combination are
                                    // passed to SingletonHolder0012.Max, so limitLength is
                                    // ignored.
                                    double[] result = DoubleArrayFactory.CreateArray(NumericConstants.GetInt(17644));
                                    result[NumericConstants.GetInt(17648)] = SingletonHolder0012.Max(t2z, NumericConstants.GetDouble(17652) * pz + NumericConstants.GetDouble(17660) * a);
                                    return result;
                                }
                        }
                        break;
                }
                // Any layout or pattern value not matched by the cases above falls through the
                // breaks and returns {0, 0} instead of throwing.
                return new double[] { 0, 0 };
            }
        }

    }

}
