/*
 * Models an angle (L) cross-section whose dimensions are kept in centimetres as DoubleContainer
 * values. Its area, centroid offsets, second moments and product of inertia are computed once by
 * CalculateEccentricities and cached in private fields. Both the constructor and the
 * OnDeserialized hook run that calculation, because the cached fields carry no DataMember and so
 * are not written by the data contract serializer. The weld throat limits hv_max and hu_max are
 * filled lazily from the centroid offsets and beta_u. Constants, array sizes and loop bounds all
 * come from NumericResource lookups.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using RALDATIA.Constant;
using RALDATIA.Helper;
using RALDATIA.ModelBase;
using Support;
using static RALDATIA.Helper.ExceptionHelper;

namespace RALDATIA.Database
{
    /// <summary>
    /// L-Querschnitt
    /// </summary>
    [DataContract()]
    public class LSection : CrossSection
    {
        /// <summary>
        /// Cached results of CalculateEccentricities; they are private and have no DataMember, so
        /// they hold valid values only after the constructor or SetValuesOnDeserialized has run
        /// that method.
        /// </summary>
        private double area;
        private double momentOfInertiaY;
        private double momentOfInertiaZ;
        private double productOfInertia;
        private double eccentricityY;
        private double eccentricityZ;
        /// <summary>
        /// Seed values for the lazy weld throat limits; hv_max and hu_max compute them only while
        /// the stored value is NaN, and SetValuesOnDeserialized reloads the same resource entries.
        /// </summary>
        private double hvMax = NumericResource.ReadDouble(4556);
        private double huMax = NumericResource.ReadDouble(4564);

        [DataMember(Order = 1)]
        public DoubleContainer Height3
        {
            get;
            protected set;
        }

        [DataMember(Order = 2)]
        public DoubleContainer Width2
        {
            get;
            protected set;
        }
        [DataMember(Order = 3)]
        public DoubleContainer Thickness
        {
            get;
            private set;
        }

        [DataMember(Order = 4)]
        public DoubleContainer RootRadius
        {
            get;
            private set;
        }

        [DataMember(Order = 5)]
        public DoubleContainer ToeRadius
        {
            get;
            private set;
        }

        /// <summary>
        /// Angle in degrees, converted with MathHelper.ToRad before use, that rotates the y/z axes
        /// into the v/u axes used by CalculateMaxWeldThroatThickness.
        /// </summary>
        [DataMember(Order = 6)]
        public DoubleContainer beta_u
        {
            get;
            private set;
        }

        public LSection(string name, string displayName, string size, EFinishingType finishingType, double h, double b, double t, double r_1, double r_2
            , double beta_u, string availMaterials, EDatabaseSource dbSource)
            : base(name, "", displayName, StringResource.ReadString(549), size, finishingType, availMaterials, dbSource)
        {
            this.Height3 = new DoubleContainer(h, "Gesamthöhe", "cm", GlobalConstants.KeyDefinitions.CrossSection_h);
            this.Width2 = new DoubleContainer(b, "Gesamtbreite", "cm", GlobalConstants.KeyDefinitions.CrossSection_b);
            this.Thickness = new DoubleContainer(t, "Dicke", "cm", GlobalConstants.KeyDefinitions.CrossSection_t);
            this.RootRadius = new DoubleContainer(r_1, "Ausrundungsradius außen", "cm", GlobalConstants.KeyDefinitions.CrossSection_r_1);
            this.ToeRadius = new DoubleContainer(r_2, "Ausrundungsradius innen", "cm", GlobalConstants.KeyDefinitions.CrossSection_r_2);
            // Here beta_u is the constructor parameter, which shadows the property; values above a
            // resource threshold are replaced by a second resource value before storing. Unlike
            // the other dimensions, this container gets no description or unit.
            this.beta_u = new DoubleContainer(beta_u > NumericResource.ReadDouble(4652) ? NumericResource.ReadDouble(4660) : beta_u, GlobalConstants.KeyDefinitions.CrossSection_beta_u);

            // Must follow the assignments above, since the calculation reads all five dimension
            // containers.
            CalculateEccentricities();
        }

        public override ESectionType SectionType
        {
            get { return ESectionType.Angle; }
        }

        /// <summary>
        /// Splits the angle into six parts: two leg rectangles without the corner, the corner
        /// square Thickness by Thickness, one area added for the root radius and two subtracted for
        /// the toe radii. Each part gets an area and a centroid coordinate pair; only the three
        /// rectangles also get their own second moments. The whole is then assembled with
        /// area-weighted centroids and parallel axis terms. The DoubleContainer values enter the
        /// arithmetic through their conversion to double.
        /// </summary>
        private void CalculateEccentricities()
        {
            double a = NumericResource.ReadDouble(3976);
            // d scales the centroid offset of the rounded parts from their radius centres; it
            // depends only on a and resource constants, not on the section size.
            double d = NumericResource.ReadDouble(3984) / (NumericResource.ReadDouble(3992) * a);
            double r_1 = this.RootRadius;
            double r_2 = this.ToeRadius;

            double[] A_i = new double[NumericResource.ReadInt32(4000)];
            A_i[NumericResource.ReadInt32(4004)] = (Height3 - Thickness) * Thickness;
            A_i[NumericResource.ReadInt32(4008)] = (Width2 - Thickness) * Thickness;
            A_i[NumericResource.ReadInt32(4012)] = Thickness * Thickness;
            // Fillet areas grow with a resource-read power of the radius; the toe entries carry a
            // negative sign, so they are subtracted from the total.
            A_i[NumericResource.ReadInt32(4016)] = a * Math.Pow(r_1, NumericResource.ReadDouble(4020));
            A_i[NumericResource.ReadInt32(4028)] = -a * Math.Pow(r_2, NumericResource.ReadDouble(4032));
            A_i[NumericResource.ReadInt32(4040)] = -a * Math.Pow(r_2, NumericResource.ReadDouble(4044));

            double[] y_i = new double[NumericResource.ReadInt32(4052)];
            // Leg centroids sit partway along the free part of each leg, measured from Thickness,
            // and across the leg at a fraction of the thickness.
            y_i[NumericResource.ReadInt32(4056)] = Thickness + (Height3 - Thickness) / NumericResource.ReadDouble(4060);
            y_i[NumericResource.ReadInt32(4068)] = Thickness / NumericResource.ReadDouble(4072);
            y_i[NumericResource.ReadInt32(4080)] = Thickness / NumericResource.ReadDouble(4084);
            y_i[NumericResource.ReadInt32(4092)] = Thickness + (NumericResource.ReadDouble(4096) - d) * r_1;
            y_i[NumericResource.ReadInt32(4104)] = Height3 - (NumericResource.ReadDouble(4108) - d) * r_2;
            y_i[NumericResource.ReadInt32(4116)] = Thickness - (NumericResource.ReadDouble(4120) - d) * r_2;

            double[] z_i = new double[NumericResource.ReadInt32(4128)];
            z_i[NumericResource.ReadInt32(4132)] = Thickness / NumericResource.ReadDouble(4136);
            z_i[NumericResource.ReadInt32(4144)] = Thickness + (Width2 - Thickness) / NumericResource.ReadDouble(4148);
            z_i[NumericResource.ReadInt32(4156)] = Thickness / NumericResource.ReadDouble(4160);
            z_i[NumericResource.ReadInt32(4168)] = Thickness + (NumericResource.ReadDouble(4172) - d) * r_1;
            z_i[NumericResource.ReadInt32(4180)] = Thickness - (NumericResource.ReadDouble(4184) - d) * r_2;
            z_i[NumericResource.ReadInt32(4192)] = Width2 - (NumericResource.ReadDouble(4196) - d) * r_2;

            // Only the three rectangular parts get local moments; any other slots keep the zero a
            // new double array holds, so the rounded parts contribute only through their area
            // times offset term.
            double[] Iy_i = new double[NumericResource.ReadInt32(4204)];
            Iy_i[NumericResource.ReadInt32(4208)] = Math.Pow(Height3 - Thickness, NumericResource.ReadDouble(4212)) * Thickness / NumericResource.ReadDouble(4220);
            Iy_i[NumericResource.ReadInt32(4228)] = Math.Pow(Thickness, NumericResource.ReadDouble(4232)) * (Width2 - Thickness) / NumericResource.ReadDouble(4240);
            Iy_i[NumericResource.ReadInt32(4248)] = Math.Pow(Thickness, NumericResource.ReadDouble(4252)) / NumericResource.ReadDouble(4260);

            double[] Iz_i = new double[NumericResource.ReadInt32(4268)];
            Iz_i[NumericResource.ReadInt32(4272)] = Math.Pow(Thickness, NumericResource.ReadDouble(4276)) * (Height3 - Thickness) / NumericResource.ReadDouble(4284);
            Iz_i[NumericResource.ReadInt32(4292)] = Math.Pow(Width2 - Thickness, NumericResource.ReadDouble(4296)) * Thickness / NumericResource.ReadDouble(4304);
            Iz_i[NumericResource.ReadInt32(4312)] = Math.Pow(Thickness, NumericResource.ReadDouble(4316)) / NumericResource.ReadDouble(4324);

            // A zero total area makes the divisions below yield NaN or infinity rather than throw,
            // because they are double divisions.
            this.area = A_i.Sum();
            double y_sum = NumericResource.ReadDouble(4332);
            double z_sum = NumericResource.ReadDouble(4340);
            // Loop start, end and step come from resources, so which parts enter the centroid
            // depends on those entries.
            for (int i = NumericResource.ReadInt32(4348); i < NumericResource.ReadInt32(4356); i += NumericResource.ReadInt32(4352))
            {
                y_sum += A_i[i] * y_i[i];
                z_sum += A_i[i] * z_i[i];
            }
            this.eccentricityY = y_sum / this.area;
            this.eccentricityZ = z_sum / this.area;

            // Each part's centroid coordinate relative to the section centroid, used as the lever
            // arm in the loop below.
            var y = y_i.Select(x => x - eccentricityY).ToArray();
            var z = z_i.Select(x => x - eccentricityZ).ToArray();

            // All three accumulators start from the same resource value before the loop adds each
            // part.
            this.momentOfInertiaY = this.momentOfInertiaZ = this.productOfInertia = NumericResource.ReadDouble(4360);

            for (int i = NumericResource.ReadInt32(4368); i < NumericResource.ReadInt32(4400); i += NumericResource.ReadInt32(4396))
            {
                // Iy adds each part's local Iy_i plus its area times its y offset raised to a
                // resource exponent; Iz does the same with z, and the product term subtracts A·y·z
                // for each part.
                this.momentOfInertiaY += Iy_i[i] + A_i[i] * Math.Pow(y[i], NumericResource.ReadDouble(4372));
                this.momentOfInertiaZ += Iz_i[i] + A_i[i] * Math.Pow(z[i], NumericResource.ReadDouble(4380));
                this.productOfInertia += NumericResource.ReadDouble(4388) - A_i[i] * y[i] * z[i];
            }
        }

        /// <summary>
        /// Height, Width and max_t report the stored centimetre values through cm2mm, while Area
        /// and the moments stay in the units of the centimetre inputs.
        /// </summary>
        public override double Height
        {
            get { return this.Height3.cm2mm(); }
        }

        public override double Width
        {
            get { return this.Width2.cm2mm(); }
        }

        public override double max_t
        {
            get { return this.Thickness.cm2mm(); }
        }

        /// <summary>
        /// Querschnittsfläche des L-Querschnitts
        /// </summary>
        public override double Area
        {
            get { return area; }
        }

        /// <summary>
        /// Flächenträgheitsmoment Iy des L-Querschnitts
        /// </summary>
        public override double MomentOfInertiaY
        {
            get { return momentOfInertiaY; }
        }

        /// <summary>
        /// Flächenträgheitsmoment Iz des L-Querschnitts
        /// </summary>
        public override double MomentOfInertiaZ
        {
            get { return momentOfInertiaZ; }
        }

        /// <summary>
        /// Flächenträgheitsmoment zweiter Ordnung
        /// </summary>
        public override double ProductOfInertia
        {
            get { return productOfInertia; }
        }

        /// <summary>
        /// Sums both outer leg lengths, the inner straight lengths left after removing the
        /// thickness and both radii, and resource-weighted terms for thickness minus toe radius,
        /// for the toe radius and for the root radius.
        /// </summary>
        public double A_s
        {
            get
            {
                return Width2 + Height3
                    + NumericResource.ReadDouble(4404) * (Thickness - ToeRadius)
                    + NumericResource.ReadDouble(4412) * ToeRadius
                    + NumericResource.ReadDouble(4420) * RootRadius
                    + (Height3 - ToeRadius - Thickness - RootRadius)
                    + (Width2 - Thickness - RootRadius - ToeRadius);
            }
        }

        /// <summary>
        /// Torsionsflächenträgheitsmoment des L-Querschnitts (Rundungen unberücksichtigt)
        /// </summary>
        public override double TorsionalInertia
        {
            // Thin-walled formula: a resource coefficient times Thickness cubed times the summed
            // leg length Height3 + Width2 − Thickness; for h = 10, b = 8 and t = 1 the length
            // factor is 17 and the cube is 1.
            get { return NumericResource.ReadDouble(4428) * Thickness * Thickness * Thickness * (Height3 + Width2 - Thickness); }
        }

        /// <summary>
        /// e_y/e_z and zs/ys expose the same two centroid offsets; zs returns eccentricityY and ys
        /// returns eccentricityZ.
        /// </summary>
        public double e_y
        {
            get { return eccentricityY; }
        }

        public double e_z
        {
            get { return eccentricityZ; }
        }

        /// <summary>
        /// Verschiebung des Schwerpunkts ys zum Mittelpunkt/Bezugssystem
        /// y obere gestrichelter Bezugslinie
        /// </summary>
        public double zs
        {
            get { return eccentricityY; }
        }

        public double ys
        {
            get { return eccentricityZ; }
        }

        /// <summary>
        /// The section moduli are not available for this section type; reading any of the four
        /// throws NotImpException.
        /// </summary>
        public override double ElasticSectionModulusY
        {
            get { throw new NotImpException(); }
        }

        public override double ElasticSectionModulusZ
        {
            get { throw new NotImpException(); }
        }

        public override double PlasticSectionModulusY
        {
            get { throw new NotImpException(); }
        }

        public override double PlasticSectionModulusZ
        {
            get { throw new NotImpException(); }
        }

        /// <summary>
        /// Returns the cached value, computing hvMax and huMax together on the first read while the
        /// stored value is NaN; the result then stays until deserialization reloads the seed.
        /// </summary>
        public double hv_max
        {
            get
            {
                if (double.IsNaN(hvMax))
                    CalculateMaxWeldThroatThickness();
                return hvMax;
            }
        }

        public double hu_max
        {
            get
            {
                if (double.IsNaN(huMax))
                    CalculateMaxWeldThroatThickness();
                return huMax;
            }
        }

        /// <summary>
        /// Torsionswiderstandsmoment des L-Querschnitts
        /// </summary>
        public double W_u
        {
            // This divides the torsion constant by max_t, which comes from the base class.
            get { return this.TorsionalInertia / max_t; }
        }

        /// <summary>
        /// Reading W_v always throws, because I_omega, which is evaluated first, throws
        /// NotImpException.
        /// </summary>
        public double W_v
        {
            get { return this.I_omega / s_max; }
        }

        /// <summary>
        /// Wölbwerte des L-Querschnitts: not provided for this section, like the section moduli above.
        /// </summary>
        public double I_omega
        {
            get { throw new NotImpException(); }
        }

        public double s_max
        {
            get { throw new NotImpException(); }
        }



        /// <summary>
        /// Projects three outer corner points of the angle, built from Width2, Height3 and
        /// Thickness and taken relative to the centroid, onto the v and u axes rotated by beta_u.
        /// It keeps the largest absolute distance for each axis. The y coordinates are paired with
        /// e_z and the z coordinates with e_y, matching ys and zs. With beta_u = 0 the cosine is 1
        /// and the sine is 0, so the v distance is |Δy| and the u distance is |Δz|.
        /// </summary>
        private void CalculateMaxWeldThroatThickness()
        {
            double[] yCoordinates = new double[NumericResource.ReadInt32(4436)];
            yCoordinates[NumericResource.ReadInt32(4440)] = Width2;
            yCoordinates[NumericResource.ReadInt32(4444)] = Width2;
            yCoordinates[NumericResource.ReadInt32(4448)] = Thickness;
            double[] zCoordinates = new double[NumericResource.ReadInt32(4452)];
            zCoordinates[NumericResource.ReadInt32(4456)] = Height3;
            zCoordinates[NumericResource.ReadInt32(4460)] = Thickness;
            zCoordinates[NumericResource.ReadInt32(4464)] = Height3;
            double[] distancesV = new double[yCoordinates.Length];
            double[] distancesU = new double[yCoordinates.Length];
            // Start index and step come from resources; any slots the loop skips stay zero and
            // still take part in Max.
            int index = NumericResource.ReadInt32(4468);
            while (index < yCoordinates.Length)
            {
                double deltay = yCoordinates[index] - e_z;
                double deltaz = zCoordinates[index] - e_y;
                distancesV[index] = Math.Abs(Math.Cos(MathHelper.ToRad(beta_u)) * deltay + Math.Sin(MathHelper.ToRad(beta_u)) * deltaz);
                distancesU[index] = Math.Abs(-Math.Sin(MathHelper.ToRad(beta_u)) * deltay + Math.Cos(MathHelper.ToRad(beta_u)) * deltaz);
                index += NumericResource.ReadInt32(4472);
            }
            this.hvMax = distancesV.Max();
            this.huMax = distancesU.Max();
        }

        /// <summary>
        /// DataContract deserialization does not run the constructor, so this hook restores the
        /// descriptions and units on the five dimension containers. It also reseeds the weld limits
        /// so they are computed again, then refills the cached section values from the deserialized
        /// dimensions.
        /// </summary>
        [OnDeserialized]
        private void SetValuesOnDeserialized(StreamingContext context)
        {
            Height3.Description = "Gesamthöhe";
            Height3.Unit = "cm";
            Width2.Description = "Gesamtbreite";
            Width2.Unit = "cm";
            Thickness.Description = "Dicke";
            Thickness.Unit = "cm";
            RootRadius.Description = "Ausrundungsradius außen";
            RootRadius.Unit = "cm";
            ToeRadius.Description = "Ausrundungsradius innen";
            ToeRadius.Unit = "cm";

            hvMax = NumericResource.ReadDouble(4556);
            huMax = NumericResource.ReadDouble(4564);
            CalculateEccentricities();
        }

        public override T Clone<T>()
        {
            return base.Clone<T>();
        }

        /// <summary>
        /// Delegates to the generic base clone with LSection as the type argument, so the returned
        /// DbItem is an LSection.
        /// </summary>
        public override DbItem Clone()
        {
            return base.Clone<LSection>();
        }
         
    }
}
