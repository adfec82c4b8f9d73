using RALDATIA;
using static RALDATIA.Eurocode.EN1993_1_1;
using RALDATIA.DocumentOutputLib;

namespace RALDATIA.Eurocode {
    public static partial class ECModel {
        public abstract class CSection {
            /// <summary>
            /// Each subclass writes its own description. Output only forwards to it.
            /// </summary>
            protected abstract void DoOutput(IDocumentOutput aOutput);
            protected CSection() {}
            public void Output(IDocumentOutput aOutput) {
                this.DoOutput(aOutput);
            }
        }

        /// <summary>
        /// %Section model.
        /// </summary>
        /// <remarks>
        /// <para>Mandatory parameter for all sections:</para>
        /// <list type="bullet">
        ///     <item>STEELGRADE [ST]: Steelgrade</item>
        /// </list>
        /// </remarks>
        public abstract class CSteelSection : CSection {
            /// <summary>
            /// Mandatory for every section, per the summary above. The derived constructor assigns
            /// it.
            /// </summary>
            public ESteelgradeFromEC3 Steelgrade;
            /// <summary> (unit: mm3)</summary>
            public abstract double ElasticModulusY { get; }
            /// <summary> (unit: mm3)</summary>
            public abstract double ElasticModulusZ { get; }
            /// <summary> (unit: mm3)</summary>
            public abstract double PlasticModulusY { get; }
            /// <summary> (unit: mm3)</summary>
            public abstract double PlasticModulusZ { get; }
            /// <summary> (unit: mm4)</summary>
            public abstract double InertiaYY { get; }
            /// <summary>Shear area subject to shear force in z-direction (unit: mm2)</summary>
            public abstract double ShearArea { get; }
            /// <summary>(unit: mm2)</summary>
            public abstract double Area { get; }

            /// <summary>
            /// Height as seen at the rotation aRotY. How the angle is handled depends on the
            /// subclass.
            /// </summary>
            public abstract double GetHeight(double aRotY);
        }

        public partial class CIH_Section : CSteelSection {
            private string name;
            private double width;
            private double height;
            private double webThickness;
            private double flangeThickness;
            private double flangeThicknessBottom;
            private double rootRadius;
            /// <summary>
            /// For a welded section this holds the angle passed as r_or_a; for a hot-rolled section
            /// it is fixed at 90.
            /// </summary>
            private double alpha;
            private double flangeYieldStrength;
            private double flangeUltimateStrength;
            /// <summary>
            /// Flange thickness at the root radius; it falls back to t_f when none is given.
            /// </summary>
            private double fuThicknessValue;
            private double filletRadius;
            private bool isWelded;

            public string Name {
                get { return name; }
                private set { name = value; }
            }
            public double Width {
                get { return width; }
                private set { width = value; }
            }
            public double Height {
                get { return height; }
                private set { height = value; }
            }

            /// <param name="r_or_a">Root radius, if steel section is <b>hot-rolled</b>; 90° angle if steel section is <b>welded</b>.</param>
            /// <param name="t_fu">Flange thickness at root radius. If omitted or NaN the flange thickness is taken for H-sections.</param>
            public CIH_Section(string aName, double b, double h, double t_w, double t_f, double r_or_a, double f_y_f, double f_u_f, double f_y_w, double f_u_w, ESteelgradeFromEC3 aSteelgrade, bool isWelded, double t_fu = double.NaN) {
                this.Name = aName;
                this.Width = b;
                this.Height = h;
                this.t_w = t_w;
                this.t_fo = t_f;
                this.isWelded = isWelded;
                this.YieldStrengthWeb = f_y_w;
                this.UltimateStrengthWeb = f_u_w;
                this.YieldStrengthFlange = f_y_f;
                this.UltimateStrengthFlange = f_u_f;
                // The single r_or_a argument is read two ways. A welded section has no root
                // radius, so r_w is 0 and the value is the angle. A rolled section keeps it as the
                // root radius with a 90° angle.
                if (isWelded) {
                    this.RootRadius = 0;
                    this.Alpha = r_or_a;
                } else {
                    this.RootRadius = r_or_a;
                    this.Alpha = 90;
                }
                Steelgrade = aSteelgrade;
                // Both NaN, the default, and infinity fall back to the flange thickness.
                this.FuThickness = (double.IsNaN(t_fu) || double.IsInfinity(t_fu)) ? t_f : t_fu;
            }
        }
    }
}
