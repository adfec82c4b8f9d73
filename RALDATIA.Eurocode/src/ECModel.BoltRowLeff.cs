/*
 * Builds an array of candidate lengths for one bolt row. Each entry is a weighted sum of the row's
 * geometry: m, m_x, e_x, e_2, p_2, ExternalWidth, and the pitches and edge distances of its
 * neighbours. External rows compute their arrays inline, chosen by flange orientation, pattern
 * form, one or several bolt columns and, on a vertical flange, the rot flag. Internal rows call
 * ComputeRowCoordinates once for each neighbouring side, picking a layout kind from what lies next
 * to that side. They then merge the two side arrays with Union. Rows with both a left and a right
 * side use those two neighbours, and every other internal row uses its top and bottom neighbours.
 */
using System;
using System.Linq;
using RALDATIA.Units;
using Singletons;


namespace RALDATIA.Eurocode {
  public static partial class ECModel {

    public partial class CBoltRow {
      /// <summary>
      /// Each flag is read on only one path. rot matters only for external vertical flanges,
      /// asGroup_Left and asGroup_Right only for internal rows with both side neighbours, and
      /// asGroup_Top and asGroup_Bottom only on the internal top/bottom path. When omitted, rot and
      /// the left/right grouping default to off.
      /// </summary>
      public double[] L_eff(EPatternForm patternForm, bool asGroup_Top, bool asGroup_Bottom,
                            bool rot = false, bool asGroup_Left = false, bool asGroup_Right = false) {
        // External rows are computed entirely from the row's own members and never call
        // ComputeRowCoordinates. The else branch at the bottom handles internal rows.
        if (IsExternal) {
          if (!IsHorizontalRow) {//VERTICAL FLANGE
            if (patternForm == EPatternForm.rect) {
              // In the rect form, the single-column case uses no pitch term. Only p_2 separates
              // the multi-column candidates from these.
              if (BoltRowColCount == EBoltRowColCount.One) {
                // When rot is set, m and e_2 take the place of m_x and e_x. This lets the same
                // pattern be checked about the other axis.
                if (rot) {
                  // Indices and coefficients all come from NumericConstants. The code itself fixes
                  // only which terms appear: an m term plus an e_2 term, and a term in m alone.
                  double[] single = new double[NumericConstants.GetInt(17676)];
                  single[NumericConstants.GetInt(17680)] = NumericConstants.GetDouble(17684) * m + NumericConstants.GetDouble(17692) * e_2;
                  single[NumericConstants.GetInt(17700)] = NumericConstants.GetDouble(17704) * m;
                  return single;
                }
                // The non-rotated single-column case has the same shape as the rotated one, with
                // m_x in place of m and e_x in place of e_2.
                double[] singleX = new double[NumericConstants.GetInt(17712)];
                singleX[NumericConstants.GetInt(17716)] = NumericConstants.GetDouble(17720) * m_x + NumericConstants.GetDouble(17728) * e_x;
                singleX[NumericConstants.GetInt(17736)] = NumericConstants.GetDouble(17740) * m_x;
                return singleX;
              }
              // Rows with more than one bolt column get more candidates than single-column rows.
              // The extra ones include p_2, because of the bolts beside this one.
              if (rot) {
                double[] multi = new double[NumericConstants.GetInt(17748)];
                multi[NumericConstants.GetInt(17752)] = NumericConstants.GetDouble(17756) * m + NumericConstants.GetDouble(17764) * e_2;
                multi[NumericConstants.GetInt(17772)] = NumericConstants.GetDouble(17776) * m + NumericConstants.GetDouble(17784) * (p_2 + e_2);
                multi[NumericConstants.GetInt(17792)] = NumericConstants.GetDouble(17796) * (NumericConstants.GetDouble(17804) * m + p_2);
                multi[NumericConstants.GetInt(17812)] = NumericConstants.GetDouble(17816) * m;
                return multi;
              }
              double[] multiX = new double[NumericConstants.GetInt(17824)];
              // Here p_2 is added with unit weight, while m_x and e_x are scaled. In the third
              // entry, by contrast, the outer coefficient scales the whole (m_x + p_2) sum.
              multiX[NumericConstants.GetInt(17828)] = NumericConstants.GetDouble(17832) * m_x + p_2 + NumericConstants.GetDouble(17840) * e_x;
              multiX[NumericConstants.GetInt(17848)] = NumericConstants.GetDouble(17852) * m_x + NumericConstants.GetDouble(17860) * e_x;
              multiX[NumericConstants.GetInt(17868)] = NumericConstants.GetDouble(17872) * (NumericConstants.GetDouble(17880) * m_x + p_2);
              multiX[NumericConstants.GetInt(17888)] = NumericConstants.GetDouble(17892) * m_x;
              return multiX;
            }
            // A patternForm that matches neither rect nor this constant leaves the external branch
            // without returning. It then falls through to the default return at the end of the
            // method.
            if ((int)patternForm == NumericConstants.GetInt(17672)) {
              double a;
              // Get_Alpha returns the factor stored in b and fills a through its out parameter.
              // Both b and a are read only in the two rot branches below. The non-rotated branches
              // use g/d or i/h instead.
              double b = EN1993_1_8.Get_Alpha(m, m_x, e_x, out a);
              // With use_e_stern off, the out value is discarded and a becomes e_x. For example,
              // e_x = 40 gives a = 40 whatever Get_Alpha wrote.
              if (!use_e_stern) { a = e_x; }
              if (BoltRowColCount == EBoltRowColCount.One) {
                double d;
                // The arguments are in the reverse order from the call above (m_x before m, e_2 in
                // place of e_x). This gives the factor for the non-rotated case.
                double g = EN1993_1_8.Get_Alpha(m_x, m, e_2, out d);
                if (!use_e_stern) { d = e_2; }
                if (rot) {
                  double[] single = new double[NumericConstants.GetInt(17900)];
                  // The first rotated candidate is the bare factor times m, and the second
                  // candidate is derived from it.
                  single[NumericConstants.GetInt(17904)] = b * m;
                  // The second candidate starts from the first (b * m), subtracts the terms
                  // involving a, and then adds e_2 back.
                  single[NumericConstants.GetInt(17908)] = b * m - (NumericConstants.GetDouble(17912) * m + NumericConstants.GetDouble(17920) * a) + e_2;
                  return single;
                }
                double[] singleX = new double[NumericConstants.GetInt(17928)];
                // The non-rotated single-column candidates swap in the second factor pair: g for
                // b, d for a, m_x for m and e_x for e_2. The structure is otherwise the same as
                // the rotated pair.
                singleX[NumericConstants.GetInt(17932)] = g * m_x;
                singleX[NumericConstants.GetInt(17936)] = g * m_x - (NumericConstants.GetDouble(17940) * m_x + NumericConstants.GetDouble(17948) * d) + e_x;
                return singleX;
              }
              double h;
              // For several columns, the distance passed in is p_2 + e_2, so the pitch to the
              // next column is counted. When use_e_stern is off, h falls back to that same sum.
              double i = EN1993_1_8.Get_Alpha(m_x, m, p_2 + e_2, out h);
              // This override uses the same sum passed to Get_Alpha. For example, p_2 = 60 and e_2
              // = 30 give h = 90.
              if (!use_e_stern) { h = p_2 + e_2; }
              if (rot) {
                double[] multi = new double[NumericConstants.GetInt(17956)];
                multi[NumericConstants.GetInt(17960)] = b * m + NumericConstants.GetDouble(17964) * m + NumericConstants.GetDouble(17972) * e_x + e_2;
                multi[NumericConstants.GetInt(17980)] = b * m + NumericConstants.GetDouble(17984) * m + NumericConstants.GetDouble(17992) * e_2;
                multi[NumericConstants.GetInt(18000)] = b * m + NumericConstants.GetDouble(18004) * m + NumericConstants.GetDouble(18012) * e_x;
                multi[NumericConstants.GetInt(18020)] = b * m + p_2;
                multi[NumericConstants.GetInt(18024)] = b * m - (NumericConstants.GetDouble(18028) * m + NumericConstants.GetDouble(18036) * a) + (p_2 + e_2);
                return multi;
              }
              double[] fj = new double[NumericConstants.GetInt(18044)];
              fj[NumericConstants.GetInt(18048)] = i * m_x - (NumericConstants.GetDouble(18052) * m_x + NumericConstants.GetDouble(18060) * h) + e_x;
              fj[NumericConstants.GetInt(18068)] = i * m_x;
              return fj;
            }
          } else { //HORIZONTAL FLANGE
            // Horizontal flanges never read rot, so the same arrays come back whichever axis the
            // caller asks about.
            if (patternForm == EPatternForm.rect) {
              if (BoltRowColCount == EBoltRowColCount.One) {
                double[] single = new double[NumericConstants.GetInt(18076)];
                single[NumericConstants.GetInt(18080)] = NumericConstants.GetDouble(18084) * m + NumericConstants.GetDouble(18092) * e_2;
                // ExternalWidth enters as an added term alongside m. No vertical-flange candidate
                // uses it.
                single[NumericConstants.GetInt(18100)] = NumericConstants.GetDouble(18104) * m + ExternalWidth;
                single[NumericConstants.GetInt(18112)] = NumericConstants.GetDouble(18116) * m;
                return single;
              }
              double[] multi = new double[NumericConstants.GetInt(18124)];
              multi[NumericConstants.GetInt(18128)] = NumericConstants.GetDouble(18132) * m + ExternalWidth;
              multi[NumericConstants.GetInt(18140)] = NumericConstants.GetDouble(18144) * m + NumericConstants.GetDouble(18152) * e_2;
              multi[NumericConstants.GetInt(18160)] = NumericConstants.GetDouble(18164) * m + NumericConstants.GetDouble(18172) * (p_2 + e_2);
              multi[NumericConstants.GetInt(18180)] = NumericConstants.GetDouble(18184) * (NumericConstants.GetDouble(18192) * m + p_2);
              // This candidate combines p_2 and ExternalWidth in one entry. The other multi-column
              // entries use at most one of them.
              multi[NumericConstants.GetInt(18200)] = NumericConstants.GetDouble(18204) * m + NumericConstants.GetDouble(18212) * p_2 + ExternalWidth;
              multi[NumericConstants.GetInt(18220)] = NumericConstants.GetDouble(18224) * m;
              return multi;
            }
            // On a horizontal flange with the second pattern form, the candidates mix m, e_x,
            // e_2, ExternalWidth and, for several columns, p_2. Each entry is a separate
            // candidate and is not summed with the others.
            if ((int)patternForm == NumericConstants.GetInt(18072)) {
              if (BoltRowColCount == EBoltRowColCount.One) {
                // The single-column candidates use e_x, e_2 and ExternalWidth but never p_2.
                double[] hp = new double[NumericConstants.GetInt(18232)];
                hp[NumericConstants.GetInt(18236)] = NumericConstants.GetDouble(18240) * m + NumericConstants.GetDouble(18248) * e_x;
                hp[NumericConstants.GetInt(18256)] = e_2 + NumericConstants.GetDouble(18260) * ExternalWidth;
                hp[NumericConstants.GetInt(18268)] = NumericConstants.GetDouble(18272) * m + NumericConstants.GetDouble(18280) * e_x + NumericConstants.GetDouble(18288) * ExternalWidth;
                hp[NumericConstants.GetInt(18296)] = NumericConstants.GetDouble(18300) * m + NumericConstants.GetDouble(18308) * e_x + e_2;
                return hp;
              }
              double[] ir = new double[NumericConstants.GetInt(18316)];
              ir[NumericConstants.GetInt(18320)] = NumericConstants.GetDouble(18324) * m + NumericConstants.GetDouble(18332) * e_x + NumericConstants.GetDouble(18340) * ExternalWidth + e_2;
              ir[NumericConstants.GetInt(18348)] = NumericConstants.GetDouble(18352) * m + NumericConstants.GetDouble(18360) * e_x + e_2;
              ir[NumericConstants.GetInt(18368)] = NumericConstants.GetDouble(18372) * m + NumericConstants.GetDouble(18380) * e_x + NumericConstants.GetDouble(18388) * ExternalWidth + NumericConstants.GetDouble(18396) * m + NumericConstants.GetDouble(18404) * e_2;
              ir[NumericConstants.GetInt(18412)] = NumericConstants.GetDouble(18416) * m + NumericConstants.GetDouble(18424) * e_x + NumericConstants.GetDouble(18432) * m + NumericConstants.GetDouble(18440) * e_2;
              ir[NumericConstants.GetInt(18448)] = NumericConstants.GetDouble(18452) * m + NumericConstants.GetDouble(18460) * e_x + NumericConstants.GetDouble(18468) * ExternalWidth;
              ir[NumericConstants.GetInt(18476)] = NumericConstants.GetDouble(18480) * m + NumericConstants.GetDouble(18488) * e_x;
              // The outer coefficient scales the sum of the p_2, e_2 and ExternalWidth terms as
              // one unit. No m or e_x term appears in this entry.
              ir[NumericConstants.GetInt(18496)] = NumericConstants.GetDouble(18500) * (NumericConstants.GetDouble(18508) * p_2 + NumericConstants.GetDouble(18516) * e_2 + ExternalWidth);
              ir[NumericConstants.GetInt(18524)] = NumericConstants.GetDouble(18528) * m + NumericConstants.GetDouble(18536) * e_x + p_2 + NumericConstants.GetDouble(18544) * ExternalWidth;
              ir[NumericConstants.GetInt(18552)] = NumericConstants.GetDouble(18556) * m + NumericConstants.GetDouble(18564) * e_x + p_2;
              ir[NumericConstants.GetInt(18572)] = NumericConstants.GetDouble(18576) * m + NumericConstants.GetDouble(18584) * e_x + p_2 + e_2;
              return ir;
            }
          }
        } else {
          // Internal rows get no inline formulas. All their candidates, except the ExternalBoltRow
          // top/bottom cases, come from ComputeRowCoordinates.
          double[] left, right;
          if (HasLeftSide && HasRightSide) {
            // These allocations are what reach the Union when a side's neighbour type matches none
            // of the cases below. The left/right switches have no ExternalBoltRow case, for
            // example, so that side then contributes a zero-filled array.
            left = new double[NumericConstants.GetInt(18592)];
            right = new double[NumericConstants.GetInt(18596)];
            switch (fAdjacentTo_Left) {
              case EAdjacentTo.Stiffener:
                // The left side passes MomentLeft and EdgeDistance, and passes PitchLeft in both
                // pitch positions with EdgeRhsLeft between them. Here the two trailing flags and
                // the trailing double are constants.
                left = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18600), patternForm, BoltRowColCount, m_x, MomentLeft, EdgeDistance, PitchLeft, EdgeRhsLeft, PitchLeft,
                  use_e_stern, NumericConstants.GetInt(18604) != 0, NumericConstants.GetInt(18608) != 0, NumericConstants.GetDouble(18612));
                break;
              case EAdjacentTo.Edge:
                // Only the Edge case on the left or right passes IsAdjacentToLeft_CornerBolt or IsAdjacentToRight_CornerBolt and
                // L_eff_RHS. All other cases pass fixed constants for those two arguments.
                left = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18620), patternForm, BoltRowColCount, m_x, MomentLeft, EdgeDistance, PitchLeft, EdgeRhsLeft, PitchLeft,
                  use_e_stern, NumericConstants.GetInt(18624) != 0, IsAdjacentToLeft_CornerBolt, L_eff_RHS);
                break;
              case EAdjacentTo.Bolt:
                // asGroup_Left only picks between two layout kinds. Both calls pass constants for
                // the trailing flags and value.
                if (asGroup_Left) {
                  left = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18628), patternForm, BoltRowColCount, m_x, MomentLeft, EdgeDistance, PitchLeft, EdgeRhsLeft, PitchLeft,
                    use_e_stern, NumericConstants.GetInt(18632) != 0, NumericConstants.GetInt(18636) != 0, NumericConstants.GetDouble(18640));
                } else {
                  left = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18648), patternForm, BoltRowColCount, m_x, MomentLeft, EdgeDistance, PitchLeft, EdgeRhsLeft, PitchLeft,
                    use_e_stern, NumericConstants.GetInt(18652) != 0, NumericConstants.GetInt(18656) != 0, NumericConstants.GetDouble(18660));
                }
                break;
            }
            switch (fAdjacentTo_Right) {
              case EAdjacentTo.Stiffener:
                // The right side mirrors the left, swapping in MomentRight, PitchRight and
                // EdgeRhsRight. EdgeDistance is shared by both sides.
                right = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18668), patternForm, BoltRowColCount, m_x, MomentRight, EdgeDistance, PitchRight, EdgeRhsRight, PitchRight,
                  use_e_stern, NumericConstants.GetInt(18672) != 0, NumericConstants.GetInt(18676) != 0, NumericConstants.GetDouble(18680));
                break;
              case EAdjacentTo.Edge:
                right = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18688), patternForm, BoltRowColCount, m_x, MomentRight, EdgeDistance, PitchRight, EdgeRhsRight, PitchRight,
                  use_e_stern, NumericConstants.GetInt(18692) != 0, IsAdjacentToRight_CornerBolt, L_eff_RHS);
                break;
              case EAdjacentTo.Bolt:
                if (asGroup_Right) {
                  right = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18696), patternForm, BoltRowColCount, m_x, MomentRight, EdgeDistance, PitchRight, EdgeRhsRight, PitchRight,
                    use_e_stern, NumericConstants.GetInt(18700) != 0, NumericConstants.GetInt(18704) != 0, NumericConstants.GetDouble(18708));
                } else {
                  right = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18716), patternForm, BoltRowColCount, m_x, MomentRight, EdgeDistance, PitchRight, EdgeRhsRight, PitchRight,
                    use_e_stern, NumericConstants.GetInt(18720) != 0, NumericConstants.GetInt(18724) != 0, NumericConstants.GetDouble(18728));
                }
                break;
            }
            // Union removes duplicate values and keeps first-seen order, left first. For example,
            // left {100, 120} and right {120, 80} give {100, 120, 80}.
            return left.Union(right).ToArray();
          }
          double[] top = new double[NumericConstants.GetInt(18736)];
          double[] bottom = new double[NumericConstants.GetInt(18740)];
          // The top and bottom use e_2 and p_2 for every case. The neighbour on each side
          // supplies the moment, edge distance and bolt pitch for that side.
          switch (TopAdjacentType) {
            case EAdjacentTo.Stiffener:
              // Every top case passes TopStiffenerMoment, not only the Stiffener case. Where the
              // left/right calls put EdgeDistance and a pitch, these calls put e_2 and p_2.
              top = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18744), patternForm, BoltRowColCount, m_x, TopStiffenerMoment, e_2, p_2, TopEdgeDistance, TopBoltPitch,
                use_e_stern, NumericConstants.GetInt(18748) != 0, NumericConstants.GetInt(18752) != 0, NumericConstants.GetDouble(18756));
              break;
            case EAdjacentTo.Edge:
              top = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18764), patternForm, BoltRowColCount, m_x, TopStiffenerMoment, e_2, p_2, TopEdgeDistance, TopBoltPitch,
                use_e_stern, NumericConstants.GetInt(18768) != 0, NumericConstants.GetInt(18772) != 0, NumericConstants.GetDouble(18776));
              break;
            case EAdjacentTo.Bolt:
              if (asGroup_Top) {
                // A grouped top neighbour is the only top case that passes IsPreviousRowTwoCols.
                // The ungrouped call passes a constant in that position.
                top = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18784), patternForm, BoltRowColCount, m_x, TopStiffenerMoment, e_2, p_2, TopEdgeDistance, TopBoltPitch,
                  use_e_stern, IsPreviousRowTwoCols, NumericConstants.GetInt(18788) != 0, NumericConstants.GetDouble(18792));
              } else {
                top = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18800), patternForm, BoltRowColCount, m_x, TopStiffenerMoment, e_2, p_2, TopEdgeDistance, TopBoltPitch,
                  use_e_stern, NumericConstants.GetInt(18804) != 0, NumericConstants.GetInt(18808) != 0, NumericConstants.GetDouble(18812));
              }
              break;
            // Next to an external RHS row, no layout is computed. A single value is taken as the
            // larger of the two terms, so the edge term and the m_x term each set a lower bound.
            case EAdjacentTo.ExternalBoltRow:
              // This case skips ComputeRowCoordinates and yields a single-entry array from the
              // Math.Max terms.
              if (patternForm == EPatternForm.rect) {
                top = new double[NumericConstants.GetInt(18824)];
                // For example, if the scaled edge term is 90 and the scaled m_x term is 110, the
                // entry is 110.
                top[NumericConstants.GetInt(18828)] = Math.Max(NumericConstants.GetDouble(18832) * TopEdgeDistance, NumericConstants.GetDouble(18840) * m_x);
              } else if ((int)patternForm == NumericConstants.GetInt(18820)) {
                top = new double[NumericConstants.GetInt(18848)];
                // For the second pattern form, ExternalEffLength is also a lower bound. The result
                // is never below ExternalEffLength, TopEdgeDistance or the m_x and e_2 term.
                top[NumericConstants.GetInt(18852)] = Math.Max(ExternalEffLength, Math.Max(TopEdgeDistance, NumericConstants.GetDouble(18856) * m_x + NumericConstants.GetDouble(18864) * e_2));
              }
              break;
          }
          switch (BottomAdjacentType) {
            case EAdjacentTo.Stiffener:
              // Each bottom case passes BottomStiffenerMoment, BottomEdgeDistance and
              // BottomBoltPitch. Every call shares e_2 and p_2 with the top side.
              bottom = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18872), patternForm, BoltRowColCount, m_x, BottomStiffenerMoment, e_2, p_2, BottomEdgeDistance, BottomBoltPitch,
                use_e_stern, NumericConstants.GetInt(18876) != 0, NumericConstants.GetInt(18880) != 0, NumericConstants.GetDouble(18884));
              break;
            case EAdjacentTo.Edge:
              bottom = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18892), patternForm, BoltRowColCount, m_x, BottomStiffenerMoment, e_2, p_2, BottomEdgeDistance, BottomBoltPitch,
                use_e_stern, NumericConstants.GetInt(18896) != 0, NumericConstants.GetInt(18900) != 0, NumericConstants.GetDouble(18904));
              break;
            case EAdjacentTo.Bolt:
              if (asGroup_Bottom) {
                // A grouped bottom neighbour is the only bottom case that passes IsNextRowTwoCols,
                // mirroring IsPreviousRowTwoCols on the top.
                bottom = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18912), patternForm, BoltRowColCount, m_x, BottomStiffenerMoment, e_2, p_2, BottomEdgeDistance, BottomBoltPitch,
                  use_e_stern, IsNextRowTwoCols, NumericConstants.GetInt(18916) != 0, NumericConstants.GetDouble(18920));
              } else {
                bottom = ComputeRowCoordinates((RowLayoutKind)NumericConstants.GetInt(18928), patternForm, BoltRowColCount, m_x, BottomStiffenerMoment, e_2, p_2, BottomEdgeDistance, BottomBoltPitch,
                  use_e_stern, NumericConstants.GetInt(18932) != 0, NumericConstants.GetInt(18936) != 0, NumericConstants.GetDouble(18940));
              }
              break;
            case EAdjacentTo.ExternalBoltRow:
              if (patternForm == EPatternForm.rect) {
                bottom = new double[NumericConstants.GetInt(18952)];
                bottom[NumericConstants.GetInt(18956)] = Math.Max(NumericConstants.GetDouble(18960) * BottomEdgeDistance, NumericConstants.GetDouble(18968) * m_x);
              } else if ((int)patternForm == NumericConstants.GetInt(18948)) {
                bottom = new double[NumericConstants.GetInt(18976)];
                // The bottom mirrors the top case, using BottomEdgeDistance. It shares the same
                // ExternalEffLength bound and the same e_2 term.
                bottom[NumericConstants.GetInt(18980)] = Math.Max(ExternalEffLength, Math.Max(BottomEdgeDistance, NumericConstants.GetDouble(18984) * m_x + NumericConstants.GetDouble(18992) * e_2));
              }
              break;
          }
          // Top candidates come first, and any value also produced by the bottom side appears only
          // once.
          return top.Union(bottom).ToArray();
        }
        return new double[NumericConstants.GetInt(19000)];
      }
    }
  }
}
