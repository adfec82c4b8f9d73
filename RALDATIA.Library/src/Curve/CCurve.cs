using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.Language;
namespace RALDATIA.Library.Curve {
    /// <summary>
    /// curve
    /// </summary>
    [LanguageClass]
    public class CCurve {

        private ECurveType fCurveType;
        /// <summary>
        /// Nesting depth of SuspendSorting calls. Sort only reorders when this is 0.
        /// </summary>
        private int fSortingDeferred;
        private List<CPoint> fPoints = new List<CPoint>();

        /// <summary>
        /// empty curve
        /// </summary>
        public CCurve() {
        }

        /// <summary>
        /// curve with points
        /// </summary>
        /// <param name="points">points to use</param>
        public CCurve(List<CPoint> points) {
            Points = points.ToArray();
        }

        /// <summary>
        /// init definitions
        /// </summary>
        /// <param name="aLanguage">the language</param>
        [LanguageInitMethodAttribute]
        private static void DefineLang(CLanguage aLanguage) {
            aLanguage.AddTransStr(CCurveLang.c_CannotLoad,"CCurve - CannotLoad");
            aLanguage.AddTransStr(CCurveLang.c_UnknownAttr,"the attribute @1 is not supported for the element +1");
            aLanguage.AddTransStr(CCurveLang.c_AttrRequired,"attribute @1 is required for element +1");
        }

        /// <summary>
        /// access a point
        /// </summary>
        /// <param name="Index">index of the point (0...Count-1) </param>
        /// <returns>the point</returns>
        public CPoint this[int Index] {
            get {
                return fPoints[Index];
            }
            set {
                value.Curve = this;
                fPoints[Index] = value;
                Sort();
            }
        }

        /// <summary>
        /// get the points
        /// </summary>
        public CPoint[] Points {
            get {
                return fPoints.ToArray();
            }
            set {
                fPoints.Clear();
                int i = 0;
                // Every incoming point is given this curve as its Curve before it is added. A null
                // array throws here.
                while (i < value.Count()) {
                    value[i].Curve = this;
                    fPoints.Add(value[i]);
                    i += 1;
                }
                Sort();
            }
        }

        /// <summary>
        /// Xs of the curve
        /// </summary>
        /// <returns>xs</returns>
        public double[] Xs() {
            List<double> res = new List<double>();
            for (int i = 0; i < fPoints.Count; i += 1) {
                res.Add(fPoints[i].X);
            }
            return res.ToArray();
        }

        /// <summary>
        /// Ys of the curve
        /// </summary>
        /// <returns>Ys</returns>
        public double[] Ys() {
            List<double> res = new List<double>();
            for (int i = 0; i < fPoints.Count; i += 1) {
                res.Add(fPoints[i].Y);
            }
            return res.ToArray();
        }

        #region interface

        /// <summary>
        /// type of curve
        /// </summary>
        public ECurveType CurveType { get {
                return fCurveType;
        }
            set {
                fCurveType = value;
            }}

        /// <summary>
        /// count of points
        /// </summary>
        public int Count { get {
                return fPoints.Count;
        }}

        /// <summary>
        /// clear the curve
        /// </summary>
        public void Clear() {
            fPoints.Clear();
        }

        /// <summary>
        /// add new point to the curve
        /// </summary>
        /// <param name="aX">x-position</param>
        /// <param name="aY">y-position</param>
        /// <returns>index of points - sorted</returns>
        public int Add(double aX,double aY) {
            return Add(new CPoint(aX,aY));
        }

        /// <summary>
        /// add new point to the curve
        /// </summary>
        /// <param name="aPoint">point to add</param>
        /// <returns>index of points - sorted</returns>
        public int Add(CPoint aPoint) {
            aPoint.Curve = this;
            fPoints.Add(aPoint);
            Sort();
            // The index is looked up after sorting, so it is the point's sorted position. Under
            // suspended sorting it is the append position.
            return fPoints.IndexOf(aPoint);
        }

        /// <summary>
        /// insert newpoint to curve
        /// </summary>
        /// <param name="aIndex">persitent index (first is 0) to insert into</param>
        /// <param name="aX">x</param>
        /// <param name="aY">y</param>
        /// <returns>index of point - sorted</returns>
        public int Insert(int aIndex,double aX,double aY) {
            return Insert(aIndex,new CPoint(aX,aY));
        }

