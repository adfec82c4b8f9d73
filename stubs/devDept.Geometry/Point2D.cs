// Stand-in for devDept Eyeshot's devDept.Geometry.Point2D (a point in a plane). Called members only; own code.
namespace devDept.Geometry
{
    public class Point2D
    {
        public double X { get; set; }
        public double Y { get; set; }

        public Point2D() { }

        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        public override bool Equals(object obj) => obj is Point2D p && p.X == X && p.Y == Y;

        public override int GetHashCode() => X.GetHashCode() ^ (Y.GetHashCode() * 397);
    }
}
