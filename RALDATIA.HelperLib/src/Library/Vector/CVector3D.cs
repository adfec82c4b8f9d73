using System;

namespace RALDATIA.Library.Vector
{
  /// <summary>
  /// Vector or point in 3D space with components x, y, z (index 0, 1, 2).
  /// Operators: + and - add and subtract, * between two vectors is the dot product,
  /// ^ is the cross product, * and / with a number scale.
  /// </summary>
  public class CVector3D
  {
    /// <summary>
    /// Tolerance of IsEqual for each component.
    /// </summary>
    private const double EpsEqual = 1e-9;

    #region constructors

    public CVector3D()
    {
    }

    public CVector3D(double aX, double aY, double aZ)
    {
      x = aX;
      y = aY;
      z = aZ;
    }

    /// <summary>
    /// Takes the first three values of aArgs as x, y, z.
    /// </summary>
    public CVector3D(double[] aArgs) : this(aArgs[0], aArgs[1], aArgs[2])
    {
    }

    /// <summary>
    /// Change of basis: the components of aVector along the axes aE1, aE2, aE3 (its dot product
    /// with each), which gives the vector in that frame when the axes are orthonormal.
    /// </summary>
    public CVector3D(CVector3D aVector, CVector3D aE1, CVector3D aE2, CVector3D aE3)
      : this(aVector.Dot(aE1), aVector.Dot(aE2), aVector.Dot(aE3))
    {
    }

    public CVector3D Clone()
    {
      return new CVector3D(x, y, z);
    }

    #endregion // constructors

    #region properties

    public double x { get; set; }
    public double y { get; set; }
    public double z { get; set; }

    public double this[int aIndex]
    {
      get
      {
        switch (aIndex)
        {
          case 0: return x;
          case 1: return y;
          case 2: return z;
          default: throw new IndexOutOfRangeException();
        }
      }
      set
      {
        switch (aIndex)
        {
          case 0: x = value; break;
          case 1: y = value; break;
          case 2: z = value; break;
          default: throw new IndexOutOfRangeException();
        }
      }
    }

    /// <summary>
    /// Squared length.
    /// </summary>
    public double LengthQ
    {
      get { return x * x + y * y + z * z; }
    }

    public double Length
    {
      get { return Math.Sqrt(LengthQ); }
    }

    #endregion // properties

    #region vector methods

    public CVector3D Add(CVector3D aVector)
    {
      return new CVector3D(x + aVector.x, y + aVector.y, z + aVector.z);
    }

    public CVector3D Subtract(CVector3D aVector)
    {
      return new CVector3D(x - aVector.x, y - aVector.y, z - aVector.z);
    }

    public CVector3D Negate()
    {
      return new CVector3D(-x, -y, -z);
    }

    public double Dot(CVector3D aVector)
    {
      return x * aVector.x + y * aVector.y + z * aVector.z;
    }

    public CVector3D Cross(CVector3D aVector)
    {
      return new CVector3D(y * aVector.z - z * aVector.y,
                           z * aVector.x - x * aVector.z,
                           x * aVector.y - y * aVector.x);
    }

    /// <summary>
    /// The vector of length 1 in the same direction; a zero vector gives NaN components.
    /// </summary>
    public CVector3D Normalised()
    {
      double tLength = Length;
      return new CVector3D(x / tLength, y / tLength, z / tLength);
    }

    /// <summary>
    /// Rotates this point by aRotAngle (radians, right-hand rule) about the axis through
    /// aRotCenter in direction aRotAxis, which must be normalised (Rodrigues' formula).
    /// </summary>
    public CVector3D Rotate(CVector3D aRotCenter, CVector3D aRotAxis, double aRotAngle)
    {
      CVector3D p = this - aRotCenter;
      double c = Math.Cos(aRotAngle);
      double s = Math.Sin(aRotAngle);
      return aRotCenter + p * c + (aRotAxis ^ p) * s + aRotAxis * ((aRotAxis * p) * (1 - c));
    }

