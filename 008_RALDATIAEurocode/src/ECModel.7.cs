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

      public double d_w => d < lng.d24t ? gamma_M2_4_09 : d_M12;

      public int[] Indices
      {
        get { return indices; }
        private set { indices = value; }
      }

      public int FirstRowCount => p_y.Length + 1;

      /// <summary>
      /// Throws whenever Indices is set, so callers must check Indices before using this count.
      /// </summary>
      public int SecondRowCount => (Indices == null ? p_x.Length : throw new Exception(lng.i5503_ueberruefe)) + 1;

      /// <summary>
      /// Position of bolt i_x, starting at -c/2 and adding spacings. Example: c=120 and p_x={60,60}
      /// give -60, 0 and 60. i_x must not exceed p_x.Length.
      /// </summary>
      public double Get_Pos_x(int i_x)
      {
        double pos = -c / 2.0;
        for (int i = 0; i < i_x; i++)
          pos += p_x[i];
        return pos;
      }

      public double Get_Pos_y(int i_y)
      {
        double pos = -w / 2.0;
        for (int i = 0; i < i_y; i++)
          pos += p_y[i];
        return pos;
      }

      public double Get_Sum_p_x()
      {
        double sum = 0.0;
        for (int i = 0; i < p_x.Length; i = i + 1)
          sum += p_x[i];
        return sum;
      }

      public double Get_Sum_p_y()
      {
        double sum = 0.0;
        for (int i = 0; i < p_y.Length; i = i + 1)
          sum += p_y[i];
        return sum;
      }

      /// <summary>
      /// Sums y² + x² over every bolt, measured from the group centre at half of w and c. This
      /// assumes n_y and n_z do not exceed p_y.Length+1 and p_x.Length+1, otherwise the position
      /// lookup runs past the spacing arrays.
      /// </summary>
      public double Get_I_p()
      {
        double Ix = 0.0;
        for (int j = 0; j < n_y; j++)
          for (int i = 0; i < n_z; i++)
            Ix += Math.Pow(Get_Pos_y(j), 2) + Math.Pow(Get_Pos_x(i), 2);
        return Ix;
      }

      public CBoltPattern Reverse()
      {
        double[] _p_y = new double[p_y.Length];
        Array.Copy(p_y, _p_y, p_y.Length);
        Array.Reverse(_p_y);
        int[] _indices = new int[0];
        if (Indices != null)
        {
          _indices = new int[Indices.Length];
          Array.Copy(Indices, _indices, Indices.Length);
          Array.Reverse(_indices);
        }

        // Only p_y and Indices are reversed; p_x and all dimensions are passed through unchanged.
        // When Indices is null, the copy gets an empty array rather than null.
        return new CBoltPattern("reversed " + Name, "reversed " + ShortName, p_x, _p_y, p_hM12, p_vM12, y_s, c_p_min_w_DIN, p_c_min_w_out, p_w_min_out, b2, d, d_s, d_M12, A_s, A_v, A_vDIN, A_t, _indices, true);
      }

      public void Output(IDocumentOutput aOutput)
      {
        Output(aOutput, false);
      }

      public void Output(IDocumentOutput aOutput, bool fullOutput)
      {
        aOutput.NewParagraph();
        aOutput.CaptionOutput(CLng.TranslateString(CLng.EDest.Output, "Bolt pattern"));

        aOutput.Text(new CNormText("", Name, "Bolt pattern", ""));

        // Saves the current table style so it can be restored after the compact "c" table.
        string tableSpacingNoRows = aOutput.GetTableStyle();
        aOutput.TableOutput("c");

        aOutput.Text(new CNormText("p_h", p_hM12, new CUnit(EUnit.Dim_Length), "", ""));
        aOutput.Text(new CNormText("p_v", p_vM12, new CUnit(EUnit.Dim_Length), "", ""));
        aOutput.Text(new CNormText("c_p,min", c_p_min_w_DIN, new CUnit(EUnit.Dim_Length), "", ""));

        if (fullOutput)
        {
          aOutput.Text(new CNormText("c", p_c_min_w_out, new CUnit(EUnit.Dim_Length), "", ""));
          aOutput.Text(new CNormText("w", p_w_min_out, new CUnit(EUnit.Dim_Length), "", ""));
          aOutput.Text(new CNormText("SPL", b2, new CUnit(EUnit.Dim_Length), "", ""));
        }

        aOutput.Text(new CNormText("min", ECHelper.GetMin(A_vDIN, ECHelper.CalcResults), new CUnit(EUnit.Dim_Length), "", ""));
        aOutput.Text(new CNormText("max", ECHelper.GetMax(A_vDIN, ECHelper.CalcResults), new CUnit(EUnit.Dim_Length), "", ""));

        aOutput.TableOutput(tableSpacingNoRows);

        aOutput.CaptionOutput(CLng.TranslateString(CLng.EDest.Output, "Bolt spacing"));
        aOutput.Text(new CNormText("n", n_z, new CUnit(EUnit.Dim_Length), "", ""));
        for (int i = 0; i < p_y.Length; i++)
        {
          string orgText = "p_y,";
          int num = i + 1;
          aOutput.Text(new CNormText(orgText + num.ToString() + "", p_y[i], new CUnit(EUnit.Dim_Length), "", ""));
        }

        if (!is1row)
        {
          // When Indices is set, the highest index is printed as the count instead of n_y.
          aOutput.Text(new CNormText("n", Indices != null ? Indices.Max() : n_y, new CUnit(EUnit.Dim_Length), "", ""));
          for (int i = 0; i < p_x.Length; i++)
          {
            string orgText = "p_x,";
            int num = i + 1;
            aOutput.Text(new CNormText(orgText + num.ToString() + "", p_x[i], new CUnit(EUnit.Dim_Length), "", ""));
          }
        }

        aOutput.EndParagraph();
      }

      /// <summary>
      /// Returns one flag per row k from iRow-1 down to kRow, so the list has iRow-kRow entries in
      /// descending row order. A flag is true when any index from row k through iRow equals 1.
      /// Example: kRow=0, iRow=3, Indices starting {0,1,0,0} gives [false,true,true]. Requires
      /// Indices to be non-null and kRow..iRow to be in range.
      /// </summary>
      public System.Collections.Generic.List<bool> GetForceAs2Bolts(int iRow, int kRow)
      {
        List<bool> force_as_2_bolts = new List<bool>();
        List<int> elements = Enumerable.ToList(Indices).GetRange(kRow, iRow - kRow + 1);

        for (int k = iRow - 1; k >= kRow; k--)
        {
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
