using System;
using System.Collections.Generic;
using System.Linq;

using RALDATIA;
using RALDATIA.Helper;
using RALDATIA.Eurocode;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using RALDATIA.DocumentOutputLib;



namespace COP.Calculation
{
  public abstract partial class CCalculation
  {

    protected string _ConnName = "";

    // CALC status
    public enum EStatus { None, Aborted, Passed, Failed };                 // 0,1,2,3


    //*********************************** properties ***********************************


    public string Name { get { return fName; } }
    private readonly string fName;

    public string TransName { get { return fTransName; } }
    private readonly string fTransName;

    /// <summary>Messages from Helper (COP2)</summary>
    public List<Message> Messages { get; private set; }

    /// <summary>Messages in COP.Library format</summary>
    public CMessages CoP2Messages { get; private set; }

    public CCalcRess CalcRess_DataCheck { get { return fCalcRess_DataCheck; } }
    public CCalcRess CalcRess_Calculation { get { return fCalcRess_Calculation; } }

    public EStatus Status_DataCheck { get { return fStatus_DataCheck; } }
    public EStatus Status_Calculation { get { return fStatus_Calculation; } }

    /// <summary>Returns true when calculation is successfully executed - either passed/failed</summary>
    public bool IsCalcExecuted
    {
      // True for Passed or Failed, meaning the calculation ran to the end. Aborted and None count
      // as not executed.
      get { return (fStatus_Calculation == EStatus.Passed || fStatus_Calculation == EStatus.Failed) ? true : false; }
    }

    public bool IsCalcVerified
    {
      // True only for Passed. A Failed calculation is executed but not verified.
      get { return (fStatus_Calculation == EStatus.Passed) ? true : false; }
    }

    //*********************************** protected members ***********************************


    protected CMessages fLog;

    protected CCalcRess fCalcRess_DataCheck;
    protected CCalcRess fCalcRess_Calculation;

    protected List<CCalculation> fSubCalcs;
    protected CCalculation fParent;

    protected EStatus fStatus_DataCheck = EStatus.None;
    protected EStatus fStatus_Calculation = EStatus.None;

    protected RALDATIA.Library.Messages.CMsg fResultMsg;

    //*********************************** construction ***********************************

    public CCalculation(string aName, string aCaption, List<Message> messages, CMessages aLog)
    {
      fName = aName;
      fTransName = aCaption;

      Messages = messages;
      fLog = aLog;

      CoP2Messages = new CMessages();
      // Both result containers share the log and CoP2Messages, so data-check and calculation
      // messages go into one collection. Reset clears that collection per stage by message origin
      // (Check or Calc).
      fCalcRess_DataCheck = new CCalcRess(fLog, CoP2Messages);
      fCalcRess_Calculation = new CCalcRess(fLog, CoP2Messages);
    }

    //*********************************** methods ***********************************

    #region Sub-Calculations

    /// <summary>Clears all sub-calculations</summary>
    public void ClearSubCalc()
    {
      if (fSubCalcs != null) fSubCalcs.Clear();
    }

    /// <summary>Removes specific sub-calculation</summary>
    public void RemoveSubCalc(CCalculation aCalculation)
    {
      if (fSubCalcs != null)
      {
        if (fSubCalcs.Contains(aCalculation))
        {
          fSubCalcs.Remove(aCalculation);
        }
      }
    }

    /// <summary>Adds sub-calculation</summary>
    public CCalculation AddSubCalc(CCalculation aCalculation)
    {
      if (fSubCalcs == null) { fSubCalcs = new List<CCalculation>(); }
      // Setting the parent marks the added calculation as nested, which stops its Execute from
      // writing root log entries and makes it rethrow exceptions. A calculation added to two
      // parents keeps only the last one as parent.
      aCalculation.fParent = this;
      fSubCalcs.Add(aCalculation);
      return aCalculation;
    }

    /// <summary> Returns sub-calculation list or NULL when out of range or no sub-calcs exist </summary>
    public CCalculation GetSubCalc(int aIndex)
    {
      // requested index out of range
      if (fSubCalcs == null || aIndex < 0 || aIndex >= fSubCalcs.Count) { return null; }

      // return subcalc with index pointing to the head of the current calc
      else { return fSubCalcs[aIndex]; }
    }

