/*
 * Computes and reports cross-section properties for steel hollow sections in a Eurocode model: a
 * rectangular hollow section and a circular one. The circular section stores only outer diameter
 * and wall thickness. It derives area, shear area, inertia, section moduli and torsion values on
 * every read through public static formulas, which callers can also use without an instance. Both
 * sections report in the same order: an optional name line, then a heading switch, then labelled
 * values with units, then the old heading put back.
 */
using System;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library;
using RALDATIA.HelperLib;
using RALDATIA.Library.Units;
using Singletons;

namespace RALDATIA.Eurocode
{
	public static partial class ECModel
	{
		public partial class CRHS_Section : CHollow_Section
		{
			private static double ComputeSectionConstantA(double width, double thickness, double innerRadius)
			{
				// Takes a multiple of the thickness off the width, divides the remainder by a
				// constant, and then subtracts a multiple of the inner radius.
				return (width - NumericConstants.GetDouble(15440) * thickness) / NumericConstants.GetDouble(15448) - NumericConstants.GetDouble(15456) * innerRadius;
			}
			private static double ComputeQuarticTerm(double outerRadius)
			{
				return NumericConstants.GetDouble(15464) * outerRadius * outerRadius * outerRadius * outerRadius;
			}
			private static double ComputeQuarticRatio(double innerRadius)
			{
				return NumericConstants.GetDouble(15472) * innerRadius * innerRadius * innerRadius * innerRadius;
			}
			private static double ComputeShearCorrection(double height, double width, double thickness, double outerRadius, double innerRadius)
			{
				// r_c is the mean of the outer and inner radii, so the corners are measured at
				// mid-thickness.
				double r_c = (outerRadius + innerRadius) / 2;
				// This is the mid-line perimeter. Each rounded corner swaps 2·r_c of straight edge
				// for a quarter arc of π·r_c/2, which removes r_c·(4−π)/2 per corner, or
				// 2·r_c·(4−π) over all four corners.
				return 2 * (width - thickness + (height - thickness)) - 2 * r_c * (4 - Math.PI);
			}
			private static double ComputeProductTerm(double height, double width, double thickness, double outerRadius, double innerRadius)
			{
				double r_c = (outerRadius + innerRadius) / 2;
				// This is the area enclosed by the mid-line. Four square corners of r_c² are
				// replaced by a full circle's area π·r_c², so r_c²·(4−π) is removed.
				return (width - thickness) * (height - thickness) - r_c * r_c * (4 - Math.PI);
			}
			private static double ComputeWarpingConstantRatio(double height, double width, double thickness, double outerRadius, double innerRadius)
			{
				// Returns 2·area·t/perimeter. For example, h=200, w=100, t=10, ro=15 and ri=5 give
				// r_c=10, a perimeter of about 542.83 and an area of about 17014.16, so the result
				// is about 626.9.
				return 2 * ComputeProductTerm(height, width, thickness, outerRadius, innerRadius) * thickness / ComputeShearCorrection(height, width, thickness, outerRadius, innerRadius);
			}

			protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput)
			{
				// The name line is written only when a name is set, and the steel grade is
				// appended to it.
				if (!string.IsNullOrEmpty(this.Name)) aOutput.AddText(string.Format(s.c_Ec3_SteelStrengthCalc_010__Steelgrade_001, this.Name, s.c_para_En_001(40340), "") + " " + s.c_para_En_001(40377) + " " + Steelgrade.ToString());

				// The heading is replaced only for the property lines below. The previous value
				// is put back afterwards so that later output keeps its own setting.
				string previousSigns = aOutput.Heading;
				aOutput.Heading = s.c_para_En_001(40382);

				aOutput.AddText(s.c_para_En_001(32271) + " = " + CUnit.Format(EUnit.squaremeter, this.Area) + "  " + s.c_para_En_001(40385));
				aOutput.AddText(s.c_para_En_001(32197) + " = " + CUnit.Format(EUnit.squaremeter, this.ShearArea) + "  " + s.c_para_En_001(40440));
				aOutput.AddText(s.c_para_En_001(41270) + " = " + CUnit.Format(EUnit.m, this.Thickness) + "  " + s.c_para_En_001(41273));
				aOutput.AddText(s.c_para_En_001(41320) + " = " + CUnit.Format(EUnit.meter4, this.TorsionConstant) + "  " + s.c_para_En_001(41325));
				aOutput.AddText(s.c_para_En_001(41376) + " = " + CUnit.Format(EUnit.meter4, this.InertiaZZ) + "  " + s.c_para_En_001(41381));
				aOutput.AddText(s.c_para_En_001(32447) + " = " + CUnit.Format(EUnit.meter3, this.ElasticModulusZ) + "  " + s.c_para_En_001(41432));
				aOutput.AddText(s.c_para_En_001(41487) + " = " + CUnit.Format(EUnit.meter3, this.PlasticModulusZ) + "  " + s.c_para_En_001(41514));
				aOutput.Heading = previousSigns;
			}
		}

		/// <summary>
		/// Solid of revolution, so every property is the same about both axes. It is fully defined
		/// by outer diameter D and wall thickness T.
		/// </summary>
		public class CCHS_Section : CHollow_Section
		{
			private string name;
			private double diameter, thickness, yieldStrength, ultimateStrength;

