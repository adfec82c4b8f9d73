using System.Collections.Generic;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using RALDATIA.Eurocode.Components;
using RALDATIA.DocumentOutputLib;

namespace App.Joints
{
    /// <summary>
    /// Base of the joint types of App.Joints that check one part of a joint (base, flange, web,
    /// column): a joint calculation that has, unless it says otherwise, nothing to check and
    /// nothing to write.
    /// </summary>
    internal abstract class JointComponentBase : COP.Calculation.CCalc_Joint
    {
        // The members the joint types share: the supported beam, the supporting column and the
        // joint configuration, set by SetData_Joint.
        protected RALDATIA.Eurocode.ECModel.CSection Beam;
        protected RALDATIA.Eurocode.ECModel.CSection Column;
        protected EJointConfig2 fJointConfig;

        protected JointComponentBase(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog)
            : base(aName, aCaption, figureCaption, messages, aLog)
        {
        }

        internal void SetData_Joint(RALDATIA.Eurocode.ECModel.CSection beam, RALDATIA.Eurocode.ECModel.CSection column, EJointConfig2 jointConfig)
        {
            Beam = beam;
            Column = column;
            fJointConfig = jointConfig;
        }

        // A load case of the joint with its loads (as many as Loading_Dim).
        internal void SetData_Loading(string aName, int aLc, bool aIsConstrState, params double[] aLoads)
        {
            SetLoading(aName, aLc, aIsConstrState);
            for (int i = 0; i < aLoads.Length; i++)
                Get_X_c_Ed(aLc)[i] = aLoads[i];
        }

        protected override void DoDataCheck(string connCaption = "", string connCaption2 = "")
        {
        }

        protected override void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputAction)
        {
        }

        // Which kinds of component rows the joint type has; none unless it says otherwise.
        protected virtual bool HasFlangeCompressionRows => false;
        protected virtual bool HasWebShearRows => false;
        protected virtual bool HasWebTensionRows => false;
        protected virtual bool HasWebCompressionRows => false;
    }
}
