using System;

namespace RALDATIA.Library.Vector
{
  /// <summary>
  /// Column vector of a fixed number of rows; all rows start at zero unless values are given.
  /// </summary>
  public class CVector
  {
    private double[] fArgs;

    /// <summary>
    /// aArgs fill the first rows in order; more values than rows throw.
    /// </summary>
    public CVector(int aNRow, params double[] aArgs)
    {
      fArgs = new double[aNRow];
      if (aArgs != null)
        aArgs.CopyTo(fArgs, 0);
    }

    /// <summary>
    /// A new zero vector of the same size; derived vectors return their own type.
    /// </summary>
    protected virtual CVector CreateEmptyClone()
    {
      return new CVector(fArgs.Length);
    }

    public double this[int aRow]
    {
      get { return fArgs[aRow]; }
      set { fArgs[aRow] = value; }
    }

    public double GetRow(int aRow)
    {
      return fArgs[aRow];
    }

    public void SetRow(int aRow, double aValue)
    {
      fArgs[aRow] = aValue;
    }

    /// <summary>
    /// Resizes the vector to aNRow rows; with aKeepArgs the rows both sizes share keep their
    /// values, otherwise all rows are zero.
    /// </summary>
    public virtual void SetRow(int aNRow, bool aKeepArgs)
    {
      double[] tArgs = new double[aNRow];
      if (aKeepArgs)
        Array.Copy(fArgs, tArgs, Math.Min(aNRow, fArgs.Length));
      fArgs = tArgs;
    }
  }
}
