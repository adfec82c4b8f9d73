namespace RALDATIA.Library.Curve
{
    /// <summary>
    /// Point (for realization of CCurve).
    /// </summary>
    /// <remarks>
    /// It was necessary, because .NET has no PointD structure (with coordinates as double).
    /// </remarks>
    public class CPoint
    {
        #region Private fields
        private double _x, _y;
        private CCurve _curve;
        #endregion Private fields


        #region Construcрor
        /// <summary>
        /// Point
        /// </summary>
        /// <remarks>
        /// Method does not initialize fields.
        /// </remarks>
        public CPoint()
        {

        }
        /// <summary>
        /// Point.
        /// </summary>
        /// <param name="aX">Coordinate X.</param>
        /// <param name="aY">Coordinate Y.</param>
        public CPoint(double aX, double aY)
        {
            _x = aX;
            _y = aY;
        }
        #endregion Construtor

        #region Public properties
        /// <summary>
        /// Coordinate X.
        /// </summary>
        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                // The value is stored before the curve sorts its points again.
                _x = value;
                // A point with no curve only stores the value.
                if (_curve != null)
                {
                    _curve.Sort();
                }
            }
        }
        /// <summary>
        /// Coordinate Y.
        /// </summary>
        public double Y 
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
                if (_curve != null)
                {
                    _curve.Sort();
                }
            }
        }
        /// <summary>
        /// Curve of points.
        /// </summary>
        public CCurve Curve
        {
            get
            {
                return _curve;
            }
            set
            {
                // Attaching a curve does not refresh its domain; only later coordinate changes do.
                _curve = value;
            }
        }
        #endregion Public properties

        #region Compare
        /// <summary>
        /// Compare points.
        /// </summary>
        /// <param name="x">First point.</param>
        /// <param name="y">Second point.</param>
        /// <returns>Compare result. 1 if first point has smaller X (or equal X and smaller Y), 0 - if equals, -1 otherwise.</returns>
        public static int Compare(CPoint x, CPoint y)
        {
            // Returns -1 when x has the smaller X (or equal X and smaller Y), so a sort using this
            // method puts the points in rising order, as CCurve.GetValue expects; (1,5) against
            // (2,0) gives -1.
            if (x.X < y.X || (x.X == y.X && x.Y < y.Y))
            {
                return -1;
            }
            else if(x.X > y.X || (x.X == y.X && x.Y > y.Y))
            {
                return 1;
            }
            else
            {
                // Also reached when a compared coordinate is NaN, because every comparison with
                // NaN is false.
                return 0;
            }
        }
        #endregion Compare
    }
}
