/*
 * Runs a configuration step over a calculation's joints. DoExecute gathers the joints once with
 * CollectJoints and then picks one of two branches by comparing the action with values read from
 * ConstantTable. One branch calls SingletonHolder0842 and then SingletonHolder105 on each visited
 * joint, folding SingletonHolder105's results into the returned flag. The other makes two separate
 * passes over the joints: SingletonHolder0842 first, then SingletonHolder31. Unless the call is
 * quiet, a heading message and one message per visited joint go to fLog. Reset and output are
 * handed off with this instance passed along.
 */
using System.Collections.Generic;
using App.Joints;
using RALDATIA.DocumentOutputLib;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using Eurocode = RALDATIA.Eurocode;

namespace COP.Calculation
{
    public class CCalc_JointCfg : CCalc_JointCfg_Abstract
    {
        /// <summary>
        /// Passes every argument to the base and adds no fields, so the methods below work only on
        /// inherited state such as fLog and on the list that CollectJoints returns.
        /// </summary>
        public CCalc_JointCfg(string aName, string aCaption, List<Message> messages, CMessages aLog) : base(aName, aCaption, messages, aLog)
        {
        }

        protected override void DoReset(EAction aAction)
        {
            // Reset work is delegated entirely, receiving both this instance and the action.
            SingletonHolder130.Invoke(this, aAction);
        }

        protected override bool DoExecute(EAction aAction, bool aQuiet, RALDATIA.Eurocode.CCalcRess aCalcRess)
        {
            // The starting result comes from a table constant. Only the first branch can lower it,
            // and an action that matches neither branch returns it unchanged.
            bool bOk = ConstantTable.GetInt(66092) != 0;

            // Gathered once and shared by both branches and all three loops.
            List<CCalc_Joint> joints = CollectJoints();

            if ((int)aAction == ConstantTable.GetInt(66096))
            {
                if (!aQuiet)
                {
                    SingletonHolder0392.Call(fLog, InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(66100), (EDataMsgOrigin?)ConstantTable.GetInt(66104), PreTextFactory.Invoke(StringTable.GetString(69270)), StringTable.GetString(69279), new object[] { }));
                }
                // The start, the step and the bound (from ListCounter2) decide which joints are
                // visited. They come from the table, not from fixed literals.
                for (int i = ConstantTable.GetInt(66108); i < ListCounter2.Call(joints); i += ConstantTable.GetInt(66132))
                {
                    if (!aQuiet)
                    {
                        CMessages log = fLog;
                        int msgType = ConstantTable.GetInt(66112);
                        EDataMsgOrigin? origin = (EDataMsgOrigin?)ConstantTable.GetInt(66116);
                        CMsg.CMsgPreTxt preText = PreTextFactory.Invoke(StringTable.GetString(69326));
                        string text = StringTable.GetString(69343);
                        object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(66120));
                        // The logged argument is the loop index shifted by a table offset, not the
                        // raw index.
                        args[ConstantTable.GetInt(66124)] = i + ConstantTable.GetInt(66128);
                        SingletonHolder0392.Call(log, InstanceHolder024.Invoke((EMsgType)msgType, origin, preText, text, args));
                    }
                    SingletonHolder0842.Call(AssetLoader.Call(joints, i));
                    // The & operator still makes the call for every visited joint after an earlier
                    // false, so one failure makes the step false without skipping any later
                    // joints.
                    bOk &= SingletonHolder105.Call(AssetLoader.Call(joints, i));
                }
            }
            else if ((int)aAction == ConstantTable.GetInt(66136))
            {
                if (!aQuiet)
                {
                    SingletonHolder0392.Call(fLog, InstanceHolder024.Invoke((EMsgType)ConstantTable.GetInt(66140), (EDataMsgOrigin?)ConstantTable.GetInt(66144), PreTextFactory.Invoke(StringTable.GetString(69270)), StringTable.GetString(69388), new object[] { }));
                }
                // Every visited joint goes through SingletonHolder0842 in this pass before any
                // joint reaches SingletonHolder31 in the next loop.
                for (int i = ConstantTable.GetInt(66148); i < ListCounter2.Call(joints); i += ConstantTable.GetInt(66172))
                {
                    if (!aQuiet)
                    {
                        CMessages log = fLog;
                        int msgType = ConstantTable.GetInt(66152);
                        EDataMsgOrigin? origin = (EDataMsgOrigin?)ConstantTable.GetInt(66156);
                        CMsg.CMsgPreTxt preText = PreTextFactory.Invoke(StringTable.GetString(69270));
                        string text = StringTable.GetString(69445);
                        object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(66160));
                        args[ConstantTable.GetInt(66164)] = i + ConstantTable.GetInt(66168);
                        SingletonHolder0392.Call(log, InstanceHolder024.Invoke((EMsgType)msgType, origin, preText, text, args));
                    }
                    SingletonHolder0842.Call(AssetLoader.Call(joints, i));
                }
                for (int i = ConstantTable.GetInt(66176); i < ListCounter2.Call(joints); i += ConstantTable.GetInt(66200))
                {
                    if (!aQuiet)
                    {
                        CMessages log = fLog;
                        int msgType = ConstantTable.GetInt(66180);
                        EDataMsgOrigin? origin = (EDataMsgOrigin?)ConstantTable.GetInt(66184);
                        CMsg.CMsgPreTxt preText = PreTextFactory.Invoke(StringTable.GetString(69270));
                        string text = StringTable.GetString(69494);
                        object[] args = ObjectArrayFactory.Create(ConstantTable.GetInt(66188));
                        args[ConstantTable.GetInt(66192)] = i + ConstantTable.GetInt(66196);
                        SingletonHolder0392.Call(log, InstanceHolder024.Invoke((EMsgType)msgType, origin, preText, text, args));
                    }
                    // The result is not checked here, so this branch returns bOk exactly as it was
                    // first set.
                    SingletonHolder31.Call(AssetLoader.Call(joints, i), null, "");
                }
            }
            return bOk;
        }

        protected override void DoOutput(EAction aAction, IDocumentOutput aOutput)
        {
            // Report output is handed to the dispatcher with this instance, the action and the
            // target output.
            DocumentOutputDispatcher.Invoke(this, aAction, aOutput);
        }

    }

}
