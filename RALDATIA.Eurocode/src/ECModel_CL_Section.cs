using System;

namespace RALDATIA.Eurocode
{
  public static partial class ECModel
  {
    /// <summary>
    /// Class describing steel cold formed sections
    /// </summary>
    public partial class CL_Section : CSteelSection
    {
      /// <summary>
      /// Get the second moment of area of the steel cold formed section around zz axis.
      /// </summary>
      /// <param name="h">Height of the steel cold formed section in mm</param>
      /// <param name="b">Width</param>
      /// <returns>
      /// Second moment of area I_zz in mm^4 of the steel cold formed section
      /// </returns>
      public static double Get_I_zz(double h, double b, double t, double r_1, double r_2, double e_y)
      {
        // Sums the web and flange rectangles about their own centroids plus parallel-axis terms
        // using e_y, then corrects for the rounded corner with quarter-circle terms for r_1 and
        // r_2.
        return (1.0F/12.0F) * h * t * t * t + (1.0F/12.0F) * (b - t) * (b - t) * (b - t) * t
            + ((b + t) / 2 - e_y) * ((b + t) / 2 - e_y) * (b - t) * t + (e_y - t / 2) * (e_y - t / 2) * h * t
            + (Math.PI / 16) * (r_1 * r_1 * r_1 * r_1 - r_2 * r_2 * r_2 * r_2)
            + (1.0 / 4) * (r_1 * r_1 * (e_y - t - (4 / (3 * 3.1415)) * r_1) * (e_y - t - (4 / (3 * 3.1415)) * r_1)
            - r_2 * r_2 * ((b - e_y - (4 / (3 * 3.1415)) * r_2) *  (b - e_y - (4 / (3 * 3.1415)) * r_2)
            + (e_y - t + (4 / (3 * 3.1415)) * r_2) * (e_y - t + (4 / (3 * 3.1415)) * r_2)));
      }

      /// <summary>
      /// Gets the centrifugal moment of inertia in mm^4 of the steel cold formed section
      /// </summary>
      /// <param name="h">Height</param>
      /// <param name="b">Width</param>
      /// <param name="t">Thickness</param>
      /// <param name="r_1">Inner radius</param>
      /// <param name="r_2">Outer radius</param>
      /// <param name="e_y">y coordinate of gravity center</param>
      /// <param name="e_z">z coordinate of gravity center</param>
      /// <returns>Centrifugal moment of inertia</returns>
      public static double Get_I_yz(double h, double b, double t, double r_1, double r_2, double e_y, double e_z)
      {
        // The first term is the product of inertia of two thin legs of an angle,
        // h*b*(h-t)*(b-t)*t/(4*(b+h-t)), and is negative for legs pointing along +y and +z.
        return -h * b * (h-t) * (b-t) * t / 4.0F / (b + h - t) 
            + (1.0F/4.0F)  * (r_1*r_1* (e_y - t - (4.0F  / (3 * 3.14159265359F)) * r_1) * (e_z - t - (4 / (3 * 3.14159265359F) ) * r_1)
            - r_2 * r_2 *((e_y - t + (4 / (3 * 3.14159265359F)) * r_2 )* (e_z + (4 / (3 * 3.14159265359F)) * r_2 -h) 
            + (e_z - t + (4 / (3 * 3.14159265359F)) * r_2) * (e_y + (4 / (3 * 3.14159265359F)) * r_2 - b)))
            + (float)  (Math.PI / 16) * (r_1 * r_1 * r_1 * r_1 - r_2 * r_2 * r_2 * r_2);
      }

      /// <summary>
      /// Gets the angle between z axes and main axes of the steel cold formed section.
      /// </summary>
      /// <param name="I_yy">Second moment of area around the yy axis</param>
      /// <param name="I_zz">Second moment of area around the zz axis</param>
      /// <param name="I_yz">moment of area around the yz axis</param>
      /// <returns>
      /// The angle to main axes in degrees
      /// </returns>
      public static double Get_alpha(double I_yy, double I_zz, double I_yz)
      {
        // Returns degrees, as Get_I_11 and Get_I_22 take them: the arctangent gives 2 alpha
        // (tan 2 alpha = 2 I_yz / (I_zz - I_yy)), so it is halved.
        return 0.5 * (180 / Math.PI) * Math.Atan(2 * I_yz / (I_zz - I_yy));
      }

      /// <summary>
      /// Gets the second moment of area around main axis in mm^4 of the steel cold formed section.
      /// </summary>
      /// <param name="I_yy">Second moment of area around the yy axis</param>
      /// <param name="I_zz">Second moment of area around the zz axis</param>
      /// <param name="I_yz">moment of area around the yz axis</param>
      /// <param name="alpha">Angle of main axis in degrees</param>
      /// <returns>
      /// Second moment of area around main axis
      /// </returns>
      public static double Get_I_11(double I_yy, double I_zz, double I_yz, double alpha)
      {
        // Mohr's circle transform: with alpha = 0 and I_yz = 0 this reduces to I_yy.
        return 0.5 * (I_yy + I_zz) + 0.5 * (I_yy - I_zz) * Math.Cos(2 * alpha * Math.PI / 180) - I_yz * Math.Sin(2 * alpha * Math.PI / 180);
      }

      /// <summary>
      /// Gets the second moment of area around smallest axis in mm^4 of the steel cold formed section.
      /// </summary>
      /// <param name="I_yy">Second moment of area around the yy axis</param>
      /// <param name="I_zz">Second moment of area around the zz axis</param>
      /// <param name="I_yz">moment of area around the yz axis</param>
      /// <param name="alpha">Angle of main axis in degrees</param>
      /// <returns>
      /// Second moment of area around smallest axis
      /// </returns>
      public static double Get_I_22(double I_yy, double I_zz, double I_yz, double alpha)
      {
        // Mirror of Get_I_11 with the signs of the angle terms flipped, so I_11 + I_22 always
        // equals I_yy + I_zz.
        return 0.5 * (I_yy + I_zz) - 0.5 * (I_yy - I_zz) * Math.Cos(2 * alpha * Math.PI / 180) + I_yz * Math.Sin(2 * alpha * Math.PI / 180);
      }

      /// <summary>
      /// Gets the St. Venant's torsion constant in mm^4 of the steel cold formed section.
      /// </summary>
      /// <param name="h">Height of the steel cold formed section</param>
      /// <param name="b">Width of the steel cold formed section</param>
      /// <param name="t">Thickness of the steel cold formed section</param>
      /// <returns>
      /// St. Venant's torsion constant
      /// </returns>
      public static double Get_I_t(double h, double b, double t)
      {
        // Open thin-walled formula sum(l*t^3)/3 with the centreline length h + b - t. Example: h =
        // 100, b = 50, t = 5 gives 145*125/3 ≈ 6042 mm^4.
        return (1.0F/3.0F) * t * t * t * (h + b - t);
      }

      /// <summary>
      /// Polymorph function that defines the text output as PDF
      /// </summary>
      /// <param name="aOutput">Stream for the PDF output</param>
      protected override void DoOutput
      (
        RALDATIA.DocumentOutputLib.IDocumentOutput aOutput
      )
      {
      }
    }
  }
}
