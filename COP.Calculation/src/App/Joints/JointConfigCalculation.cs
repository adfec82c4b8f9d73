/*
 * Runs the joint configuration. A data-check run prepares and checks every child joint. A
 * calculation run prepares all joints and then hands the whole list to one
 * Calc_JointConfig_MN_Helper, which GetCalculation returns afterwards. Report output is left to
 * the base class.
 */
using System.Collections.Generic;
using COP.Calculation;
using RALDATIA.Library.Messages;

namespace App.Joints
{
    internal class JointConfigCalculation : CCalc_JointCfg_Abstract
    {
        /// <summary>
        /// Stays null until a Calculation action has run DoExecute, so GetCalculation returns null
        /// before that; each Calculation run replaces it with a new helper.
        /// </summary>
        private Calc_JointConfig_MN_Helper fMnHelper;

        internal JointConfigCalculation(string aId, string aName,
                                        List<RALDATIA.Helper.Message> aFrmErrors,
                                        CMessages aLogFiles)
                                : base(aId, aName, aFrmErrors, aLogFiles)
        { }

        internal override CCalculation GetCalculation()
        {
            return fMnHelper;
        }

        /// <summary>
        /// Any action other than DataCheck or Calculation does nothing and returns true; aQuiet
        /// only suppresses the progress hints, never the work.
        /// </summary>
        protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess)
        {
            bool ok = true;
            List<CCalc_Joint> joints = CollectJoints();
            if (aAction == EAction.DataCheck)
            {
                if (!aQuiet)
                    fLog.AddMsg(new CMsg(EMsgType.Hint, EDataMsgOrigin.Calc, new CMsg.CMsgPreTxt(C.Tx.JOINT_CALC), C.Tx.JOINT_DESIGN_START));
                for (int i = 0; i < joints.Count; ++i)
                {
                    if (!aQuiet)
                        fLog.AddMsg(new CMsg(EMsgType.Hint, EDataMsgOrigin.Calc, new CMsg.CMsgPreTxt(C.Tx.JOINT_ITEM), C.Tx.JOINT_DESIGN_INDEX, i + 1));
                    joints[i].Prepare();
                    // The &= keeps checking the remaining joints after a failure, so every joint
                    // is checked, and a single false makes the whole result false.
                    ok &= joints[i].DataCheck();
                }
            }
            else if (aAction == EAction.Calculation)
            {
                if (!aQuiet)
                    fLog.AddMsg(new CMsg(EMsgType.Hint, EDataMsgOrigin.Calc, new CMsg.CMsgPreTxt(C.Tx.JOINT_CALC), C.Tx.JOINT_MN_START));
                for (int i = 0; i < joints.Count; ++i)
                {
                    if (!aQuiet)
                        fLog.AddMsg(new CMsg(EMsgType.Hint, EDataMsgOrigin.Calc, new CMsg.CMsgPreTxt(C.Tx.JOINT_CALC), C.Tx.JOINT_MN_INDEX, i + 1));
                    joints[i].Prepare();
                }
                if (!aQuiet)
                    fLog.AddMsg(new CMsg(EMsgType.Hint, EDataMsgOrigin.Calc, new CMsg.CMsgPreTxt(C.Tx.JOINT_CALC), C.Tx.JOINT_MN_END, ""));
                // All joints are prepared first because the helper receives the whole list at
                // once; this branch never clears ok, so it returns true.
                fMnHelper = new Calc_JointConfig_MN_Helper(joints, C.Tx.FOUNDATION, C.Tx.FOUNDATION, Messages, fLog);
                fMnHelper.Build();
            }
            return ok;
        }

        protected override void DoOutput(EAction aAction, RALDATIA.DocumentOutputLib.IDocumentOutput aOutput)
        {
            base.DoOutput(aAction, aOutput);
        }
    }
}
