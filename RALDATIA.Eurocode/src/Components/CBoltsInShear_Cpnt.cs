using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;

namespace RALDATIA.Eurocode.Components
{
	/// <summary>
	/// Bolts in shear (EN 1993-1-8 Table 3.4): the shear resistance F_v_Rd of one bolt, with its
	/// steps logged for the report, the counterpart of CBoltsInTension_Cpnt.
	/// </summary>
	public class CBoltsInShear_Cpnt : ComponentBase
	{
		public double F_v_Rd = 0; //Output

		private EN1993_1_8.EBoltClass fBoltClass;
		private double fA;
		private double fA_s;
		private bool fIsShearPlaneInThread;

		private CCalcRess fLog;

		public CBoltsInShear_Cpnt(string aName, string aCaption, CMessages aMessages) : base(aName, aCaption, aMessages)
		{
		}

		public void SetData_General(EN1993_1_8.EBoltClass BoltClass, double A, double A_s, bool IsShearPlaneInThread)
		{
			fBoltClass = BoltClass;
			fA = A;
			fA_s = A_s;
			fIsShearPlaneInThread = IsShearPlaneInThread;
		}

		public override void DoCalculate(List<Helper.Message> messages = null, CMessages globalCMessages = null, bool isFirst = false, bool isReverse = false)
		{
			fLog = CCalcRess.GetNew(fLog, CoP2Messages);
			F_v_Rd = EN1993_1_8.ShearResistanceFvRd(fBoltClass, fA, fA_s, fIsShearPlaneInThread, fLog);
		}

		protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputSection)
		{
			if (aOutputSection == EOutputSection.Results && fLog != null)
			{
				foreach (CCalcRes res in fLog)
				{
					aOutput.AddText(res.ToLongString(CLng.EDest.Output));
				}
			}
		}
	}
}
