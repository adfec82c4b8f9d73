using System;

namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    /// <summary>
    /// Class describing the rectanglur steel hollow sections
    /// </summary>
    public partial class CRHS_Section : CHollow_Section
    {
      /// <summary>
      /// Class constructor
      /// </summary>
      /// <param name="aName">Name of the section</param>
      /// <param name="B">Width of the section in mm</param>
      /// <param name="H">Height of the section in mm</param>
      /// <param name="T">Thickness of the section in mm</param>
      /// <param name="r_i">Inner radius of the section in mm</param>
      /// <param name="r_o">Outer radius of the section in mm</param>
      /// <param name="f_y">Yield strength in N/mm^2</param>
      /// <param name="f_u">Ultimate strength in N/mm^2</param>
      /// <param name="aSteelgrade">Steelgrade of the section</param>
      public CRHS_Section
      (
        string aName,
        double B, double H, double T, double r_i, double r_o,
        double f_y, double f_u,
        EN1993_1_1.ESteelgradeFromEC3 aSteelgrade
      )
      {
        // Properties have private setters, so the section is immutable after construction and
        // every derived value is recomputed from these on each access.
        this.Name = aName;
        this.Width = B;
        this.Height = H;
        this.Thickness = T;
        // r_i is stored as the inner and r_o as the outer radius; every static helper takes them
        // in the order (r_o, r_i), the reverse of this constructor.
        this.InnerRadius = r_i;
        this.OuterRadius = r_o;
        this.YieldStrength = f_y;
        this.UltimateStrength = f_u;
        this.Steelgrade = aSteelgrade;
      }

      private string name;
      /// <summary>
      /// Property that returns or sets the name of the section
      /// </summary>
      /// <value>name of the section in variable name</value>
      public string Name
      {
        get{ return name; }
        private set{ name = value; }
      }

      private double width;
      /// <summary>
      /// Property that returns or sets the width of the section in mm
      /// </summary>
      /// <value>width of the section in mm in variable width</value>
      public double Width
      {
        get{ return width; }
        private set{ width = value; }
      }

      private double height;
      /// <summary>
      /// Property that returns or sets the height of the section in mm
      /// </summary>
      /// <value>height of the section in mm in variable height</value>
      public double Height
      {
        get{ return height; }
        private set{ height = value; }
      }

      private double thickness;
      /// <summary>
      /// Property that returns or sets the thickness of the section in mm
      /// </summary>
      /// <value>thickness of the section in mm in variable thickness</value>
      public double Thickness
      {
        get{ return thickness; }
        private set{ thickness = value; }
      }

      private double innerRadius;
      /// <summary>
      /// Property that returns or sets the inner radius of the section in mm
      /// </summary>
      /// <value>inner radius of the section in mm in variable innerRadius</value>
      public double InnerRadius
      {
        get{ return innerRadius; }
        private set{ innerRadius = value; }
      }

      private double outerRadius;
      /// <summary>
      /// Property that returns or sets the outer radius of the section in mm
      /// </summary>
      /// <value>outer radius of the section in mm in variable outerRadius</value>
      public double OuterRadius
      {
        get{ return outerRadius; }
        private set{ outerRadius = value; }
      }

      private double yieldStrength;
      /// <summary>
      /// Property that returns or sets the yield strength of the section in N/m^2
      /// </summary>
      /// <value>yield strength of the section in N/m^2 in variable yieldStrength</value>
      public double YieldStrength
      {
        get{ return yieldStrength; }
        private set{ yieldStrength = value; }
      }

      private double ultimateStrength;
      /// <summary>
      /// Property that returns or sets the ultimate strength
      /// </summary>
      /// <value>ultimate strength of the section in N/m^2 in variable ultimateStrength</value>
      public double UltimateStrength
      {
        get{ return ultimateStrength; }
        private set{ ultimateStrength = value; }
      }

      /// <summary>
      /// Get the total cross section area of the hollow square section
      /// </summary>
      /// <returns>
      /// Total cross section area in mm^2 of the hollow square section
      /// </returns>
      public override double Area
      {
        get
        {
          // Arguments follow the helper order H, B, T, r_o, r_i, not the constructor's B, H, T,
          // r_i, r_o.
          return Get_A(this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Gets the shear area in mm^2
      /// </summary>
      /// <returns>
      /// Shear area in mm^2
      /// </returns>
      public override double ShearArea
      {
        get
        {
          return Get_Av( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Get the second moment of area of the hollow square section around yy axis.
      /// </summary>
      /// <returns>
      /// Second moment of area I_yy in mm^4 of the hollow square section
      /// </returns>
      public override double InertiaYY
      {
        get
        {
          return Get_Iyy( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Get the second moment of area of the hollow square section around zz axis.
      /// </summary>
      /// <returns>
      /// Second moment of area I_zz in mm^4 of the hollow square section
      /// </returns>
      public override double InertiaZZ
      {
        get
        {
          return Get_Izz( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Gets the Centrifugal moment of inertia I_yz in mm^4
      /// </summary>
      /// <returns>
      /// Centrifugal moment of inertia
      /// </returns>
      public double InertiaYZ
      {
        get
        {
          // Always zero because a rectangular hollow section is doubly symmetric about y and z.
          return 0;
        }
      }

      /// <summary>
      /// The section is doubly symmetric (ProductOfInertia is zero), so its principal axes are y
      /// and z: the larger and the smaller of InertiaYY and InertiaZZ.
      /// </summary>
      public double PrincipalInertia1 { get { return Math.Max(InertiaYY, InertiaZZ); } }

      public double PrincipalInertia2 { get { return Math.Min(InertiaYY, InertiaZZ); } }

      /// <summary>
      /// Get the section modulus of the hollow square section around the yy axis.
      /// </summary>
      /// <returns>
      /// Section modulus W_el_y in mm^3 of the hollow square section
      /// </returns>
      public override double ElasticModulusY
      {
        get
        {
          // Elastic moduli divide by the half depth, the distance to the extreme fibre, so H and B
          // must be the full outer dimensions.
          return Get_Wely( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Get the section modulus of the hollow square section around the zz axis.
      /// </summary>
      /// <returns>
      /// Section modulus W_el_z in mm^3 of the hollow square section
      /// </returns>
      public override double ElasticModulusZ
      {
        get
        {
          return Get_Welz( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Get the plastic section modulus of the hollow square section around the yy axis.
      /// </summary>
      /// <returns>
      /// Plastic section modulus W_pl_y in mm^3 of the hollow square section
      /// </returns>
      public override double PlasticModulusY
      {
        get
        {
          return Get_Wply( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Get the plastic section modulus of the hollow square section around the zz axis.
      /// </summary>
      /// <returns>
      /// Plastic section modulus W_pl_z in mm^3 of the hollow square section
      /// </returns>
      public override double PlasticModulusZ
      {
        get
        {
          return Get_Wplz( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Gets the torsion constant of the hot formed section
      /// </summary>
      /// <returns>
      /// St. Venant's torsion constant in mm^4
      /// </returns>
      public override double TorsionConstant
      {
        get
        {
          return Get_It( this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Gets the carry over factor between both ends of the profile.
      /// </summary>
      /// <returns>
      /// The carry over factor
      /// </returns>
      public double TorsionalShearConstant
      {
        get
        {
          // Needs T > 0, because T divides the mean-line ratio in Get_Ct.
          return Get_Ct(this.Height, this.Width, this.Thickness, this.OuterRadius, this.InnerRadius);
        }
      }

      /// <summary>
      /// Gets the Height of a rotated (a) square hollow section
      /// </summary>
      /// <param name="aRotY">Rotation angle in radians</param>
      /// <returns>
      /// Height of the profile [mm]
      /// </returns>
      public override double GetHeight(double aRotY)
      {
        // Radians, as Math.Cos and the L, T and CHS sections' GetHeight take them; near pi/2 the
        // cosine is close to zero and the height becomes very large.
        return this.Height / Math.Cos(aRotY);
      }

      /// <summary>
      /// Computes the area of a hollow square EC3
      /// </summary>
      /// <param name="H">Height of the steel hollow section [mm]</param>
      /// <param name="B">Width of the steel hollow section [mm]</param>
      /// <param name="T">Thickness of the steel hollow section [mm]</param>
      /// <param name="r_o">Outerradius of the steel hollow section [mm]</param>
      /// <param name="r_i">Inner Radius of the steel hollow section [mm]</param>
      /// <returns>
      /// Area in mm^2
      /// </returns>
      public static double Get_A(double H, double B, double T, double r_o, double r_i)
      {
        // Thin-walled perimeter area 2*T*(B+H-2T) minus the corner loss (1 - pi/4)*(r_o^2 - r_i^2)
        // per rounded corner. Example: H = 200, B = 100, T = 10, r_o = 15, r_i = 5 gives 2*10*280 -
        // (4 - pi)*(225-25) = 5600 - 171.7 = 5428.3 mm^2.
        return 2 * T * (B + H - 2 * T) - (4 - Math.PI) * (r_o * r_o - r_i * r_i);
      }

      /// <summary>
      /// Computes the shear area of a hollow square EC3
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Shear area in mm^2
      /// </returns>
      public static double Get_Av(double H, double B, double T, double r_o, double r_i)
      {
        // Shares the area out in proportion to depth, A*H/(B+H). With the example above
        // 5428.3*200/300 = 3618.9 mm^2. B + H must not be zero.
        return Get_A(H, B, T, r_o, r_i) * H / (B + H);
      }

      /// <summary>
      /// Gets the second moment of area in mm^4 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Second moments of area in mm^4
      /// </returns>
      public static double Get_Iyy(double H, double B, double T, double r_o, double r_i)
      {
        // Outer rectangle minus inner hollow, then minus four outer corner spandrels and plus four
        // inner spandrels, each taken with its own term plus area times offset squared.
        return B * H * H * H / 12
            - (B - 2 * T) * (H - 2 * T) * (H - 2 * T) * (H - 2 * T) / 12
            - 4 * (ComputeQuarticTerm(r_o) + OuterCornerArea(r_o) * OuterCornerOffset(H, r_o) * OuterCornerOffset(H, r_o))
            + 4 * (ComputeQuarticRatio(r_i) + InnerCornerArea(r_i) * InnerCornerOffset(H, T, r_i) * InnerCornerOffset(H, T, r_i));
      }

      /// <summary>
      /// Gets the second moment of area in mm^4 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Second moments of area in mm^4
      /// </returns>
      public static double Get_Izz(double H, double B, double T, double r_o, double r_i)
      {
        // Same as Get_Iyy with H and B swapped. The inner offset about zz comes from
        // ComputeSectionConstantA, which plays the role InnerCornerOffset has about yy.
        return H * B * B * B / 12
            - (H - 2 * T) * (B - 2 * T) * (B - 2 * T) * (B - 2 * T) / 12
            - 4 * (ComputeQuarticTerm(r_o) + OuterCornerArea(r_o) * OuterCornerOffsetWidth(B, r_o) * OuterCornerOffsetWidth(B, r_o))
            + 4 * (ComputeQuarticRatio(r_i) + InnerCornerArea(r_i) * ComputeSectionConstantA(B, T, r_i) * ComputeSectionConstantA(B, T, r_i));
      }

      /// <summary>
      /// Gets the section modulus in mm^3 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Second moments of area around one of the two main axes in mm^4
      /// </returns>
      public static double Get_Wely(double H, double B, double T, double r_o, double r_i)
      {
        // W = I/(H/2). Divides by zero when H is zero.
        return 2 * Get_Iyy(H, B, T, r_o, r_i) / H;
      }

      /// <summary>
      /// Gets the section modulus in mm^3 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Second moments of area around one of the two main axes in mm^4
      /// </returns>
      public static double Get_Welz(double H, double B, double T, double r_o, double r_i)
      {
        // W = I/(B/2). Divides by zero when B is zero.
        return 2 * Get_Izz(H, B, T, r_o, r_i) / B;
      }

      /// <summary>
      /// Gets the plastic section modulus in mm^3 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Plastic second moments of area around one of the two main axes in mm^4
      /// </returns>
      public static double Get_Wply(double H, double B, double T, double r_o, double r_i)
      {
        // Plastic modulus is the first moment of both halves, B*H^2/4 for a full rectangle, with
        // spandrels counted as area times offset: two per half, four in all.
        return B * H * H / 4
            - (B - 2 * T) * (H - 2 * T) * (H - 2 * T) / 4
            - 4 * OuterCornerArea(r_o) * OuterCornerOffset(H, r_o)
            + 4 * InnerCornerArea(r_i) * InnerCornerOffset(H, T, r_i);
      }

      /// <summary>
      /// Gets the plastic section modulus in mm^3 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// Plastic second moments of area around one of the two main axes in mm^4
      /// </returns>
      public static double Get_Wplz(double H, double B, double T, double r_o, double r_i)
      {
        // Same as Get_Wply about zz, with B and H swapped and ComputeSectionConstantA as the
        // inner-corner offset.
        return H * B * B / 4
            - (H - 2 * T) * (B - 2 * T) * (B - 2 * T) / 4
            - 4 * OuterCornerArea(r_o) * OuterCornerOffsetWidth(B, r_o)
            + 4 * InnerCornerArea(r_i) * ComputeSectionConstantA(B, T, r_i);
      }

      /// <summary>
      /// Gets the St. Venant's torsion constant in mm^4 of the steel hollow section
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// St. Venant's torsion constant
      /// </returns>
      public static double Get_It(double H, double B, double T, double r_o, double r_i)
      {
        // Thin-wall open part T^3*length/3 plus the closed-cell Bredt-type term 2*ratio*product.
        return T * T * T * ComputeShearCorrection(H, B, T, r_o, r_i) / 3 + 2 * ComputeWarpingConstantRatio(H, B, T, r_o, r_i) * ComputeProductTerm(H, B, T, r_o, r_i);
      }

      /// <summary>
      /// Gets the carry over factor between both ends of the specific profile.
      /// </summary>
      /// <param name="H">Height of the steel hollow section</param>
      /// <param name="B">Width of the steel hollow section</param>
      /// <param name="T">Thickness of the steel hollow section</param>
      /// <param name="r_o">Outerradius of the steel hollow section</param>
      /// <param name="r_i">Inner Radius of the steel hollow section</param>
      /// <returns>
      /// The carry over factor
      /// </returns>
      public static double Get_Ct(double H, double B, double T, double r_o, double r_i)
      {
        // Divides by T + ratio/T, so T = 0 gives a division by zero. Get_It is evaluated in full
        // again here, so each call does the whole computation twice.
        return Get_It(H, B, T, r_o, r_i) / (T + ComputeWarpingConstantRatio(H, B, T, r_o, r_i) / T);
      }

      /// <summary>
      /// Gets the medial radius of the radii using r_o & r_i using 1/2 * (r_o + r_i)
      /// </summary>
      /// <param name="r_o">Outer radius</param>
      /// <param name="r_i">Inner radius</param>
      /// <returns>
      /// Medial radius
      /// </returns>
      public static double MeanRadius(double r_o, double r_i)
      {
        // Midline radius of the corner. Example: r_o = 15, r_i = 5 gives 10.
        return (r_o + r_i) / 2;
      }

      /// <summary>
      /// Area of an outer corner in mm^2
      /// </summary>
      private static double OuterCornerArea(double radius)
      {
        // Spandrel left when a quarter circle is cut from an r by r square: (1 - pi/4)*r^2, about
        // 0.2146*r^2.
        return (1 - Math.PI / 4) * radius * radius;
      }

      /// <summary>
      /// Area of an inner corner in mm^2
      /// </summary>
      private static double InnerCornerArea(double innerRadius)
      {
        return (1 - Math.PI / 4) * innerRadius * innerRadius;
      }

      /// <summary>
      /// Distance of an outer corner's gravity center to the yy axis in mm
      /// </summary>
      private static double OuterCornerOffset(double height, double radius)
      {
        // (10 - 3pi)/(12 - 3pi) ≈ 0.2234. This is how far the spandrel centroid sits from the
        // corner, measured in units of r. Example: height 200, radius 15 gives 100 - 3.35 ≈ 96.65
        // mm.
        return height / 2 - (10 - 3 * Math.PI) / (12 - 3 * Math.PI) * radius;
      }

      /// <summary>
      /// Distance of an outer corner's gravity center to the zz axis in mm
      /// </summary>
      private static double OuterCornerOffsetWidth(double width, double radius)
      {
        // Same as OuterCornerOffset, measured along the width for the zz axis.
        return width / 2 - (10 - 3 * Math.PI) / (12 - 3 * Math.PI) * radius;
      }

      /// <summary>
      /// Distance of an inner corner's gravity center to the yy axis in mm
      /// </summary>
      private static double InnerCornerOffset(double height, double thickness, double innerRadius)
      {
        // Same spandrel centroid factor, measured from the inner face at half the clear height,
        // (height - 2*thickness)/2.
        return (height - 2 * thickness) / 2 - (10 - 3 * Math.PI) / (12 - 3 * Math.PI) * innerRadius;
      }
    }
  }
}