			public CCHS_Section(string aName, double d, double t, double f_y, double f_u, EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
			{
				this.Name = aName;
				this.Diameter = d;
				this.Thickness = t;
				this.YieldStrength = f_y;
				this.UltimateStrength = f_u;
				// The shown code sets the values only here, because the setters are private. Every
				// derived property below recomputes from Diameter and Thickness each time it is
				// read.
				base.Steelgrade = aSteelgrade;
			}
			//Public cprops

			public string Name { get { return name; } private set { name = value; } }
			public double Diameter { get { return diameter; } private set { diameter = value; } }
			public double Thickness { get { return thickness; } private set { thickness = value; } }
			public double YieldStrength { get { return yieldStrength; } private set { yieldStrength = value; } }
			public double UltimateStrength { get { return ultimateStrength; } private set { ultimateStrength = value; } }

			private double InnerDiameter { get { return SubtractTwiceThickness(this.Diameter, this.Thickness); } }
			public override double Area { get { return Get_A(this.Diameter, this.Thickness); } }
			public override double ShearArea { get { return Get_Av(this.Diameter, this.Thickness); } }
			public override double InertiaYY { get { return Get_Iyyzz(this.Diameter, this.Thickness); } }
			/// <summary>
			/// The section is symmetric, so the Z value is the Y value, the product of inertia is
			/// zero, and both principal inertias equal it.
			/// </summary>
			public override double InertiaZZ { get { return this.InertiaYY; } }
			public double ProductOfInertia { get { return 0; } }
			public double PrincipalInertiaMajor { get { return this.InertiaYY; } }
			public double PrincipalInertiaMinor { get { return this.InertiaZZ; } }
			public override double ElasticModulusY { get { return Get_Welyz(this.Diameter, this.Thickness); } }
			public override double ElasticModulusZ { get { return this.ElasticModulusY; } }
			public override double PlasticModulusY { get { return Get_Wplyz(this.Diameter, this.Thickness); } }
			public override double PlasticModulusZ { get { return this.PlasticModulusY; } }
			public override double TorsionConstant { get { return Get_It(this.Diameter, this.Thickness); } }
			public double WarpingConstant { get { return Get_Ct(this.Diameter, this.Thickness); } }
			public override double GetHeight(double aRotY)
			{
				// aRotY is in radians, as Math.Cos expects. At 0 this returns D, and the result
				// grows as the angle approaches π/2.
				return this.Diameter / Math.Cos(aRotY);
			}

			//Static props
			private static double SubtractTwiceThickness(double D, double T)
			{
				// Inner diameter d = D − 2T. For D=0.1 and T=0.005 this gives 0.09.
				return D - 2 * T;
			}
			public static double Get_A(double D, double T)
			{
				// π(D²−d²)/4, which is outer circle minus inner circle. For D=0.1 and d=0.09 this
				// is π·0.0019/4 ≈ 0.001492.
				return Math.PI * ((D * D) - SubtractTwiceThickness(D, T) * SubtractTwiceThickness(D, T)) / 4;
			}
			public static double Get_Av(double D, double T)
			{
				// Shear area is 2A/π. For the example above this is about 0.00095.
				return 2 * Get_A(D, T) / Math.PI;
			}
			public static double Get_Iyyzz(double D, double T)	//aka Iy, Iz, But is always the same for CROSS section
			{
				double d = SubtractTwiceThickness(D, T);
				// π(D⁴−d⁴)/64. For D=0.1 and d=0.09 this is π·3.439e-5/64 ≈ 1.688e-6.
				return Math.PI * (D * D * D * D - d * d * d * d) / 64;
			}
			public static double Get_Welyz(double D, double T)	//aka W_el_y,  But is always the same for CROSS section
			{
				return 2 * Get_Iyyzz(D, T) / D;
			}
			public static double Get_Wplyz(double D, double T)	//aka W_pl_y,  But is always the same for CROSS section
			{
				double d = SubtractTwiceThickness(D, T);
				// (D³−d³)/6. For D=0.1 and d=0.09 this is 0.000271/6 ≈ 4.517e-5.
				return (((D * D * D) - (d * d * d)) / 6);
			}
			public static double Get_It(double D, double T)
			{
				// For a circular tube the torsion constant is the polar moment, which is twice the
				// axial inertia.
				return 2 * Get_Iyyzz(D, T);
			}
			public static double Get_Ct(double D, double T)
			{
				// Twice the elastic modulus, which equals 4I/D.
				return 2 * Get_Welyz(D, T);
			}
			protected override void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput)
			{
				if (!string.IsNullOrEmpty(this.Name)) aOutput.AddText(string.Format(s.c_Ec3_SteelStrengthCalc_010__Steelgrade_001, this.Name, s.c_para_En_001(40340), "") + " " + s.c_para_En_001(40377) + " " + Steelgrade.ToString());

				string previousSigns = aOutput.Heading;
				aOutput.Heading = s.c_para_En_001(40382);

				// Lists diameter, thickness and the Z moduli only. Area and inertia are not
				// printed for this section.
				aOutput.AddText(s.c_para_En_001(41575) + " = " + CUnit.Format(EUnit.m, this.Diameter) + "  " + s.c_para_En_001(41578));
				aOutput.AddText(s.c_para_En_001(41270) + " = " + CUnit.Format(EUnit.m, this.Thickness) + "  " + s.c_para_En_001(41273));
				aOutput.AddText(s.c_para_En_001(32447) + " = " + CUnit.Format(EUnit.meter3, this.ElasticModulusZ) + "  " + s.c_para_En_001(41432));
				aOutput.AddText(s.c_para_En_001(41487) + " = " + CUnit.Format(EUnit.meter3, this.PlasticModulusZ) + "  " + s.c_para_En_001(41514));
				aOutput.Heading = previousSigns;
			}
		}

	}
}
