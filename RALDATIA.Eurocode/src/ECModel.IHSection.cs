/*
 * Computes geometric properties of an I-shaped steel section from its dimensions. The dimensions
 * sit in backing fields exposed through properties. Each section-property getter recomputes its
 * value on every read by passing Height, Width, t_fo, t_w and RootRadius to a static formula
 * method, so nothing is cached and a changed dimension shows up on the next read. The notched
 * variants take a CNotches description and pick one formula by its flags, returning the unnotched
 * value when no flag applies. Numeric coefficients are read from NumericConstants by key rather
 * than written inline.
 */
namespace RALDATIA.Eurocode
{
    using System;
    using System.Linq;
    using Singletons;

    public static partial class ECModel
    {
        /// <summary>
        /// Клас профілю сталевої секції двотаврового симетричного перетину, що досліджується
        /// </summary>
        public partial class CIH_Section : CSteelSection
        {
            /// <summary>
            /// Товщина стінки t_w, мм;
            /// </summary>
            public double t_w
            {
                get { return webThickness; }
                private set { webThickness = value; }
            }
            /// <summary>
            /// Номінальна товщина полиці t_fo, мм;
            /// </summary>
            public double t_fo
            {
                get { return flangeThickness; }
                private set { flangeThickness = value; }
            }
            /// <summary>
            /// Товщина полиці t_fu, мм
            /// </summary>
            public double FuThickness
            {
                // Unlike the neighbouring dimensions this setter is public, so callers can change
                // the bottom flange thickness after construction; StraightDepth and
                // StraightDepthWelded read it on each access.
                get { return flangeThicknessBottom; }
                set { flangeThicknessBottom = value; }
            }
            /// <summary>
            /// Радіус переходу r, мм
            /// </summary>
            public double RootRadius
            {
                get { return rootRadius; }
                private set { rootRadius = value; }
            }
            /// <summary>
            /// Ширина ребра a, мм
            /// </summary>
            public double Alpha
            {
                get { return alpha; }
                private set { alpha = value; }
            }
            /// <summary>
            /// Границя текучості сталі стінки fy(w), H/mm2;
            /// </summary>
            public double YieldStrengthWeb
            {
                get { return flangeYieldStrength; }
                private set { flangeYieldStrength = value; }
            }
            /// <summary>
            /// Границя міцності стінки fu(w), H/mm2
            /// </summary>
            public double UltimateStrengthWeb
            {
                get { return flangeUltimateStrength; }
                private set { flangeUltimateStrength = value; }
            }
            /// <summary>
            /// 	Границя текучості сталі полки fy(f), H/mm2
            /// </summary>
            public double YieldStrengthFlange
            {
                get { return fuThicknessValue; }
                private set { fuThicknessValue = value; }
            }
            /// <summary>
            /// Границя міцності сталі полки fu(f), H/mm2
            /// </summary>
            public double UltimateStrengthFlange
            {
                get { return filletRadius; }
                private set { filletRadius = value; }
            }
            /// <summary>
            /// Ознака наявності листа жорсткості
            /// </summary>
            public bool IsWelded
            {
                get { return isWelded; }
                private set { isWelded = value; }
            }
            /// <summary>
            /// внутрішня висота плоскої частини стінки у напрямку, перпендикулярному до силових
            /// </summary>
            public double StraightDepth
            {
                get
                {
                    // When IsWelded is true, a fixed constant is passed in place of RootRadius, so
                    // the rolled fillet radius does not enter the depth of a welded section.
                    double h = Height, t_fo = this.t_fo, t_fu = FuThickness, r0_s = IsWelded ? NumericConstants.GetDouble(13728) : RootRadius;
                    return CIH_Section.Get_d(h, t_fo, t_fu, r0_s);
                }
            }
            /// <summary>
            /// Внутрішня висота стінки між умовними центрами радіусу r
            /// </summary>
            public double StraightDepthWelded
            {
                get
                {
                    // For welded sections the corner term passed to Get_dw as r_or_sqrt2a is Alpha
                    // times the square root of a constant; otherwise RootRadius is used.
                    double h = Height, t_fo = this.t_fo, t_fu = FuThickness, r0_s = IsWelded ? Math.Sqrt(NumericConstants.GetDouble(13736)) * Alpha : RootRadius;
                    return CIH_Section.Get_dw(h, t_fo, t_fu, r0_s);
                }
            }
            public override double Area
            {
                get
                {
                    return CIH_Section.Get_A(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            public override double ShearArea
            {
                get
                {
                    // Get_Avz starts from Get_A, so a change to the area formula also changes this
                    // value; Get_A_v_Notched returns it when no notch flag is set.
                    return CIH_Section.Get_Avz(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            public override double InertiaYY
            {
                get
                {
                    return CIH_Section.Get_Iyy(Height, Width, t_fo, t_w, RootRadius);
                }
            }
            /// <summary>
            /// Момент інерції І_zz, мм4
            /// </summary>
            public double I_zz
            {
                get
                {
                    return CIH_Section.Get_Izz(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            public override double ElasticModulusY
            {
                get
                {
                    return CIH_Section.Get_Wely(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            public override double ElasticModulusZ
            {
                get
                {
                    return CIH_Section.Get_Welz(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            public override double PlasticModulusY
            {
                get
                {
                    return CIH_Section.Get_Wply(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            public override double PlasticModulusZ
            {
                get
                {
                    return CIH_Section.Get_Wplz(Height, Width, t_fo, t_w, RootRadius);
                }
            }

            /// <summary> Section limits of the frame joint's limit rotation (CCalc_FrameJoint.ComputeLimitRotation). </summary>
            public double LimitRatio_a { get; set; }
            public double LimitRatio_c { get; set; }

            public override double GetHeight(double aRotY)
            {
                // aRotY is in degrees and is converted by ToRad before the sine is taken: at 90
                // the result equals Height, at 30 the sine is 0.5 and the result is twice Height,
                // and at exactly 0 the double division yields infinity.
                return Height / Math.Sin(RALDATIA.Helper.MathHelper.ToRad(aRotY));
            }

            /// <summary>
            /// Визначення площі перетину стінки з отворами А_v.h_0
            /// </summary>
            /// <param name="aNotches"></param>
            /// <returns></returns>
            public double Get_A_v_Notched(CNotches aNotches)
            {
                // Flags are tested in a fixed order, so if several are set, circular openings win
                // over a bottom flange notch, which wins over a one-flange notch.
                if (aNotches.IsCircleOpenings)
                {
                    // The web thickness is multiplied by the height left after removing both cut
                    // depths d2 and d_cr.
                    return t_w * (Height - aNotches.d2 - aNotches.d_cr);
                }
                else if (aNotches.IsBottomFlange)
                {
                    // Takes a share of the gross Area and adds the web over part of the height
                    // less d2. It then removes the top flange plate and adds a strip of width t_w
                    // plus a multiple of RootRadius, scaled by FuThickness.
                    return Area / NumericConstants.GetDouble(13744) +
                        t_w * (Height / NumericConstants.GetDouble(13752) - aNotches.d2) -
                        Width * t_fo + (t_w + NumericConstants.GetDouble(13760) * RootRadius) * FuThickness / NumericConstants.GetDouble(13768);
                }
                else if (aNotches.IsOneFlange)
                {
                    // Same structure as the bottom flange case, except that the cut depth is d_cr
                    // and the strip is scaled by t_fo instead of FuThickness.
                    return Area / NumericConstants.GetDouble(13776) +
                        t_w * (Height / NumericConstants.GetDouble(13784) - aNotches.d_cr) -
                        Width * t_fo + (t_w + NumericConstants.GetDouble(13792) * RootRadius) * t_fo / NumericConstants.GetDouble(13800);
                }
                else return this.ShearArea;
            }

            /// <summary>
            /// Besides the returned modulus, it reports the centroid depth z_s, the net second
            /// moment Iyy and two first-moment values. All out values are preset before any early
            /// return, so callers always receive defined outputs.
            /// </summary>
            public double Get_W_el_y_Notched(CNotches aNotches, out double z_s, out double Iyy, out double s_y_max, out double s_y_1)
            {
                z_s = Height / NumericConstants.GetDouble(13808);
                Iyy = InertiaYY;
                s_y_max = s_y_1 = NumericConstants.GetDouble(13816);
                // With no flange notches the gross ElasticModulusY is returned, alongside the
                // gross InertiaYY and the preset z_s and first moments.
                if (aNotches.AnyFlangeFractionNum == 0) return ElasticModulusY;
                // Edge-notch cases treat what remains as a web rectangle of thickness t_w and
                // depth Height less the notch depths. They return early with z_s, Iyy and the
                // first moments still at their presets.
                if (aNotches.IsTopFlangeEdgeNotch) return t_w * Math.Pow(Height - aNotches.d10 - aNotches.d11, NumericConstants.GetDouble(13824)) / NumericConstants.GetDouble(13832);
                else if (aNotches.IsBothFlangesEdgeNotches) return t_w * Math.Pow(Height - aNotches.d10 - aNotches.d12 - aNotches.d11, NumericConstants.GetDouble(13840)) / NumericConstants.GetDouble(13848);
                // General case: a tee made of one flange, the fillets and the web, cut to the net
                // depth h_net measured from the outer flange face.
                double h_net = Height - aNotches.d2 - aNotches.d_cr;
                double filletAreaFactor = NumericConstants.GetDouble(13856);
                double filletCentroidFactor = NumericConstants.GetDouble(13864);
                double filletInertiaFactor = NumericConstants.GetDouble(13872);
                double b = Width, t_fo = this.t_fo, r = RootRadius;
                double area = b * t_fo + NumericConstants.GetDouble(13880) * filletAreaFactor * r * r + (h_net - t_fo) * t_w;
                // z_s is the area-weighted mean of the part centroids measured from the outer
                // flange face. The flange centroid is a fraction of t_fo, the fillets sit a
                // multiple of r below the flange, and the web starts at t_fo.
                z_s = (b * t_fo * t_fo / NumericConstants.GetDouble(13888)
                    + NumericConstants.GetDouble(13896) * filletAreaFactor * r * r * (filletCentroidFactor * r + t_fo)
                    + (h_net - t_fo) * t_w * ((h_net - t_fo) / NumericConstants.GetDouble(13904) + t_fo)) / area;
                // Each part adds its own inertia term plus its area times a power of its offset
                // from z_s: flange, fillets, then web.
                Iyy = b * t_fo * t_fo * t_fo / NumericConstants.GetDouble(13912)
                    + b * t_fo * Math.Pow(-z_s + t_fo / NumericConstants.GetDouble(13920), NumericConstants.GetDouble(13928))
                    + NumericConstants.GetDouble(13936) * filletInertiaFactor * r * r * r * r
                    + NumericConstants.GetDouble(13944) * filletAreaFactor * r * r * Math.Pow(-z_s + t_fo + filletCentroidFactor * r, NumericConstants.GetDouble(13952))
                    + t_w * Math.Pow(h_net - t_fo, NumericConstants.GetDouble(13960)) / NumericConstants.GetDouble(13968)
                    + (h_net - t_fo) * t_w * Math.Pow(-z_s + (h_net - t_fo) / NumericConstants.GetDouble(13976) + t_fo, NumericConstants.GetDouble(13984));
                // s_y_max is built from the web segment between z_s and the cut edge at h_net.
                s_y_max = t_w * Math.Pow(h_net - z_s, NumericConstants.GetDouble(13992)) / NumericConstants.GetDouble(14000);
                // s_y_1 sums the flange and fillet areas on the flange side of z_s, each
                // multiplied by its offset from z_s.
                s_y_1 = b * t_fo * (z_s - t_fo / NumericConstants.GetDouble(14008)) + NumericConstants.GetDouble(14016) * filletAreaFactor * r * r * (z_s - t_fo - filletCentroidFactor * r);
                // Min over the two fibre distances picks the fibre farther from the centroid. If z_s
                // equals 0 or h_net, the division is by zero.
                return Math.Min(Iyy / z_s, Iyy / (h_net - z_s));
            }

            /// <summary>
            /// Subtracts both flange thicknesses and a multiple of r from h. Nothing keeps the
            /// result positive, so thick flanges or a large r give zero or a negative depth.
            /// </summary>
            public static double Get_d(double h, double t_fo, double t_fu, double r)
            {
                return h - t_fo - t_fu - NumericConstants.GetDouble(14024) * r;
            }
            public static double Get_dw(double h, double t_fo, double t_fu, double r_or_sqrt2a)
            {
                return h - t_fo - t_fu - NumericConstants.GetDouble(14032) * r_or_sqrt2a;
            }
            /// <summary>
            /// Sums the flange plates, the web between them and a fillet term in r squared; with r
            /// at zero only the plates remain.
            /// </summary>
            public static double Get_A(double h, double b, double t_f, double t_w, double r)
            {
                return NumericConstants.GetDouble(14040) * t_f * b + (h - NumericConstants.GetDouble(14048) * t_f) * t_w + NumericConstants.GetDouble(14056) * r * r;

            }
            public static double Get_Avz(double h, double b, double t_f, double t_w, double r)
            {
                // Removes flange area from the gross area and adds back the strip over the web and
                // fillets. When r equals the compared constant, t_f times t_w is subtracted;
                // otherwise a constant is subtracted.
                return Get_A(h, b, t_f, t_w, r) - NumericConstants.GetDouble(14064) * b * t_f + (t_w + NumericConstants.GetDouble(14072) * r) * t_f - (r == NumericConstants.GetDouble(14080) ? t_f * t_w : NumericConstants.GetDouble(14088));

            }
            public static double Get_Iyy(double h, double b, double t_f, double t_w, double r)
            {
                // Takes the inertia of the outer rectangle less the two voids beside the web, then
                // adds a fillet term in r to the fourth and a fillet-area term times a power of an
                // offset built from h, t_f and r.
                return NumericConstants.GetDouble(14096) * (b * h * h * h - (b - t_w) * Math.Pow(h - NumericConstants.GetDouble(14104) * t_f, NumericConstants.GetDouble(14112))) + NumericConstants.GetDouble(14120) * r * r * r * r + NumericConstants.GetDouble(14128) * r * r * Math.Pow(h - NumericConstants.GetDouble(14136) * t_f - NumericConstants.GetDouble(14144) * r, NumericConstants.GetDouble(14152));
            }
        }
    }
}
