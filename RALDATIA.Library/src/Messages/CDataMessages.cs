using RALDATIA.Library.DataObj;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using RALDATIA.DocumentOutputLib;

namespace RALDATIA.Library.Messages {
  [LanguageClass]
  public class CDataMessages{
    protected DataObj.CDataObj fDataObj;
    protected List<string> fMsgIds;
    protected List<CDataMsg> fMsgs;
    protected List<bool> fUsed;
    protected List<CDataMsg> fModifieds;
    protected int fUpdateIndex = -1;
    #region Init

    [LanguageInitMethod]
    private static void Init(CLanguage aLanguage) {
      aLanguage.AddTransStr("CDataRefPropNil", "Warning: A referenced property is not available {0}");
      aLanguage.AddTransStr("CDataRefPropIllegal", "Warning: The referenced object {0} is not allowed here");
      aLanguage.AddTransStr("CDataRefPropError", "The referenced object {0} has errors");
      aLanguage.AddTransStr("CDataRefPropNone", "The referenced object {0} has messages");
      aLanguage.AddTransStr("CDataRefPropMessage", "The referenced object {0} has hints");
    }

    #endregion Init
    public CDataMessages(DataObj.CDataObj aDataObj) {
      fDataObj = aDataObj;
    }
    public List<CDataMsg> Modifieds {
      get { return fModifieds; }
    }
    protected bool fIsRelevantMsgTypeSet;
    protected EMsgType fRelevantMsgType;
    protected bool fIsFollowingRefs;
    public EMsgType RelevantMsgType {
      get {
        if (fIsRelevantMsgTypeSet)
          return fRelevantMsgType;
        // Starts from NONE, so an object without messages, property messages or referenced
        // messages gives NONE. The getter never sets the cache flag, so it works the value out
        // again on every call.
        fRelevantMsgType = EMsgType.None;
        // Dann diese eigenen.
        if (fMsgIds != null)
          for (int i = 0; i < fMsgs.Count; i++) {
            if (fMsgs[i] != null) {
              fRelevantMsgType = CombineMsgType(fRelevantMsgType, fMsgs[i].MsgType);
              if (fRelevantMsgType == EMsgType.Error) return fRelevantMsgType;
            }
          }
        {
          // Properties are folded in after the object's own messages. The first ERROR found
          // returns at once, because nothing can outrank it.
          int count = fDataObj.nSubProp;
          for (int i = 0; i < count; i++) {
            fRelevantMsgType = CombineMsgType(
              fRelevantMsgType,
              fDataObj.GetDataPropMsgs(fDataObj.GetSubProp(i), null).GetRelevantMsgType());
            if (fRelevantMsgType == EMsgType.Error) return fRelevantMsgType;
          }
        }
        // Zum Schluss die RefProps
        if (!fIsFollowingRefs) {
          // Only entries that are IRefProp with a non-null target are counted. A referenced object
          // that points back here is not followed again while its references are being folded in.
          fIsFollowingRefs = true;
          int count = fDataObj.nSubProp;
          for (int i = 0; i < count; i++) {
            IRefProp vRef = fDataObj.GetSubProp(i) as IRefProp;
            if (vRef != null) {
              DataObj.CDataObj vDataObj = vRef.ValueAsDataObj;
              if (vDataObj != null) {
                fRelevantMsgType = CombineMsgType(
                  fRelevantMsgType, 
                  vDataObj.DataMsgs.RelevantMsgType);
                if (fRelevantMsgType == EMsgType.Error) break;
              }
            }
          }
          fIsFollowingRefs = false;
        }
        return fRelevantMsgType;
      }
    }
    /// <summary>
    /// Severity order is NONE &lt; MESSAGE &lt; TIP &lt; anything else. The first argument wins
    /// unless the second ranks higher, for example (TIP, MESSAGE) gives TIP and (MESSAGE, ERROR)
    /// gives ERROR.
    /// </summary>
    protected EMsgType CombineMsgType(
      EMsgType MsgType_1, EMsgType MsgType_2) {
      // Wenn zum ersten noch 0, so ist immer das zweite der Wert
      if (MsgType_1 == EMsgType.None)
        return MsgType_2;
      // Wenn das erste eine Message ist, so gilt dort auch das zweite
      // außer wenn das zweite None ist, dann bleibt es beim ersten
      if (MsgType_1 == EMsgType.Hint) {
        if (MsgType_2 != EMsgType.None)
          return MsgType_2;
        return MsgType_1;
      }
      // Wenn das erste ein Tip ist, so gilt der Wert des zweiten
      // sofern dieser nicht gleich Message oder gleich None ist
      if (MsgType_1 == EMsgType.Warning) {
        if (MsgType_2 != EMsgType.None
          && MsgType_2 != EMsgType.Hint)
          return MsgType_2;
        return MsgType_1;
      }
      return MsgType_1;
    }
    /// <summary>
    /// Begins a batch: every entry counts as unused until SetMsg or ResetMsg marks it again. This
    /// also clears the cached severity flag.
    /// </summary>
    /// <summary>A change of aDataObj may change its messages: the combined message type is worked out again.</summary>
    public void HandlePossibleMsg(DataObj.CDataObj aDataObj, bool aDirectUpdate) {
      fIsRelevantMsgTypeSet = false;
    }
    public void StartUpdate() {
      fIsRelevantMsgTypeSet = false;
      if (fMsgIds != null) {
        for (int i = 0; i < fUsed.Count; i++)
          fUsed[i] = false;
        fUpdateIndex = -1;
        fModifieds.Clear();
      }
    }
    /// <summary>
    /// Walks backwards so that RemoveAt does not shift the indexes still to be visited. Entries not
    /// touched since StartUpdate, and entries reset to null, are dropped. Only the non-null ones
    /// are reported in Modifieds.
    /// </summary>
    public void EndUpdate() {
      if (fMsgIds != null) {
        for (int i = this.fUsed.Count - 1; i >= 0; i--) {
          if (!fUsed[i] || fMsgs[i] == null) {
            if (fMsgs[i] != null)
              fModifieds.Add(fMsgs[i]);
            fMsgIds.RemoveAt(i);
            fMsgs.RemoveAt(i);
            fUsed.RemoveAt(i);
          }
        }
      }
    }
    public void SetMsg(string aMsgId, CDataMsg aMsg) {
      // Zuerst merken wenn keine dran sind
      if (fMsgIds == null) {
        fMsgIds = new List<string>();
        fMsgs = new List<CDataMsg>();
        fUsed = new List<bool>();
        fUpdateIndex = -1;
        fModifieds = new List<CDataMsg>();
      }
      int Index = fMsgIds.IndexOf(aMsgId);
      if (Index == -1) { // if aMsgId is not in list
        if (aMsg != null)
          fModifieds.Add(aMsg);
        // New ids go in right after the last id touched in this update pass, so refreshed messages
        // keep the order they were set in. After StartUpdate the first one lands at index 0.
        fMsgIds.Insert(fUpdateIndex + 1, aMsgId);
        fMsgs.Insert(fUpdateIndex + 1, aMsg);
        fUsed.Insert(fUpdateIndex + 1, true);
        fUpdateIndex += 1;
      } else { // if aMsgId is already in list
        if (fMsgs[Index] == null && aMsg != null) {
          fModifieds.Add(aMsg);
          fMsgs[Index] = aMsg;
        } else if (fMsgs[Index] != null && aMsg != null) {
          // Only the changed fields are copied onto the stored message, so a message with the same
          // id keeps its identity. Such in-place edits are not added to Modifieds.
          if (!CTools.CompareArrays(fMsgs[Index].AffectedProps, aMsg.AffectedProps))
            fMsgs[Index].AffectedProps = aMsg.AffectedProps;
          if (!CTools.CompareStrings(fMsgs[Index].Msg, aMsg.Msg))
            fMsgs[Index].Msg = aMsg.Msg;
          if (!CTools.CompareArrays(fMsgs[Index].MsgArgs, aMsg.MsgArgs))
            fMsgs[Index].MsgArgs = aMsg.MsgArgs;
        }
        fUsed[Index] = true;
        fUpdateIndex = Index;
      }
    }

