/*
 * Describes a rectangular bolt group by two spacing arrays and derives its geometry from them.
 * Bolt positions are measured from the group centre, starting at minus half the summed spacings,
 * and Get_I_p adds the squared distances of every bolt. Reverse builds a copy with Pitches2 and
 * Indices flipped, Output writes dimensions and spacings to a document, and GetForceAs2Bolts scans
 * Indices between two rows. Get_I_p and Output both read SecondRowCount, which throws whenever
 * Indices is set.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Units;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    public partial class CBoltPattern
    {
      public bool Is2SidedInRHSJoint
      {
        get { return is2SidedInRhsJoint; }
        private set { is2SidedInRhsJoint = value; }
      }

      /// <summary>
      /// Effective diameter under the bolt head: HeadWidth when BoltDiameter is below lng.d24t,
      /// otherwise WasherDiameter.
      /// </summary>
      public double d_w => BoltDiameter < lng.d24t ? HeadWidth : WasherDiameter;

      public int[] Indices
      {
        get { return indices; }
        private set { indices = value; }
      }

      /// <summary>
      /// One bolt more than there are spacings in Pitches2, so two spacings give three bolts;
      /// Get_I_p passes indices up to this count minus one to Get_Pos_y.
      /// </summary>
      public int FirstRowCount => Pitches2.Length + 1;

      /// <summary>
      /// Counts bolts along Pitches1 as its length plus one, but only while Indices is null; with
      /// Indices set the getter throws instead of returning a count.
      /// </summary>
      public int SecondRowCount => (Indices == null ? Pitches1.Length : throw new Exception(lng.i5503_ueberruefe)) + 1;

      /// <summary>
      /// Position of bolt i_x, starting at -c/2 and adding spacings. Example: c=120 and Pitches1={60,60}
      /// give -60, 0 and 60. i_x must not exceed Pitches1.Length.
      /// </summary>
      public double Get_Pos_x(int i_x)
      {
        double pos = -Get_Sum_p_x() / 2.0;
        for (int i = 0; i < i_x; i++)
          pos += Pitches1[i];
        return pos;
      }

      /// <summary>
      /// Same scheme as Get_Pos_x along Pitches2: Pitches2={50,70} sums to 120, so indices 0, 1 and
      /// 2 give -60, -10 and 60. An i_y above Pitches2.Length runs past the array.
      /// </summary>
      public double Get_Pos_y(int i_y)
      {
        double pos = -Get_Sum_p_y() / 2.0;
        for (int i = 0; i < i_y; i++)
          pos += Pitches2[i];
        return pos;
      }

      /// <summary>
      /// Total length of Pitches1; an empty array gives 0, which puts a single bolt at position 0.
      /// </summary>
      public double Get_Sum_p_x()
      {
        double sum = 0.0;
        for (int i = 0; i < Pitches1.Length; i = i + 1)
          sum += Pitches1[i];
        return sum;
      }

      public double Get_Sum_p_y()
      {
        double sum = 0.0;
        for (int i = 0; i < Pitches2.Length; i = i + 1)
          sum += Pitches2[i];
        return sum;
      }

      /// <summary>
      /// Sums y² + x² over every bolt, measured from the group centre at half of w and c. This
      /// assumes FirstRowCount and SecondRowCount do not exceed Pitches2.Length+1 and Pitches1.Length+1, otherwise the position
      /// lookup runs past the spacing arrays.
      /// </summary>
      public double Get_I_p()
      {
        // Each bolt adds its squared distance from the centre; for example Pitches2={80} and an
        // empty Pitches1 give two bolts at y=-40 and y=40 with x=0, so the sum is 3200.
        double Ix = 0.0;
        for (int j = 0; j < FirstRowCount; j++)
          for (int i = 0; i < SecondRowCount; i++)
            Ix += Math.Pow(Get_Pos_y(j), 2) + Math.Pow(Get_Pos_x(i), 2);
        return Ix;
      }

      public CBoltPattern Reverse()
      {
        // Copies Pitches2 into a new array before reversing it, so the source pattern's Pitches2
        // keeps its order.
        double[] _p_y = new double[Pitches2.Length];
        Array.Copy(Pitches2, _p_y, Pitches2.Length);
        Array.Reverse(_p_y);
        int[] _indices = new int[0];
        if (Indices != null)
        {
          _indices = new int[Indices.Length];
          Array.Copy(Indices, _indices, Indices.Length);
          Array.Reverse(_indices);
        }

        // Only Pitches2 and Indices are reversed; Pitches1 and all dimensions are passed through unchanged.
        // When Indices is null, the copy gets an empty array rather than null.
        return new CBoltPattern("reversed " + Name, "reversed " + Description, Pitches1, _p_y, p_hM12, p_vM12, y_s, c_p_min_w_DIN, p_c_min_w_out, p_w_min_out, b2, BoltDiameter, d_s, WasherDiameter, StressArea, ShankArea, A_vDIN, A_t, _indices, true);
      }

      public void Output(IDocumentOutput aOutput)
      {
        // Short form: leaves out the c, w and SPL lines.
        Output(aOutput, false);
      }

      public void Output(IDocumentOutput aOutput, bool fullOutput)
      {
        aOutput.AddHeading(CLng.TranslateString(CLng.EDest.Output, "Bolt pattern"));

        aOutput.AddText(Name + "  Bolt pattern");


        aOutput.AddText("p_h" + " = " + CUnit.Format(EUnit.Dim_Length, p_hM12));
        aOutput.AddText("p_v" + " = " + CUnit.Format(EUnit.Dim_Length, p_vM12));
        aOutput.AddText("c_p,min" + " = " + CUnit.Format(EUnit.Dim_Length, c_p_min_w_DIN));

        if (fullOutput)
        {
          aOutput.AddText("c" + " = " + CUnit.Format(EUnit.Dim_Length, p_c_min_w_out));
          aOutput.AddText("w" + " = " + CUnit.Format(EUnit.Dim_Length, p_w_min_out));
          aOutput.AddText("SPL" + " = " + CUnit.Format(EUnit.Dim_Length, b2));
        }

        aOutput.AddText("min" + " = " + CUnit.Format(EUnit.Dim_Length, ECHelper.GetMin(A_vDIN, ECHelper.CalcResults)));
        aOutput.AddText("max" + " = " + CUnit.Format(EUnit.Dim_Length, ECHelper.GetMax(A_vDIN, ECHelper.CalcResults)));


        aOutput.AddHeading(CLng.TranslateString(CLng.EDest.Output, "Bolt spacing"));
        // The count is read from SecondRowCount, so this line throws when Indices is set.
        aOutput.AddText("n" + " = " + CUnit.Format(EUnit.Dim_Length, SecondRowCount));
        for (int i = 0; i < Pitches2.Length; i++)
        {
          string orgText = "p_y,";
          aOutput.AddText(orgText + (i + 1).ToString() + "" + " = " + CUnit.Format(EUnit.Dim_Length, Pitches2[i]));
        }

        // The Pitches1 block, including its count line, is skipped when Pitches1 is empty.
        if (!(Pitches1.Length == 0))
        {
          // When Indices is set, the highest index is printed as the count instead of FirstRowCount.
          aOutput.AddText("n" + " = " + CUnit.Format(EUnit.Dim_Length, Indices != null ? Indices.Max() : FirstRowCount));
          for (int i = 0; i < Pitches1.Length; i++)
          {
            string orgText = "p_x,";
            aOutput.AddText(orgText + (i + 1).ToString() + "" + " = " + CUnit.Format(EUnit.Dim_Length, Pitches1[i]));
          }
        }

      }

      public System.Collections.Generic.List<bool> GetForceAs2Bolts(int iRow, int kRow)
      {
        List<bool> force_as_2_bolts = new List<bool>();
        // Takes Indices[kRow..iRow]; this needs Indices non-null and 0 <= kRow <= iRow <
        // Indices.Length, otherwise ToList or GetRange throws.
        List<int> elements = Enumerable.ToList(Indices).GetRange(kRow, iRow - kRow + 1);

        // Walks k from iRow-1 down to kRow, so the list has iRow-kRow entries and the first one
        // belongs to k=iRow-1. Example: Indices={0,1,0,0}, kRow=0 and iRow=3 give false, true,
        // true.
        for (int k = iRow - 1; k >= kRow; k--)
        {
          // The window covers Indices[k..iRow], so k is flagged when any index from k up to iRow
          // equals 1.
          bool any = elements.GetRange(k - kRow, iRow - k + 1).Any(q => q == 1);

          if (any)
          {
            force_as_2_bolts.Add(true);
          }
          else
          {
            force_as_2_bolts.Add(false);
          }
        }

        return force_as_2_bolts;
      }
    }
  }
}
