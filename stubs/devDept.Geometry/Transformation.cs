// Stand-in for devDept Eyeshot's devDept.Geometry.Transformation (a 4x4 affine matrix). Called members only; own code.
namespace devDept.Geometry
{
    public class Transformation
    {
        private readonly double[,] m = new double[4, 4];

        /// <summary>The identity transformation.</summary>
        public Transformation()
        {
            for (int i = 0; i < 4; i++) m[i, i] = 1;
        }

        public double this[int row, int col]
        {
            get { return m[row, col]; }
            set { m[row, col] = value; }
        }

        public Point3D Apply(Point3D p) => new Point3D(
            m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3],
            m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3],
            m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3]);

        public Vector3D Apply(Vector3D v) => new Vector3D(
            m[0, 0] * v.X + m[0, 1] * v.Y + m[0, 2] * v.Z,
            m[1, 0] * v.X + m[1, 1] * v.Y + m[1, 2] * v.Z,
            m[2, 0] * v.X + m[2, 1] * v.Y + m[2, 2] * v.Z);

        public static Transformation operator *(Transformation a, Transformation b)
        {
            var r = new Transformation();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 4; k++) s += a.m[i, k] * b.m[k, j];
                    r.m[i, j] = s;
                }
            return r;
        }
    }
}