    /// <summary>
    /// Keeps the id slot but clears its message, so it counts as used. EndUpdate then removes the
    /// slot and does not report it a second time.
    /// </summary>
    public void ResetMsg(string aMsgId) {
      if (fMsgIds != null) {
        int Index = fMsgIds.IndexOf(aMsgId);
        if (Index != -1) {
          if (fMsgs[Index] != null) {
            fModifieds.Add(fMsgs[Index]);
            fMsgs[Index] = null;
          }
          fUsed[Index] = true;
          fUpdateIndex = Index;
        }
      }
    }
    public CMessages GetMsgs(CMessages aMsgs) {
      if (aMsgs == null)
        aMsgs = new CMessages();
      if (fMsgIds != null)
        for (int i = 0; i < fMsgs.Count; i++)
          if (fMsgs[i] != null)
            aMsgs.AddMsg(fMsgs[i]);
      return aMsgs;
    }
    public CMessages GetMsgs(CDataProp aReceiverProp, CMessages aMsgs) {
      if (aMsgs == null)
        aMsgs = new CMessages();
      if (fMsgIds != null)
        for (int i = 0; i < fMsgs.Count; i++)
          if (fMsgs[i] != null) {
            // A null receiver returns every message. Otherwise a message is returned only when the
            // receiver is among its AffectedProps.
            if (aReceiverProp == null || Array.IndexOf(fMsgs[i].AffectedProps, aReceiverProp) != -1)
              aMsgs.AddMsg(fMsgs[i]);
          }
      return aMsgs;
    }
    /// <summary>
    /// Returns true if the ModelObject has messages, otherwise false.
    /// </summary>
    public bool HasMsgs() {
      if (fMsgIds != null)
        for (int i = 0; i < fMsgs.Count; i++)
          if (fMsgs[i] != null)
            return true;
      return false;
    }
    /// <summary>
    /// Returns true if the ModelObject has messages of the given type, otherwise false.
    /// </summary>
    public bool HasMsgs(EMsgType aMsgType) {
      if (fMsgIds != null)
        for (int i = 0; i < fMsgs.Count; i++)
          if (fMsgs[i] != null)
            if (fMsgs[i].MsgType == aMsgType)
              return true;
      return false;
    }
    /// <summary>
    /// Überprüft auf der referenzierten Property auf Fehler und behandelt diese.
    /// </summary>
    /// <param name="isRelevantForDesign">Ggfs. eine Meldung für den Designmodus auslösen</param>
    public bool CheckRefProp(
      string aMsgId, DataObj.CDataObj aSender,
      DataObj.IRefProp aRefProp, CDataFilter aFilter, EDataMsgOrigin aMsgOrigin,
      bool isRelevantForDesign = false
      ) {
      // The checks run in order: missing target, then filter, then the target's own messages. Only
      // the first failing check sets a message, and each uses a suffixed id so the checks do not
      // overwrite one another.
      bool aTakeOverMsge = true;
      if (aRefProp.ValueAsDataObj == null) {
        CDataMsg vNilMsg = new CDataMsg(EMsgType.Error, aMsgOrigin, aSender.ToString(),
            new DataObj.CDataProp[] { aRefProp as DataObj.CDataProp }, 
            "CDataRefPropNil",
            aRefProp);
        vNilMsg.IsRelevantForDesign = isRelevantForDesign;
        // Returns false, which tells the caller not to take over values from a missing reference.
        SetMsg(aMsgId + "_Nil", vNilMsg);
        aTakeOverMsge = false;
      }
      if (aTakeOverMsge) {
        if (aFilter != null) {
          if (!aFilter.Check(aRefProp.ValueAsDataObj)) {
            CMsg vMsg = aFilter.GetFailMessage(aRefProp.ValueAsDataObj);
            CDataMsg vFilterMsg;
            if (vMsg != null)
              vFilterMsg = new CDataMsg(EMsgType.Error, aMsgOrigin,
                  aSender.ToString(), new DataObj.CDataProp[] { aRefProp as DataObj.CDataProp }, vMsg.Msg, vMsg.MsgArgs);
            else
              vFilterMsg = new CDataMsg(EMsgType.Error, aMsgOrigin,
                  aSender.ToString(), new DataObj.CDataProp[] { aRefProp as DataObj.CDataProp }, "CDataRefPropIllegal", aRefProp.ToString());
            vFilterMsg.IsRelevantForDesign = isRelevantForDesign;
            SetMsg(aMsgId + "_Filter", vFilterMsg);
            aTakeOverMsge = false;
          }
        }
      }
      if (aTakeOverMsge) {
        if (aRefProp.ValueAsDataObj != null) {
          // A referenced object that passes the checks is no longer treated as a dummy.
          if (aRefProp.ValueAsDataObj.IsDummy)
            aRefProp.ValueAsDataObj.IsDummy = false;
          // A target with messages of its own, on its properties or on its references is
          // reported here with a warning.
          if (aRefProp.ValueAsDataObj.DataMsgs.RelevantMsgType != EMsgType.None) {
            string vMsg = string.Format("{0} {1}", 
              aRefProp.ValueAsDataObj.GetType().Name, aRefProp.ValueAsDataObj.GetFullName());
            string vMsgId;
            if (aRefProp.ValueAsDataObj.DataMsgs.RelevantMsgType == EMsgType.Error)
              vMsgId = "CDataRefPropError";
            else if (aRefProp.ValueAsDataObj.DataMsgs.RelevantMsgType == EMsgType.Hint)
              vMsgId = "CDataRefPropMessage";
            else
              vMsgId = "CDataRefPropNone";

            CDataMsg vRefMsg = new CDataMsg(EMsgType.Warning, 
              aMsgOrigin,
              aSender.ToString(), new DataObj.CDataProp[] { aRefProp as DataObj.CDataProp }, vMsgId, vMsg);
            vRefMsg.IsRelevantForDesign = isRelevantForDesign;
            SetMsg(aMsgId + "_Ref", vRefMsg);
            aTakeOverMsge = false;
          }
        }
      }
      // True only when the target exists, passes the filter and no reference message was set.
      return aTakeOverMsge;
    }
    public void Output(IDocumentOutput aOutput, string aGroupId) {
      GetMsgs((CMessages)null).Output(aOutput, aGroupId);
    }
  }
}
