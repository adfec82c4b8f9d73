using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Helper;
using RALDATIA.Library.Messages;
using RALDATIA.DocumentOutputLib;

namespace RALDATIA.Eurocode.Components
{
    /// <summary>
    /// The Base of Components.
    /// 
    /// A Component is a Connection or Joint.
    /// </summary>
    public abstract class ComponentBase
    {
        protected String fName;

        /// <summary>
        /// Translation Name.
        /// The Caption of the Component.
        /// </summary>
        protected String fTransName;

        protected CMessages fLog;
        /// <summary>
        /// См. задачу X112
        /// </summary>
        protected CMessages CoP2Messages;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="aName"></param>
        /// <param name="aCaption"></param>
        /// <param name="aLog"></param>
        public ComponentBase(String aName, string aCaption, CMessages aLog)
        {
            fName = aName;
            fTransName = aCaption;
            fLog = aLog;
            // Each component owns its own message collection, separate from the shared log passed
            // in.
            CoP2Messages = new CMessages();
        }
        #region Name

        public string Name { get { return fName; } }

        public string TransName
        {
            get
            {
                return fTransName;
            }
        }
        #endregion

        #region Messages.
        public virtual CMessages GetMsgs(CMessages aMsgs)
        {
            if (aMsgs == null) aMsgs = new CMessages();
            // The result merges this component's own messages with the caller's; a null argument
            // is replaced by an empty collection so only the component's messages are returned.
            return CoP2Messages.GetMsgs(aMsgs);
        }
        #endregion Messages.

        #region DataCheck
        private List<string> fCheckedPropName;
        private List<bool> fCheckPropResult;
        protected virtual void DoDataCheck()
        {

        }

        /// <summary>
        /// Return false if the object is broken by user data.
        /// </summary>
        /// <returns></returns>
        public bool DataCheck()
        {
            // Subclasses report problems by adding to CoP2Messages in DoDataCheck; the result is
            // read from that collection, not from a return value.
            CoP2Messages = new CMessages();
            DoDataCheck();
            // Only Error messages make the check fail; warnings and other types still return true.
            // Messages left in CoP2Messages from an earlier run are discarded before the check
            // runs.
            return CoP2Messages.CountMsgs(EMsgType.Error) == 0;
        }
        #endregion
        #region Calculate
        /// <summary>
        /// Calculate the Component (e.x. Base) Joint .
        /// 
        /// Не следует переопределять функцию Calculate; 
        /// для изменения поведения класса следует переопределить функции  DoCalculate , чтобы внести оперделённую
        /// логику в вычисления.
        /// </summary>
        public virtual void Calculate()
        {
            // Called with all defaults: no message lists, isFirst and isReverse false. Callers
            // needing other arguments call DoCalculate directly.
            DoCalculate();
        }
        public abstract void DoCalculate(List<Message> messages = null, CMessages cmessages = null, bool isFirst = false, bool isReverse = false);

        #endregion
        #region Prepare.
        /// <summary>
        /// Prepare data to use.
        /// </summary>
        protected virtual void DoPrepare()
        {

        }
        /// <summary>
        /// Prepare data to use.
        /// </summary>
        public void Prepare()
        {
            DoPrepare();
        }
        #endregion Prepare.
        #region Output
        /// <summary>
        /// Output procedure for one section.
        /// </summary>
        /// <param name="aOutput"></param>
        /// <param name="aOutputAction"></param>
        protected abstract void DoOutput(IDocumentOutput aOutput, EOutputSection aOutputAction);
        /// <summary>
        /// Output infromation.
        /// </summary>
        /// <param name="aOutput"></param>
        /// <param name="aOutputAction"></param>
        public void Output(IDocumentOutput aOutput, EOutputSection aOutputAction)
        {
            //по умолчанию если ничего не указано то выводим всё
            if (aOutputAction == EOutputSection.All)
            {
                // With All, the three sections are written in a fixed order: input, then working
                // steps, then results. DoOutput receives one section at a time and never receives
                // All from here.
                DoOutput(aOutput, EOutputSection.Data);
                DoOutput(aOutput, EOutputSection.Loading);
                DoOutput(aOutput, EOutputSection.Results);
            }
            else if (aOutputAction == EOutputSection.Data)
            {
                // Any other value than the four handled here writes nothing.
                DoOutput(aOutput, EOutputSection.Data);
            }
            else if (aOutputAction == EOutputSection.Loading)
            {
                DoOutput(aOutput, EOutputSection.Loading);
            }
            else if (aOutputAction == EOutputSection.Results)
            {
                DoOutput(aOutput, EOutputSection.Results);
            }
        }
        #endregion
    }
}