    /// <summary> Returns sub-calculation object from calculation tree specified by name or NULL</summary>
    /// <param name="aSubCalcFullName">specifies both the subcalcname an it's parent separately, separated with the '\\' character</param>
    public CCalculation GetSubCalc(string aSubCalcFullName)
    {

      // retrive reference to itself
      if (String.IsNullOrEmpty(aSubCalcFullName)) { return this; }


      // check in what format the name splitter was specified
      int sep_pos = aSubCalcFullName.IndexOf('\\');

      // For a path such as "A\\B\\C", subcalc_name is "A" and subcalc_name_next is "B\\C". Each
      // level then resolves the rest, and an empty remainder returns the matched calculation
      // itself.
      string subcalc_name = sep_pos == -1 ? aSubCalcFullName : aSubCalcFullName.Substring(0, sep_pos);

      string subcalc_name_next = sep_pos == -1 ? string.Empty : aSubCalcFullName.Substring(sep_pos + 1, aSubCalcFullName.Length - (sep_pos + 1));

      if (fSubCalcs == null) { return null; }

      CCalculation sub_calc = null;
      // Matching is case-sensitive, and the first sub-calculation with a matching name wins when
      // names repeat.
      for (int i = 0; i < fSubCalcs.Count; i++)
      {
        if (subcalc_name == fSubCalcs[i].Name)
        {
          sub_calc = fSubCalcs[i];
          break;
        }
      }

      if (sub_calc == null) { return null; }

      // retrive sub-sub calc
      return sub_calc.GetSubCalc(subcalc_name_next);
    }

    /// <summary>Returns list of sub-calculations</summary>
    public List<CCalculation> GetSubCalcs()
    {
      // The returned list is a new list, so adding to it or removing from it does not change this
      // calculation's sub-calculations.
      List<CCalculation> sub_calcs = new List<CCalculation>();

      if (fSubCalcs == null) { return sub_calcs; }

      for (int i = 0; i < fSubCalcs.Count; i++)
      {
        sub_calcs.Add(fSubCalcs[i]);
      }

      return sub_calcs;
    }


    #endregion

    public CMsg GetResultMsg()
    {
      return fResultMsg;
    }

    #region Calc execution methods

    // action enum
    public enum EAction { None, DataCheck, Calculation, Both };


    /// <summary>Reset calculation</summary>
    public void Reset(EAction aAction)
    {
      if (aAction == EAction.None) { return; }
      // Both is folded into Calculation, so Reset(Both) clears only the calculation stage and
      // leaves the data-check status and results as they are.
      if (aAction == EAction.Both) { aAction = EAction.Calculation; }

      if (aAction == EAction.Calculation)
      {
        CoP2Messages.ClearMsgs(EDataMsgOrigin.Calc);
        fCalcRess_Calculation.Clear();
        DoReset(aAction);
        fStatus_Calculation = EStatus.None;
      }

      // Resetting the data check also resets the calculation, because a calculation result is only
      // valid for the data check it ran after.
      if (aAction == EAction.DataCheck)
      {
        CoP2Messages.ClearMsgs(EDataMsgOrigin.Check);
        fCalcRess_DataCheck.Clear();
        DoReset(aAction);
        fStatus_DataCheck = EStatus.None;
        CoP2Messages.ClearMsgs(EDataMsgOrigin.Calc);
        fCalcRess_Calculation.Clear();
        DoReset(EAction.Calculation);
        fStatus_Calculation = EStatus.None;
      }
    }

    /// <summary>Execute calculation</summary>
    public bool Execute(EAction aAction, bool aQuiet)
    {
      if (aAction == EAction.None)
      {
        // nothing to do - the calc should be passed
        return true;
      }

      if (aAction == EAction.Both)
      {
        aAction = EAction.Calculation;
      }

      // when the ection is failed - remembet this error - will be used to notify the caller of Execute
      EAction error_action = EAction.None;


      // return value
      bool aPassed = true;

      fResultMsg = null;
      try
      {
        // DATA CHECK
        if ((aAction == EAction.DataCheck || aAction == EAction.Calculation) && (fStatus_DataCheck == EStatus.None))
        {
          // check for parent static call
          if (fParent == null) fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, this, "DataCheck - BEGIN"));

          // error_action names the stage in progress, so the catch block can mark that stage
          // Aborted. It goes back to None once the stage finishes without throwing.
          error_action = EAction.DataCheck;
          DoReset(error_action);
          fStatus_DataCheck = DoExecute(error_action, aQuiet, fCalcRess_DataCheck) ? EStatus.Passed : EStatus.Failed;
          error_action = EAction.None;

          if (fStatus_DataCheck == EStatus.Failed) aPassed = false;
        }

        // CALCUATION
        if ((aAction == EAction.Calculation) && (fStatus_DataCheck == EStatus.Passed))
        {
          // check for parent static call
          if (fParent == null) fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, this, "Calculation - BEGIN"));

          error_action = EAction.Calculation;
          DoReset(error_action);
          fStatus_Calculation = DoExecute(error_action, aQuiet, fCalcRess_Calculation) ? EStatus.Passed : EStatus.Failed;

