/*
 * Builds and exposes 3x3 matrices on top of the CMatrix storage, with a named property for each
 * element and factories for the identity, a matrix whose rows come from three vectors, and
 * rotations about the coordinate axes or an arbitrary axis. Every instance is fixed at three rows
 * and three columns: SetDim refuses any other size, and CreateEmptyClone returns a new CMatrix3D.
 * The combined rotations multiply single-axis matrices with the base product operator and cast the
 * result back to CMatrix3D.
 */
using System ;

using static System.Math ;

namespace RALDATIA.Library.Vector
{
   public class CMatrix3D : CMatrix
   {
      // size, and the row / column index of each axis
      private const int nRow = 3, nCol = 3 ;
      /// <summary>
      /// These constants index both rows and columns, and the property names read row first, so XY
      /// is row 0, column 1.
      /// </summary>
      private const int X = 0, Y = 1, Z = 2 ;

      public CMatrix3D(double[,] aArgs) : base(nRow, nCol, aArgs) {}
      public CMatrix3D() : base(nRow, nCol) {}
      /// <summary>
      /// Returns a new 3x3 instance of this type rather than a plain CMatrix.
      /// </summary>
      public override CMatrix CreateEmptyClone()
      {
         return new CMatrix3D();
      }
      public double XX { get { return this[X, X] ; } set { this[X, X] = value ; } }
      public double XY { get { return this[X, Y] ; } set { this[X, Y] = value ; } }
      public double XZ { get { return this[X, Z] ; } set { this[X, Z] = value ; } }
      public double YX { get { return this[Y, X] ; } set { this[Y, X] = value ; } }
      public double YY { get { return this[Y, Y] ; } set { this[Y, Y] = value ; } }
      public double YZ { get { return this[Y, Z] ; } set { this[Y, Z] = value ; } }
      public double ZX { get { return this[Z, X] ; } set { this[Z, X] = value ; } }
      public double ZY { get { return this[Z, Y] ; } set { this[Z, Y] = value ; } }
      public double ZZ { get { return this[Z, Z] ; } set { this[Z, Z] = value ; } }

      public override void SetDim(int aNRow, int aNCol, bool aKeepArgs)
      {
         // Only 3x3 reaches the base; any other size throws, which keeps the named element
         // properties within range.
         if (aNRow == nRow && aNCol == nCol) base.SetDim(aNRow, aNCol, aKeepArgs) ;
         else
           throw new Exception("invalid dimensions for CMatrix3D.SetDim") ;
      }


      /// <summary>
      /// Each vector becomes one row: aVect1 fills row X, aVect2 row Y and aVect3 row Z. For
      /// example, aVect2 = (4,5,6) gives YX=4, YY=5 and YZ=6.
      /// </summary>
      public static CMatrix3D FromVectors(CVector3D aVect1, CVector3D aVect2, CVector3D aVect3)
      {
         double[,] XArgs;

         XArgs = new double[nRow, nCol];
         XArgs[X, X] = aVect1.x;
         XArgs[Y, X] = aVect2.x;
         XArgs[Z, X] = aVect3.x;
         XArgs[X, Y] = aVect1.y;
         XArgs[Y, Y] = aVect2.y;
         XArgs[Z, Y] = aVect3.y;
         XArgs[X, Z] = aVect1.z;
         XArgs[Y, Z] = aVect2.z;
         XArgs[Z, Z] = aVect3.z;

         return new CMatrix3D(XArgs);
      }
      /// <summary>
      /// The identity matrix.
      /// </summary>
      public static CMatrix3D GetUnity()
      {
         CMatrix3D XRtn = new CMatrix3D() ;
         XRtn.XX = XRtn.YY = XRtn.ZZ = 1 ;
         return XRtn ;
      }
      public static CMatrix3D RotX(double aRot)
      {
         double C, S;
         double[,] XArgs;

         C = Cos(aRot);
         S = Sin(aRot);
         XArgs = new double[nRow, nCol];
         // A new double array starts at zero, so only the non-zero entries are written. The angle
         // is in radians. For aRot = π/2, YZ = -1 and ZY = 1, so the column vector (0,1,0) maps to
         // (0,0,1).
         XArgs[X, X] = 1;
         XArgs[Y, Y] = C;
         XArgs[Y, Z] = -S;
         XArgs[Z, Y] = S;
         XArgs[Z, Z] = C;

         return new CMatrix3D(XArgs);
      }
      public static CMatrix3D RotY(double aRot)
      {
         double C, S;
         double[,] XArgs;

         C = Cos(aRot);
         S = Sin(aRot);
         XArgs = new double[nRow, nCol];
         XArgs[X, X] = C;
         // Here +S sits at XZ and -S at ZX, the mirror of RotX and RotZ. This keeps the same
         // right-handed sense of rotation about Y.
         XArgs[X, Z] = S;
         XArgs[Y, Y] = 1;
         XArgs[Z, X] = -S;
         XArgs[Z, Z] = C;

         return new CMatrix3D(XArgs);
      }
      public static CMatrix3D RotZ(double aRot)
      {
         double C, S;
         double[,] XArgs;

         C = Cos(aRot);
         S = Sin(aRot);
         XArgs = new double[nRow, nCol];
         XArgs[X, X] = C;
         XArgs[X, Y] = -S;
         XArgs[Y, X] = S;
         XArgs[Y, Y] = C;
         XArgs[Z, Z] = 1;

         return new CMatrix3D(XArgs);
      }
      public static CMatrix3D RotAxis(CVector3D aAxis, double aRot)
      {
         double C, S;
         CVector3D XAxis;
         double[,] XArgs;

         C = Cos(aRot);
         S = Sin(aRot);
         // The axis-angle terms below assume a unit axis, so the axis is normalised first. For
         // example, an axis of (0,0,2) becomes (0,0,1), and the result then equals RotZ(aRot).
         XAxis = aAxis.Normalised();

         XArgs = new double[nRow, nCol];
         XArgs[X, X] = C + XAxis.x * XAxis.x * (1 - C);
         XArgs[X, Y] = XAxis.x * XAxis.y * (1 - C) - XAxis.z * S;
         XArgs[X, Z] = XAxis.x * XAxis.z * (1 - C) + XAxis.y * S;
         XArgs[Y, X] = XAxis.x * XAxis.y * (1 - C) + XAxis.z * S;
         XArgs[Y, Y] = C + XAxis.y * XAxis.y * (1 - C);
         XArgs[Y, Z] = XAxis.y * XAxis.z * (1 - C) - XAxis.x * S;
         XArgs[Z, X] = XAxis.x * XAxis.z * (1 - C) - XAxis.y * S;
         XArgs[Z, Y] = XAxis.y * XAxis.z * (1 - C) + XAxis.x * S;
         XArgs[Z, Z] = C + XAxis.z * XAxis.z * (1 - C);

         return new CMatrix3D(XArgs);
      }
      public static CMatrix3D RotXYZ(double aRotX, double aRotY, double aRotZ)
      {
         // In the product Z·Y·X, the right-most factor acts first on a column vector.
         return (CMatrix3D)(RotZ(aRotZ) * RotY(aRotY) * RotX(aRotX));
      }
      public static CMatrix3D RotZYX(double aRotZ, double aRotY, double aRotX)
      {
         // This is the reverse product of RotXYZ, so the Z rotation acts first and the X rotation
         // last.
         return (CMatrix3D)(RotX(aRotX) * RotY(aRotY) * RotZ(aRotZ));
      }

   }
}