        /// <summary>
        /// insert newpoint to curve
        /// </summary>
        /// <param name="aIndex">persitent index (first is 0) to insert into</param>
        /// <param name="aPoint">point to insert</param>
        /// <returns>index of point - sorted</returns>
        public int Insert(int aIndex,CPoint aPoint) {
            aPoint.Curve = this;
            fPoints.Insert(aIndex,aPoint);
            Sort();
            // While sorting is suspended, aIndex is kept as given. Otherwise the point moves to
            // its sorted place.
            return fPoints.IndexOf(aPoint);
        }

        /// <summary>
        /// temporary turn off sorting
        /// </summary>
        public void SuspendSorting() {
            fSortingDeferred = fSortingDeferred + 1;
        }

        /// <summary>
        /// re-enable sorting
        /// </summary>
        /// <param name="aForce">re-enable completly</param>
        public void ResumeSorting(bool aForce) {
            // A forced resume, or the last pending one, resets the depth to 0, so extra resumes
            // never make the depth negative. Resuming does not sort; call Sort afterwards.
            if (aForce || (fSortingDeferred <= 1)) {
                fSortingDeferred = 0;
            } else {
                fSortingDeferred -= 1;
            }
        }

        /// <summary>
        /// sort the values
        /// </summary>
        public void Sort() {
            if (fSortingDeferred == 0) {
                fPoints.Sort(CPoint.Compare);
            }
        }


        /// <summary>
        /// copy this curve to aCurve
        /// </summary>
        /// <param name="aCurve">curve to copy to</param>
        public void CopyTo(CCurve aCurve) {
            aCurve.CurveType = CurveType;
            // Each point is copied, so aCurve owns its own points and this curve keeps its own.
            aCurve.Points = Points.Select(p => new CPoint(p.X, p.Y)).ToArray();
        }

        /// <summary>
        /// compare with another curve
        /// </summary>
        /// <returns>true - equal, false - no equal</returns>
        public bool isEqual(CCurve aCurve) {
            if (Count != aCurve.Count) {
                return false;
            }
            if (CurveType != aCurve.CurveType) {
                return false;
            }
            for (int i = 0; i < Count; i += 1) {
                // Compares point by point in stored order, which matches only when both curves are
                // sorted or were filled in the same order.
                if (CPoint.Compare(this[i], aCurve[i]) != 0) {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Get Value at position x (0...1)
        /// </summary>
        /// <param name="aX">0..1</param>
        /// <returns>value att position X</returns>
        public double GetValue(double aX) {
            // ctUndefined behaves as ctLinear for lookups, but the stored type is left unchanged.
            ECurveType ct = fCurveType;
            if (ct == ECurveType.Undefined) {
                ct = ECurveType.Linear;
            }
            // Outside the x range, with fewer than two points, or exactly on an end point of a
            // ctNearest curve, the fixed result 1 is returned instead of a point's Y.
            if ((fPoints.Count <= 1) || (aX < fPoints[0].X) || (aX == fPoints[0].X && ct == ECurveType.Step_LowAtPoint) || (fPoints[fPoints.Count - 1].X < aX) || (fPoints[fPoints.Count - 1].X == aX && ct == ECurveType.Step_LowAtPoint)) {
                return 1;
            }
            // Scans down from the last point to the last one whose X is not greater than aX. The
            // range check above guarantees such a point exists, so i never drops below 0.
            int i = fPoints.Count - 1;
            while (fPoints[i].X > aX) {
                i -= 1;
            }
            if (fPoints[i].X == aX) {
                if (ct == ECurveType.Step_LowAtPoint) {
                    // For ctNearest an exact hit returns the previous point's Y. The end-point
                    // exclusion above keeps i at 1 or more here.
                    return fPoints[i - 1].Y;
                } else {
                    return fPoints[i].Y;
                }
            } else {
                if (ct == ECurveType.Linear) {
                    // With aX strictly between X[i] and X[i+1], i+1 is in range because aX is
                    // below the last X. For example, (0,0) and (1,10) at aX=0.25 give 2.5 for a
                    // straight line through both points.
                    return CMath.Interpolate(fPoints[i].X,fPoints[i].Y,fPoints[i + 1].X,fPoints[i + 1].Y,aX);
                } else {
                    return fPoints[i].Y;
                }
            }
        }

        #endregion interface
    }

}