          error_action = EAction.None;
          if (fStatus_Calculation != EStatus.Passed) aPassed = false;
        }

        // check if this is the root calculation !
        if (fParent == null)
        {
          // format the info message
          string status_string = "";
          if (fStatus_DataCheck == EStatus.Passed && fStatus_Calculation == EStatus.Passed)
          {
            status_string = MsgStatCalcOk;
          }
          else if (fStatus_DataCheck == EStatus.Passed && fStatus_Calculation == EStatus.Failed)
          {
            status_string = MsgStatCalcNOk;
          }
          else if (fStatus_DataCheck == EStatus.Failed)
          {
            status_string = MsgStatDataNOk;
          }
          else if (fStatus_DataCheck == EStatus.Aborted)
          {
            status_string = MsgStatAborted;
          }
          fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, this, "- END: {0}", status_string));


          // dump equations
          CMessages coll = CMessage.ReduceMessagesToEquations(CoP2Messages, false, GlobalLanguageCoPIds.NameId);
          List<string> equations = coll.GetMsgTexts(CLng.EDest.None);

          // Each reduced equation message gives one text, logged as one line.
          for (int i = 0; i < equations.Count; i++)
          {
            fLog.AddMsg(new CMessage(EMsgType.None, 0, EDataMsgOrigin.None, this, CConverter.RemoveTags(equations[i])));
          }


          // dump failed and passed checks
          fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, "Calculation procedure finished", "Messages: {0}, failed: {1}", coll.Msgs.Count, coll.CountMsgs(EMsgType.Fail)));
        }
        // return value
        return (aPassed) ? true : false;

      }
      catch (Exception ex)
      {
        // set status
        if (error_action == EAction.DataCheck)
        {
          fStatus_DataCheck = EStatus.Aborted;
        }
        else if (error_action == EAction.Calculation)
        {
          fStatus_Calculation = EStatus.Aborted;
        }

        CException exx = ex as CException;
        // A foreign exception is logged as a Fail message and wrapped in a CException, so callers
        // further up only ever receive CException.
        if (exx == null)
        {
          CMsg msg = CLogMsg.Message(EMsgType.Fail, EDataMsgOrigin.None, this, CoPMsg.Messages.TransErrFound, ex.Message);
          fLog.AddMsg(msg);
          exx = new CException(msg);
        }

        // set calc status
        DoReset(aAction);

        // The root calculation absorbs the exception. It records a result message, logs the
        // summary and returns true. Only sub-calculations rethrow, which hands the failure to the
        // parent's Execute.
        if (fParent == null)
        {
          fResultMsg = new CMsg(EMsgType.Hint, EDataMsgOrigin.None, this, (error_action == EAction.DataCheck) ? MsgStatDataNOk : MsgStatCalcNOk);
          // The status lines count the same reduced message set twice, once for passes and once
          // for fails.
          fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, "{' ',28}- END", ""));

          CMessages messages_temp = CMessage.ReduceMessagesToEquations(CoP2Messages, false);
          List<string> equations = messages_temp.GetMsgTexts(CLng.EDest.None);

          // sub-calculations info
          for (int i = 0; i < equations.Count; i++)
          {
            fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, equations[i]));
          }

          CMessages failed_messages = CMessage.ReduceMessagesToEquations(CoP2Messages, false);

          fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, this.TransName, "Checks: {0}, pass: {1}", failed_messages.Msgs.Count, failed_messages.CountMsgs(EMsgType.Pass)));
          fLog.AddMsg(new CMessage(EMsgType.Hint, 0, EDataMsgOrigin.None, this.TransName, "Checks: {0}, fail: {1}", failed_messages.Msgs.Count, failed_messages.CountMsgs(EMsgType.Fail)));
          return true;
        }

        throw exx;
      }
    }


    /// <summary> Execute calculation </summary>
    /// <param name="aCalcRess">Container which is used to return calculation ressources</param>
    protected virtual bool DoExecute(EAction aAction, bool aQuiet, CCalcRess aCalcRess)
    {
      return true;
    }

    /// <summary> Reset calculation </summary>
    protected virtual void DoReset(EAction aAction)
    {
    }

    #endregion


    #region Output messages from calculation

    /// <summary> Write calculation ressources to the output document </summary>
    public void Output(EAction aAction, IDocumentOutput aOutput)
    {
      // Output goes through CCalcCtrl rather than calling DoOutput directly.
      CCalcCtrl.OutputCalcRess(this, aAction, aOutput);
    }
    /// <summary> Write calculation ressources to the output document </summary>
    protected virtual void DoOutput(EAction aAction, IDocumentOutput aOutput)
    {
      // output the calc ressources
      CCalcRess cr = (aAction == EAction.DataCheck) ? fCalcRess_DataCheck : fCalcRess_Calculation;
      if (cr != null)
      {
        // get paths to output messages
        string[] list = cr.GetOutputPaths();

        // output the ressources
        for (int i = 0; i < list.Length; ++i)
        {
          CCalcMaster.CalcRessOutputMsg(this, cr, list[i], aOutput);
        }
      }
    }

    #endregion
  }
}
