/*
 * Holds the dimensions and strengths of a rolled section in properties with private setters,
 * filled once by the constructor. From these it derives the area, the shear area, the depth
 * between fillets and a height adjusted for rotation. The moment-of-inertia and section-modulus
 * overrides are not computed here, and reading any of them throws.
 */
using System;
using RALDATIA.Library.Units;
using RALDATIA.Helper;
using RALDATIA.DocumentOutputLib;

namespace RALDATIA.Eurocode
{
	public static partial class ECModel
	{
		public partial class CUC_Section : CSteelSection
		{
			/// <summary>
			/// Parameters come in the order b then h. The single f_y and f_u are copied to both web
			/// and flange, so the two parts always share the same strengths.
			/// </summary>
			public CUC_Section(string aName, double b, double h, double t_w, double t_f, double r, double f_y, double f_u, EN1993_1_1.ESteelgradeFromEC3 aSteelgrade)
			{
				Name = aName;
				Width = b;
				Height = h;
				WebThickness = t_w;
				FlangeThickness = t_f;
				RootRadius = r;
				WebYieldStrength = f_y;
				WebUltimateStrength = f_u;
				FlangeYieldStrength = f_y;
				FlangeUltimateStrength = f_u;
				Steelgrade = aSteelgrade; 
			}

			private string name;

			public string Name
			{
				get { return name; }
				private set { name = value; }
			}

			private double width;			

			public double Width
			{
				get { return width; }
				private set { width = value; }
			}

			private double height;			

			public double Height
			{
				get { return height; }
				private set { height = value; }
			}

			private double webThickness;			

			public double WebThickness
			{
				get { return webThickness; }
				private set { webThickness = value; }
			}

			private double flangeThickness;			

			public double FlangeThickness
			{
				get { return flangeThickness; }
				private set { flangeThickness = value; }
			}

			private double rootRadius;			

			public double RootRadius
			{
				get { return rootRadius; }
				private set { rootRadius = value; }
			}

			private double webYieldStrength;			

			public double WebYieldStrength
			{
				get { return webYieldStrength; }
				private set { webYieldStrength = value; }
			}

			private double webUltimateStrength;			

			public double WebUltimateStrength
			{
				get { return webUltimateStrength; }
				private set { webUltimateStrength = value; }
			}

			private double flangeYieldStrength;			

			public double FlangeYieldStrength
			{
				get { return flangeYieldStrength; }
				private set { flangeYieldStrength = value; }
			}

			private double flangeUltimateStrength;			

			public double FlangeUltimateStrength
			{
				get { return flangeUltimateStrength; }
				private set { flangeUltimateStrength = value; }
			}

			/// <summary>
			/// Height less both flanges and both root radii; h = 300, t_f = 20 and r = 15 give 230.
			/// </summary>
			public double WebDepth { get { return Height - 2 * RootRadius - 2 * FlangeThickness; } }

			/// <summary>
			/// The term 4·(4 − π)·r²/4 reduces to (4 − π)r², the area of the four fillets. With b =
			/// h = 300, t_w = 10, t_f = 20 and r = 15: 12000 + 2600 + 193.1 ≈ 14793.
			/// </summary>
			public override double Area
			{
				get { return 2 * FlangeThickness * Width + (Height - 2 * FlangeThickness) * WebThickness + 4 * (4 - System.Math.PI) * RootRadius * RootRadius / 4; }
			}

			/// <summary>
			/// Continuing that example: 14793 − 12000 + 40·20 = 3593.
			/// </summary>
			public override double ShearArea
			{
				// Shear area for rolled I/H sections, A - 2b·t_f + (t_w + 2r)·t_f (EN 1993-1-1 6.2.6 (3) a).
				get { return Area - 2 * Width * FlangeThickness + (WebThickness + 2 * RootRadius) * FlangeThickness; }
			}

			public override double InertiaYY
			{
				get { throw new Exception("Not used"); }
			}

			public override double ElasticModulusY
			{
				get { throw new Exception("Not used"); }
			}

			public override double ElasticModulusZ
			{
				get { throw new Exception("Not used"); }
			}

			public override double PlasticModulusY
			{
				get { throw new Exception("Not used"); }
			}

			public override double PlasticModulusZ
			{
				get { throw new Exception("Not used"); }
			}

			/// <summary>
			/// Projected height for a rotation: Height divided by the value of aRotY.Cos(). A
			/// cosine of 0.5 doubles it, and a cosine near zero gives a very large result.
			/// </summary>
			public override double GetHeight(double aRotY)
			{
				return Height / aRotY.Cos();
			}
			
		}
	}
}
