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
        protected JointComponentBase(string aName, string aCaption, string figureCaption, List<Message> messages, CMessages aLog)
            : base(aName, aCaption, figureCaption, messages, aLog)
        {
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
