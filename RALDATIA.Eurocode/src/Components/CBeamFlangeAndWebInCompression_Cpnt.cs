/*
 * Computes the design compression resistance of a beam's flange and web in a steel joint, for
 * either a rectangular hollow section or an I/H section. The caller first stores the section and
 * inclination with a SetData_Beam method and the partial factor with SetData_SafetyFactors.
 * DoCalculate then reads geometry and strengths, classifies the section, picks a section modulus
 * by class, turns the bending resistance into a flange force and publishes it through F_Rd.
 * DoOutput prints the stored section or the values from the last calculation.
 */
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Units;
using static RALDATIA.Eurocode.EN1993_1_1;
using static RALDATIA.Eurocode.ECModel;
using static RALDATIA.Eurocode.EN1993_1_8;
using System.Collections.Generic;
using System;
using System.Linq;
using RALDATIA.Helper;

namespace RALDATIA.Eurocode.Components
{
	public class CBeamFlangeAndWebInCompression_Cpnt : ComponentBase, ICompressionComponent

	{
		/// <summary>
		/// Data setting
		/// </summary>
		
		// Beam
		private ECModel.CSteelSection fSection_Beam;
		/// <summary>
		/// Passed straight to Math.Cos, so it is in radians; the default 0 leaves the force
		/// unreduced.
		/// </summary>
		private double fBeam_Inclination;

		// Upper Haunches
		private double b__UpperHaunch;
		private double h__UpperHaunch;
		private double t_f__UpperHaunch;
		private double t_w__UpperHaunch;
		
		// Lower Haunches
		private double b__LowerHaunch;
		private double h__LowerHaunch;
		private double t_f__LowerHaunch;
		private double t_w__LowerHaunch;

		// Safety Factors
		private double gamma_m0;
		
		/// <summary>
		/// Data getting
		/// </summary>
		private double f_y;
		private double f_u;
		private double h;
		private double b;
		private double t_f;
		private double t_w;
		private double t;
		private double r;
		private int sectionClass;
		private double W_el;
		private double W_pl;
		private double W_eff;
		private double M_c_Rd;
		private double F_c_fb_Rd;
		private double fF_Rd = 0;
		
		/// <summary>
		/// Set from outside: k_ini reads it and DoOutput prints it, but DoCalculate never changes
		/// it.
		/// </summary>
		public double k7Factor;
		
		public double F_Rd
		{
			get { return fF_Rd; }
			private set { fF_Rd = value; }
		}
		
		/// <summary>
		/// Width cancels: Width * t_w / (Width / k7Factor) equals t_w * k7Factor, so t_w = 7.1 and
		/// k7Factor = 2 give 14.2 for any nonzero width. It reads fIPE, so an I/H section must have
		/// been set.
		/// </summary>
		public double k_ini
		{
			get { return fIPE.Width * fIPE.t_w / (fIPE.Width / k7Factor); }
		}
		
		public double stiffnessfactor
		{
			get { return 10; }
		}
		
		/// <summary>
		/// Private Parameters
		/// </summary>
		private ECModel.CRHS_Section fRHS
		{
			// The as cast yields null when the stored section is not an RHS, and DoCalculate uses
			// that null to choose its branch.
			get { return fSection_Beam as ECModel.CRHS_Section; }
		}
		
		private ECModel.CIH_Section fIPE
		{
			get { return fSection_Beam as ECModel.CIH_Section; }
		}
		
		// Constructor
		public CBeamFlangeAndWebInCompression_Cpnt(string aName, string aCaption, RALDATIA.Library.Messages.CMessages aMessages) : base(aName, aCaption, aMessages)
		{
		}
		
		/// <summary>		
		/// Data Setting.. including beam type detection .. IPE or HEA..		
		/// </summary>
		public void SetData_Beam_IH(ECModel.CIH_Section aIH_Section, double aBeam_Inclination = 0)
		{
			// Each SetData_Beam call replaces the previous section, so only the last one set is
			// calculated.
			fSection_Beam = aIH_Section;
			fBeam_Inclination = aBeam_Inclination;
		}

		public void SetData_Beam_RHS(ECModel.CRHS_Section aRHS_Section, double aBeam_Inclination = 0)
		{
			fSection_Beam = aRHS_Section;
			fBeam_Inclination = aBeam_Inclination;
		}
		
		public void SetData_UpperHaunches(double b__UpperHaunch, double h__UpperHaunch, double t_f__UpperHaunch, double t_w__UpperHaunch)
		{
			this.b__UpperHaunch = b__UpperHaunch;
			this.h__UpperHaunch = h__UpperHaunch;
			this.t_f__UpperHaunch = t_f__UpperHaunch;
			this.t_w__UpperHaunch = t_w__UpperHaunch;
		}
		
		public void SetData_LowerHaunches(double b__LowerHaunch, double h__LowerHaunch, double t_f__LowerHaunch, double t_w__LowerHaunch)
		{
			this.b__LowerHaunch = b__LowerHaunch;
			this.h__LowerHaunch = h__LowerHaunch;
			this.t_f__LowerHaunch = t_f__LowerHaunch;
			this.t_w__LowerHaunch = t_w__LowerHaunch;
		}
		
		/// <summary>
		/// The plate-to-frame connection (joint) the component belongs to, and where on it it
		/// stands (ELocation1: the begin or the end of the member's x axis).
		/// </summary>
		public void SetPlateToFrame_Connection(FrameJT.PlateToFrame_Connection aConnection, int aLocation)
		{
			fConnection = aConnection;
			fLocation = aLocation;
		}
		private FrameJT.PlateToFrame_Connection fConnection;
		private int fLocation;

