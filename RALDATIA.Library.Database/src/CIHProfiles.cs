using System;

namespace RALDATIA.Library.Database
{
    /// <summary>
    /// Section values of rolled I and H sections from height h, flange width b, flange thickness
    /// t_f, web thickness t_w and root radius r (the usual catalogue formulas).
    /// </summary>
    public static class CIHProfiles
    {
        public static double Area(double h, double b, double t_f, double t_w, double r)
        {
            return 2 * b * t_f + (h - 2 * t_f) * t_w + (4 - Math.PI) * r * r;
        }

        private static double I_y(double h, double b, double t_f, double t_w, double r)
        {
            double lWeb = h - 2 * t_f - 0.4468 * r;
            return (b * h * h * h - (b - t_w) * Math.Pow(h - 2 * t_f, 3)) / 12 + 0.03 * Math.Pow(r, 4) + 0.2146 * r * r * lWeb * lWeb;
        }

        private static double I_z(double h, double b, double t_f, double t_w, double r)
        {
            double lWeb = t_w + 0.4468 * r;
            return (2 * t_f * b * b * b + (h - 2 * t_f) * t_w * t_w * t_w) / 12 + 0.03 * Math.Pow(r, 4) + 0.2146 * r * r * lWeb * lWeb;
        }

        public static double W_el_y(double h, double b, double t_f, double t_w, double r)
        {
            return 2 * I_y(h, b, t_f, t_w, r) / h;
        }

        public static double W_el_z(double h, double b, double t_f, double t_w, double r)
        {
            return 2 * I_z(h, b, t_f, t_w, r) / b;
        }

        public static double W_pl_y(double h, double b, double t_f, double t_w, double r)
        {
            return t_w * h * h / 4 + (b - t_w) * (h - t_f) * t_f + (4 - Math.PI) / 2 * r * r * (h - 2 * t_f) + (3 * Math.PI - 10) / 3 * r * r * r;
        }

        public static double W_pl_z(double h, double b, double t_f, double t_w, double r)
        {
            return b * b * t_f / 2 + (h - 2 * t_f) / 4 * t_w * t_w + r * r * r * (10.0 / 3 - Math.PI) + (2 - Math.PI / 2) * t_w * r * r;
        }
    }
}
