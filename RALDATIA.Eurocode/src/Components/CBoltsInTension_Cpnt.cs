using System;
using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;

namespace RALDATIA.Eurocode.Components
{
	public class CBoltsInTension_Cpnt : ComponentBase
	{

		public double F_t_Rd = 0; //Output

		//K-LIMITING
		public double tensionReductionFactor;

		private EN1993_1_8.EBoltClass fBoltClass;
		private double fA_s;
		private double fL_b;
		private int fn_2; // Antall hjulpet med å ta strekk kraft..
		private double fgammaM2;

		// Message Manager setup
		private CCalcRess fLog;
		
		public CBoltsInTension_Cpnt(string aName, string aCaption, CMessages aMessages) : base(aName, aCaption, aMessages)
		{
		}
		
		public void SetData_General(EN1993_1_8.EBoltClass BoltClass, double A_s, double L_b,double gamma_M2, int n2)
		{
			fBoltClass = BoltClass;
			fA_s = A_s;
			fL_b = L_b;
			fn_2 = n2;
			fgammaM2 = gamma_M2;
		}
		
		
		public override void DoCalculate(List<Helper.Message> messages, CMessages globalCMessages, bool isFirst = false, bool isReverse = false)
		{
			// The log is refreshed before F_t_Rd is computed, because DoOutput reads its tension
			// results from this log.
			fLog = CCalcRess.GetNew(fLog, CoP2Messages);
			F_t_Rd = EN1993_1_8.F_t_Rd(fBoltClass, fA_s, fgammaM2, fLog);
		
			// The factor is 1.5 when exactly two bolts carry tension and 2 for any other count,
			// times A_s / L_b (k_10, Table 6.11). Example: n2 = 2, A_s = 245, L_b = 60 gives 6.125.
			tensionReductionFactor = (fn_2 == 2 ? 1.5 : 2) * fA_s / fL_b;
		}
		
		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			if(aOutputSection == EOutputSection.Results)// Skriv ut på dokument..
			{
				aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eFor_A_s, fA_s, "[cm^2]" ));
				aOutput.AddText(fLog.GetRes("", EN1993_1_8_Res.Keb_8_t1_m6).ToLongString(CLng.EDest.Output));
				aOutput.AddText(fLog.GetRes("", EN1993_1_8_Res.Keb_8_t2_m6).ToLongString(CLng.EDest.Output));
				
				// A zero bolt length or factor means the value was not given and is left out of
				// the report.
				if(fL_b != 0)
				{
					aOutput.AddText(CLng.GetStrForErwArg(EFW.UComp.ETitle.eFor_L_b, fL_b, "[mm]" ));
				}
				if(tensionReductionFactor != 0)
				{
					aOutput.AddText(CLng.GetStrForErwArg(EFW.UJoint.ETitle.eFork_10, tensionReductionFactor, "[mm]" , "-"));
				}
			}
		}
	}
}
