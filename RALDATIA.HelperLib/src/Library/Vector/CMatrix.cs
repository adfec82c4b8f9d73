using System;

namespace RALDATIA.Library.Vector
{
  /// <summary>
  /// Matrix of aNRow rows and aNCol columns, indexed [row, column] from zero.
  /// </summary>
  public class CMatrix
  {
    private double[,] fArgs;

    public CMatrix(int aNRow, int aNCol)
    {
      fArgs = new double[aNRow, aNCol];
    }

    /// <summary>
    /// Copies the first aNRow x aNCol entries of aArgs.
    /// </summary>
    public CMatrix(int aNRow, int aNCol, double[,] aArgs) : this(aNRow, aNCol)
    {
      for (int r = 0; r < aNRow; r++)
        for (int c = 0; c < aNCol; c++)
          fArgs[r, c] = aArgs[r, c];
    }

    /// <summary>
    /// A new zero matrix of the same size; derived matrices return their own type.
    /// </summary>
    public virtual CMatrix CreateEmptyClone()
    {
      return new CMatrix(fArgs.GetLength(0), fArgs.GetLength(1));
    }

    public double this[int aRow, int aCol]
    {
      get { return fArgs[aRow, aCol]; }
      set { fArgs[aRow, aCol] = value; }
    }

    /// <summary>
    /// Resizes the matrix; with aKeepArgs the entries both sizes share keep their values,
    /// otherwise all entries are zero.
    /// </summary>
    public virtual void SetDim(int aNRow, int aNCol, bool aKeepArgs)
    {
      double[,] tArgs = new double[aNRow, aNCol];
      if (aKeepArgs)
        for (int r = 0; r < Math.Min(aNRow, fArgs.GetLength(0)); r++)
          for (int c = 0; c < Math.Min(aNCol, fArgs.GetLength(1)); c++)
            tArgs[r, c] = fArgs[r, c];
      fArgs = tArgs;
    }

    /// <summary>
    /// Matrix product; the result has the type of the left matrix (through CreateEmptyClone).
    /// </summary>
    public static CMatrix operator *(CMatrix aLeft, CMatrix aRight)
    {
      int tNRow = aLeft.fArgs.GetLength(0);
      int tN = aLeft.fArgs.GetLength(1);
      int tNCol = aRight.fArgs.GetLength(1);
      if (aRight.fArgs.GetLength(0) != tN)
        throw new ArgumentException("CMatrix: column count of the left matrix differs from row count of the right one");

      CMatrix tRtn = aLeft.CreateEmptyClone();
      tRtn.SetDim(tNRow, tNCol, false);
      for (int r = 0; r < tNRow; r++)
        for (int c = 0; c < tNCol; c++)
        {
          double tSum = 0;
          for (int k = 0; k < tN; k++)
            tSum += aLeft.fArgs[r, k] * aRight.fArgs[k, c];
          tRtn.fArgs[r, c] = tSum;
        }
      return tRtn;
    }
  }
}
