// Stand-in for devDept Eyeshot's devDept.Geometry.Utility (angle conversion helpers). Called members only; own code.
using System;

namespace devDept.Geometry
{
    public static class Utility
    {
        public static double DegToRad(double deg) => deg * Math.PI / 180.0;

        public static double RadToDeg(double rad) => rad * 180.0 / Math.PI;
    }
}