		public void SetData_SafetyFactors(double gamma_m0)
		{
			this.gamma_m0 = gamma_m0;
		}
		
		public void SetData_Loading(double N, double M_y)
		{
		
		}
		
		/// <summary>
		/// The RHS branch is tried first, then the I/H branch. If no section is set, neither runs
		/// and F_Rd takes whatever F_c_fb_Rd holds, which is 0 before any calculation.
		/// </summary>
		public override void DoCalculate(List<Helper.Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
		{
		    if(fRHS != null)
		    {
		    	h = fRHS.Height;
				b = fRHS.Width;
				t = fRHS.Thickness;
				r = fRHS.InnerRadius;
				f_y = fRHS.YieldStrength;
				f_u = fRHS.UltimateStrength;
				sectionClass = EN1993_1_1.Classify_RHS("", b, h, t, r, f_y, Singletons.NumericConstants.GetInt(9172), Singletons.NumericConstants.GetInt(9176), Singletons.NumericConstants.GetInt(9180), Singletons.CalcResultsHolder.Value);
				W_el = fRHS.ElasticModulusY;
				W_pl = fRHS.PlasticModulusY;
				W_eff = EN1993_1_5.Get_W_y_eff_RHS(fRHS, Singletons.CalcResultsHolder.Value);
				
				double W;
				// Class 1 and 2 use the plastic modulus, class 3 uses the elastic modulus and
				// higher classes use the effective modulus.
				if (sectionClass > 2)
					W = sectionClass == 3 ? W_el : W_eff;
				else
					W = W_pl;
				M_c_Rd = W * f_y / gamma_m0;
				// The moment is divided by the lever arm h - t between the wall centrelines and
				// scaled by the cosine of the inclination.
				F_c_fb_Rd = M_c_Rd / (h - t) * Math.Cos(fBeam_Inclination);
			}
		
		    else if (fIPE != null)
			{
		    	h = fIPE.Height;
				b = fIPE.Width;
				t_f = fIPE.t_fo;
				t_w = fIPE.t_w;
				r = fIPE.RootRadius;
				// The larger of the flange and web strengths stands for the whole section, and
				// that yield strength is given to the classifier for both parts.
				f_y = Math.Max(fIPE.YieldStrengthFlange, fIPE.YieldStrengthWeb);
				f_u = Math.Max(fIPE.UltimateStrengthFlange, fIPE.UltimateStrengthWeb);
				sectionClass = EN1993_1_1.Classify_IH("", b, h, t_f, t_w, r, f_y, f_y, Singletons.NumericConstants.GetDouble(9192), Singletons.NumericConstants.GetDouble(9200), Singletons.NumericConstants.GetDouble(9208), Singletons.CalcResultsHolder.Value);
				W_el = fIPE.ElasticModulusY;
				W_pl = fIPE.PlasticModulusY;
				W_eff = EN1993_1_5.Get_W_y_eff(fIPE, Singletons.CalcResultsHolder.Value);
				
				// Same class rule as the RHS branch, written as one expression. Example: class 1,
				// W_pl = 100000, f_y = 290 and gamma_m0 = 1.0 give M_c_Rd = 29,000,000.
				M_c_Rd = (sectionClass <= 2 ? W_pl : sectionClass == 3 ? W_el : W_eff) * f_y / gamma_m0;
				// The lever arm is h - t_f between the flange centrelines. With h = 300 and t_f =
				// 10, the moment above gives F_c_fb_Rd = 100,000 at zero inclination.
				F_c_fb_Rd = M_c_Rd / (h - t_f) * Math.Cos(fBeam_Inclination);
			}
			
			// Callers read F_Rd, which mirrors F_c_fb_Rd after each calculation.
			F_Rd = F_c_fb_Rd;
		}
		
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			// The Data section calls Output on fSection_Beam, so a section must be set. The
			// Results section prints the values left by the last DoCalculate.
			if(aOutputSection == EOutputSection.Data)
			{
				IHeading subTitle1 = aOutput.AddHeading(CLng.TranslateEnumString(CLng.EDest.Output, typeof(EFW.UFab.ETitle), EFW.UFab.ETitle.eJoint.ToString()));
				fSection_Beam.Output(aOutput);
			}else if(aOutputSection == EOutputSection.Results)
			{
			CoP2Messages.Output(aOutput,  "EN1993-1-8  Components");
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eForSectionClass, sectionClass, "-" ));
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eForW_pl, W_pl, "[mm^3]" ));
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eForW_el, W_el, "[mm^3]" ));
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eForW_eff, W_eff, "[mm^3]" ));
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eForM_c_Rd, M_c_Rd, "[kNm]" ));
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eForF_c_fb_Rd, F_c_fb_Rd, "[kN]" , "(Used capacity)"));
			aOutput.AddText(CLng.GetStrForErwArg(EFW.UJoint.ETitle.eFork_7, k7Factor, "[mm]" , "-"));
			}
		}
	}

	/// <summary>Frame joint types: a joint that connects a plate to a frame member.</summary>
	public static class FrameJT
	{
		/// <summary>
		/// An empty marker interface that SetPlateToFrame_Connection only stores.
		/// </summary>
		public interface PlateToFrame_Connection { }
	}

	/// <summary>Where on a plate-to-frame connection a component stands along the member's x axis.</summary>
	public enum ELocation1 { BeginX, EndX }
}
