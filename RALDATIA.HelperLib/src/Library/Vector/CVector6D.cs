/*
 * A six-element vector of doubles built on CVector, naming rows 0 through 5 as X, Y, Z, XX, YY and
 * ZZ through the base GetRow and SetRow.
 */
using System;

using RALDATIA.Library.Helper;

namespace RALDATIA.Library.Vector
{
  public class CVector6D : CVector
  {
    #region constructors

    // construction, initialization
    public CVector6D(params Double[] aArgs) : base(6, aArgs)
    {
    }

    public CVector6D() : base(6)
    {
    }

    /// <summary>
    /// Overrides the base hook so an empty clone has the derived type and six rows.
    /// </summary>
    protected override CVector CreateEmptyClone()
    {
      return new CVector6D();
    }

    #endregion // constructors


    #region properties

    public double X
    {
      get { return GetRow(0); }
      set { SetRow(0, value); }
    }

    public double Y
    {
      get { return GetRow(1); }
      set { SetRow(1, value); }
    }

    public double Z
    {
      get { return GetRow(2); }
      set { SetRow(2, value); }
    }

    public double XX
    {
      get { return GetRow(3); }
      set { SetRow(3, value); }
    }

    public double YY
    {
      get { return GetRow(4); }
      set { SetRow(4, value); }
    }

    public double ZZ
    {
      get { return GetRow(5); }
      set { SetRow(5, value); }
    }

    #endregion // properties


    #region vector methods

    /// <summary>
    /// Only the value 6 reaches the base call; any other first argument throws ArgumentException,
    /// so this overload can never pass another value to the base.
    /// </summary>
    public override void SetRow(int aNRow, bool aKeepArgs)
    {
      if (aNRow != 6)
        throw new ArgumentException("wrong index for CVector6D::SetRow: ");

      base.SetRow(aNRow, aKeepArgs);
    }

    #endregion // vector methods
  } // class CVector6D
} // namespace RALDATIA.Library.Vector
