/*
 * A 2×2 form of CMatrix: both constructors fix the size at 2×2, and XX, XY, YX and YY read and
 * write cells by row, then column. SetDim refuses any other size. Identity and Rot fill a fresh
 * 2×2 array and wrap it in a new instance.
 */
using System;

namespace RALDATIA.Library.Vector
{
    //汎用2*2行列
    public class CMatrix2D : CMatrix
    {
        // コンストラクタ
        public CMatrix2D(double[,] aArgs)
            : base(2, 2, aArgs) { }
        public CMatrix2D()
            : base(2, 2) { }

        //初期化して同サイズの行列作成
        public override CMatrix CreateEmptyClone()
        {
            // Returns a CMatrix2D, not a general CMatrix, so the result still has the named
            // element properties.
            return new CMatrix2D();
        }


        //要素
        public double XX
        {
            get { return this[0, 0]; }
            set { this[0, 0] = value; }
        }
        public double XY
        {
            get { return this[0, 1]; }
            set { this[0, 1] = value; }
        }
        public double YX
        {
            get { return this[1, 0]; }
            set { this[1, 0] = value; }
        }
        public double YY
        {
            get { return this[1, 1]; }
            set { this[1, 1] = value; }
        }


        //サイズ変更
        public override void SetDim(int aNRow, int aNCol, bool aKeepArgs)
        {
            // Any size other than 2×2 throws before the base resize runs.
            if (aNRow != 2 || aNCol != 2) throw new Exception(CDef.cErrMsg);
            base.SetDim(aNRow, aNCol, aKeepArgs);
        }

        //単位行列
        public CMatrix2D Identity
        {
            get
            {
                // New double arrays start at 0.0, so only the diagonal is set.
                double[,] tRtn = new double[2, 2];
                tRtn.SetValue(1.0, 0, 0);
                tRtn.SetValue(1.0, 1, 1);
                return new CMatrix2D(tRtn);
            }
        }

        /// <summary>
        /// 回転行列
        /// </summary>
        public static CMatrix2D Rot(double aRot)
        {
            double[,] tRtn = new double[2, 2];
            // aRot is in radians; for example, π/2 gives about [[0,-1],[1,0]], which turns column
            // vector (1,0) into (0,1).
            tRtn.SetValue(Math.Cos(aRot), 0, 0);
            tRtn.SetValue(-Math.Sin(aRot), 0, 1);
            tRtn.SetValue(Math.Sin(aRot), 1, 0);
            tRtn.SetValue(Math.Cos(aRot), 1, 1);
            return new CMatrix2D(tRtn);
        }
    }
}