    /// <summary>
    /// True when every component differs by less than EpsEqual.
    /// </summary>
    public bool IsEqual(CVector3D aVector)
    {
      return Math.Abs(x - aVector.x) < EpsEqual && Math.Abs(y - aVector.y) < EpsEqual && Math.Abs(z - aVector.z) < EpsEqual;
    }

    #endregion // vector methods

    #region static constructors

    public static CVector3D GetNullVector()
    {
      return new CVector3D();
    }

    public static CVector3D aXVec()
    {
      return new CVector3D(1, 0, 0);
    }

    public static CVector3D aYVec()
    {
      return new CVector3D(0, 1, 0);
    }

    public static CVector3D aZVec()
    {
      return new CVector3D(0, 0, 1);
    }

    /// <summary>
    /// The vector (1, 1, 1).
    /// </summary>
    public static CVector3D aUnitVec()
    {
      return new CVector3D(1, 1, 1);
    }

    /// <summary>
    /// The vector held in entries 0 to 2 of a 4x4 transformation matrix stored as 16 values.
    /// </summary>
    public static CVector3D CreateFromTransformMatrix(double[] aMatrix)
    {
      return new CVector3D(aMatrix[0], aMatrix[1], aMatrix[2]);
    }

    /// <summary>
    /// For a normalised direction aDir, the horizontal unit vector perpendicular to it
    /// (Z ^ aDir, normalised): the local Y axis of aDir without rotation about aDir itself.
    /// A vertical aDir gives the global Y axis.
    /// </summary>
    public static CVector3D CreateFromNormalised(CVector3D aDir)
    {
      CVector3D tHor = aZVec() ^ aDir;
      return tHor.LengthQ > 0 ? tHor.Normalised() : aYVec();
    }

    #endregion // static constructors

    #region operators

    public static CVector3D operator +(CVector3D aLeft, CVector3D aRight)
    {
      return aLeft.Add(aRight);
    }

    public static CVector3D operator -(CVector3D aLeft, CVector3D aRight)
    {
      return aLeft.Subtract(aRight);
    }

    /// <summary>
    /// Dot product.
    /// </summary>
    public static double operator *(CVector3D aLeft, CVector3D aRight)
    {
      return aLeft.Dot(aRight);
    }

    /// <summary>
    /// Cross product. Note that ^ binds weaker than + and *: write (a ^ b).
    /// </summary>
    public static CVector3D operator ^(CVector3D aLeft, CVector3D aRight)
    {
      return aLeft.Cross(aRight);
    }

    public static CVector3D operator *(CVector3D aVector, double aFactor)
    {
      return new CVector3D(aVector.x * aFactor, aVector.y * aFactor, aVector.z * aFactor);
    }

    public static CVector3D operator *(double aFactor, CVector3D aVector)
    {
      return aVector * aFactor;
    }

    public static CVector3D operator /(CVector3D aVector, double aDivisor)
    {
      return new CVector3D(aVector.x / aDivisor, aVector.y / aDivisor, aVector.z / aDivisor);
    }

    /// <summary>
    /// 3x3 matrix times the vector as a column: component i is row i of aMatrix dotted with it.
    /// </summary>
    public static CVector3D operator *(CMatrix aMatrix, CVector3D aVector)
    {
      var tRtn = new CVector3D();
      for (int i = 0; i < 3; i++)
        tRtn[i] = aMatrix[i, 0] * aVector.x + aMatrix[i, 1] * aVector.y + aMatrix[i, 2] * aVector.z;
      return tRtn;
    }

    /// <summary>
    /// The vector as a row times a 3x3 matrix: the sum of the matrix rows weighted by x, y, z.
    /// </summary>
    public static CVector3D operator *(CVector3D aVector, CMatrix aMatrix)
    {
      var tRtn = new CVector3D();
      for (int j = 0; j < 3; j++)
        tRtn[j] = aVector.x * aMatrix[0, j] + aVector.y * aMatrix[1, j] + aVector.z * aMatrix[2, j];
      return tRtn;
    }

    #endregion // operators
  }
}
