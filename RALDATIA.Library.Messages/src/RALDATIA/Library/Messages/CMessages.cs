/*
 * Collects CMsg entries in a list that is created only on the first write, and raises MsgsChanged
 * after each add, replace or clear so listeners can refresh, passing on a DirectDisplay flag from
 * the caller. Messages can be copied into another CMessages, filtered by origin, sender or type,
 * and reduced to a single severity. They can also be turned into translated text lists or joined
 * strings. Output writes the joined error and warning texts as one text block to an
 * IDocumentOutput.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.Language;
using RALDATIA.DocumentOutputLib;
using static RALDATIA.Library.Helper.Globals;

namespace RALDATIA.Library.Messages
{
    [LanguageClass]
    public class CMessages
    {
        /// <summary>
        /// Carries the caller's DirectDisplay choice to MsgsChanged listeners; the overloads
        /// without the flag pass false.
        /// </summary>
        public class CMsgsChangedEventArgs : EventArgs
        {
            public CMsgsChangedEventArgs(bool aDirectDisplay)
            {
                this.DirectDisplay = aDirectDisplay;
            }

            public bool DirectDisplay;
        }

        public delegate void DMsgsChangedEventHandler(object sender, CMsgsChangedEventArgs e);
        public event DMsgsChangedEventHandler MsgsChanged;

        protected List<CMsg> fMsgs;
        /// <summary>
        /// While nothing has been stored, this returns a fresh empty list that is not kept, so
        /// adding to it does not reach the collection; GetMsgList creates and stores the list
        /// instead.
        /// </summary>
        public List<CMsg> Msgs
        {
            get
            {
                if (fMsgs == null)
                    return new List<CMsg>();

                return fMsgs;
            }
        }
        protected bool fForceDisplay;
        public bool ForceDisplay
        {
            get
            {
                return fForceDisplay;
            }
            set
            {
                this.fForceDisplay = value;
            }
        }
        
        #region Languagestrings
        /// <summary>
        /// Registers each English text used here together with its German counterpart through L.
        /// </summary>
        [LanguageInitMethod]
        static void LanguageInit(CLanguage aLanguage)
        {
            L(aLanguage, "Errors", "Fehler");
            L(aLanguage, "Some Errors occurred while loading the file ", "Beim Laden der Datei sind Fehler aufgetreten:");
            L(aLanguage, "Errors during Import from file ", "Beim Import der Datei sind Fehler aufgetreten:");
            L(aLanguage, "Errors !", "Fehler !");
            L(aLanguage, "There are errors in the analysis. Please check the Message window.", "Fehler bei der Auswertung. Details siehe Meldungsfenster.");
            L(aLanguage, "Error while printing !", "Fehler beim Drucken !");
            L(aLanguage, "Cohort: ", "Kohorte: ");
            L(aLanguage, "ERROR: ", "FEHLER: ");
            L(aLanguage, "Warning", "Warnung");
        }
        #endregion

        /// <summary>
        /// Raises the event synchronously on the calling thread; being virtual, a subclass can
        /// intercept every change notification here.
        /// </summary>
        protected virtual void OnMsgsChanged(CMsgsChangedEventArgs e)
        {
            if (this.MsgsChanged != null)
            {
                this.MsgsChanged(this, e);
            }
        }

        public void AddMsg(CMsg aMsg)
        {
            this.AddMsg(aMsg, false);
        }

        public void AddMsg(CMsg aMsg, bool aDirectDisplay)
        {

            // A null message is ignored and no event is raised.
            if (aMsg == null)
            {
                return;
            }

            if (this.fMsgs == null)
            {
                this.fMsgs = new List<CMsg>();
            }

            this.fMsgs.Add(aMsg);

            this.OnMsgsChanged(new CMsgsChangedEventArgs(aDirectDisplay));

            return;
        }

        public void AddMsgs(IEnumerable<CMsg> aMsgs)
        {
            this.AddMsgs(aMsgs, false);
        }

        /// <summary>
        /// One event is raised for the whole batch, not one per message; an empty but non-null
        /// sequence still raises it.
        /// </summary>
        public void AddMsgs(IEnumerable<CMsg> aMsgs, bool aDirectDisplay)
        {

            if (aMsgs == null)
            {
                return;
            }

            if (this.fMsgs == null)
            {
                this.fMsgs = new List<CMsg>();
            }

            this.fMsgs.AddRange(aMsgs);

            this.OnMsgsChanged(new CMsgsChangedEventArgs(aDirectDisplay));

            return;
        }

        public void ReplaceLastMsg(CMsg aMsg)
        {
            this.ReplaceLastMsg(aMsg, false);
        }

        public void ReplaceLastMsg(CMsg aMsg, bool aDirectDisplay)
        {
            if (aMsg == null)
            {
                return;
            }

            if (fMsgs == null)
            {
                fMsgs = new List<CMsg>();
            }

            // On an empty list the replacement acts as an append, so the list always ends with
            // aMsg afterwards.
            if (fMsgs.Count == 0)
            {
                fMsgs.Add(aMsg);
            }
            else
            {
                fMsgs[fMsgs.Count - 1] = aMsg;
            }

            this.OnMsgsChanged(new CMsgsChangedEventArgs(aDirectDisplay));

            return;
        }

        /// <summary>
        /// Returns the stored list itself, so changes made through it by a caller raise no
        /// MsgsChanged event.
        /// </summary>
        public List<CMsg> GetMsgList()
        {
            if (this.fMsgs == null)
            {
                this.fMsgs = new List<CMsg>();
            }

            return this.fMsgs;
        }

        /// <summary>
        /// Copies every message into aMsgs, or into a new collection when aMsgs is null, and raises
        /// a single event there with DirectDisplay false.
        /// </summary>
        public CMessages GetMsgs(CMessages aMsgs)
        {
            if (aMsgs == null)
            {
                aMsgs = new CMessages();
            }

            aMsgs.AddMsgs( this.GetMsgList() );

            return aMsgs;
        }

        /// <summary>
        /// Each matching message is added on its own, so aMsgs raises one event per match.
        /// </summary>
        public CMessages GetMsgs(CMessages aMsgs, params Enum[] aMsgOrigins)
        {

            if (aMsgs == null)
            {
                aMsgs = new CMessages();
            }

            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    // Array.IndexOf compares with Equals on boxed values, so a match needs the
                    // same enum type and value; with no origins given nothing is copied.
                    if (Array.IndexOf(aMsgOrigins, this.fMsgs[i].MsgOrigin) != -1)
                    {
                        aMsgs.AddMsg(this.fMsgs[i]);
                    }
                }
            }

            return aMsgs;
        }

        public void ClearMsgs()
        {
            this.ClearMsgs(false);
        }

        /// <summary>
        /// The event is raised whenever the list exists, even if it was already empty; before the
        /// first write nothing happens.
        /// </summary>
        public void ClearMsgs(bool aDirectDisplay)
        {
            if (this.fMsgs != null)
            {
                this.fMsgs.Clear();
                this.OnMsgsChanged(new CMsgsChangedEventArgs(aDirectDisplay));
            }

            return;
        }

        /// <summary>
        /// Overload resolution picks this method over the Object overload for any enum argument,
        /// because Enum is the more specific type.
        /// </summary>
        public void ClearMsgs(Enum aMsgOrigin)
        {
            this.ClearMsgs(aMsgOrigin, false);
        }

        public void ClearMsgs(Enum aMsgOrigin, bool aDirectDisplay)
        {
            if (this.fMsgs != null)
            {
                // Walking from the end keeps the indices not yet visited valid while RemoveAt
                // shifts later items left.
                for (int i = this.fMsgs.Count - 1; i >= 0; i -= 1)
                {
                    if (this.fMsgs[i].MsgOrigin.Equals(aMsgOrigin))
                    {
                        this.fMsgs.RemoveAt(i);
                    }
                }

                // Raised even when no message matched the origin.
                this.OnMsgsChanged(new CMsgsChangedEventArgs(aDirectDisplay));
            }

            return;
        }

        public void ClearMsgs(Object aSender)
        {
            this.ClearMsgs(aSender, false);
        }

        public void ClearMsgs(Object aSender, bool aDirectDisplay)
        {
            if (this.fMsgs != null)
            {
                for (int i = this.fMsgs.Count - 1; i >= 0; i -= 1)
                {
                    // The comparison uses reference equality on object, so only messages holding
                    // this same sender instance are removed.
                    if (this.fMsgs[i].Sender == aSender)
                    {
                        this.fMsgs.RemoveAt(i);
                    }
                }

                this.OnMsgsChanged(new CMsgsChangedEventArgs(aDirectDisplay));
            }

            return;
        }

        public bool HasMsgs()
        {
            if (this.fMsgs != null)
            {
                return this.fMsgs.Count > 0;
            }

            return (false);
        }

        public bool HasMsgs(EMsgType aMsgType)
        {
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    if (this.fMsgs[i].MsgType == aMsgType)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Both conditions must hold for one message; an empty origin list always yields false.
        /// </summary>
        public bool HasMsgs(EMsgType aMsgType, params Enum[] aMsgOrigins)
        {
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    if (fMsgs[i].MsgType == aMsgType)
                    {
                        if (Array.IndexOf(aMsgOrigins, this.fMsgs[i].MsgOrigin) != -1)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Counts messages of exactly this type, for example two errors and one warning give 2 for
        /// Error.
        /// </summary>
        public int CountMsgs(EMsgType aMsgType)
        {
            int n = 0;
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    if (this.fMsgs[i].MsgType == aMsgType)
                    {
                        n += 1;
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Severity order is error, then warning, then information. For example, a list with one
        /// warning and three errors yields Error. An empty list yields None.
        /// </summary>
        public EMsgType GetRelevantMsgType()
        {
            // Each check is a separate scan of the list, so the worst case is three passes.
            if (HasMsgs(EMsgType.Error))
                return EMsgType.Error;

            if (HasMsgs(EMsgType.Warning))
                return EMsgType.Warning;

            if (HasMsgs(EMsgType.Hint))
                return EMsgType.Hint;

            return EMsgType.None;
        }

        /// <summary>
        /// Yields one translated text per message in list order, including hints.
        /// </summary>
        public List<String> GetMsgTexts(CLng.EDest aDestLanguage)
        {
            List<string> t = new List<string>() { };
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    t.Add(fMsgs[i].GetMsgText(aDestLanguage));
                }
            }
            return t;
        }

        /// <summary>
        /// Hints and any other types are skipped; list order is kept.
        /// </summary>
        public List<String> GetMsgTexts_ErrorWarning(CLng.EDest aDestLanguage)
        {
            List<string> t = new List<string>() { };
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    if (this.fMsgs[i].MsgType == EMsgType.Error || this.fMsgs[i].MsgType == EMsgType.Warning)
                    {
                        t.Add(fMsgs[i].GetMsgText(aDestLanguage));
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Each error text is wrapped as "Red" + text + "_Fehler: " and each warning as "DarkBlue"
        /// + text + "_WARNUNG: "; for example, an error "X" becomes "RedX_Fehler: ".
        /// </summary>
        public List<String> GetMsgTextsColor_ErrorWarning(CLng.EDest aDestLanguage)
        {
            List<string> t = new List<string>() { };
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    if (this.fMsgs[i].MsgType == EMsgType.Error)
                    {
                        t.Add("Red" + fMsgs[i].GetMsgText(aDestLanguage) + "_Fehler: ");
                    }

                    if (this.fMsgs[i].MsgType == EMsgType.Warning)
                    {
                        t.Add("DarkBlue" + fMsgs[i].GetMsgText(aDestLanguage) + "_WARNUNG: ");
                    }
                }
            }
            return t;
        }

        /// <summary>
        /// Builds the same wrapped pieces as GetMsgTextsColor_ErrorWarning but joins them into one
        /// string.
        /// </summary>
        public string GetMsgStrColor_ErrorWarning(CLng.EDest aDestLanguage)
        {
            string t = "";
            if (this.fMsgs != null)
            {
                for (int i = 0; i < this.fMsgs.Count; i += 1)
                {
                    if (this.fMsgs[i].MsgType == EMsgType.Error)
                    {
                        t = t + "Red" + fMsgs[i].GetMsgText(aDestLanguage) + "_Fehler: ";
                    }

                    if (this.fMsgs[i].MsgType == EMsgType.Warning)
                    {
                        t = t + "DarkBlue" + fMsgs[i].GetMsgText(aDestLanguage) + "_WARNUNG: ";
                    }

                    // The separator depends on position only, not on type, so a message that added
                    // no text still gets one; for example, [Error A, Hint B] gives "RedA_Fehler:
                    // _\r\n".
                    if (i < this.fMsgs.Count - 1)
                    {
                        t = t + "_\r\n";
                    }
                }
            }
            return t;
        }

        public void Output(IDocumentOutput aOutput, string aGroupId)
        {
            if (this.fMsgs != null)
            {

                // Only errors and warnings are written, translated for the output destination.
                List<string> t = this.GetMsgTexts_ErrorWarning(CLng.EDest.Output);
                string remarks = "";
                // Joins with "_\r\n" between entries and none after the last; for example, texts
                // "A" and "B" give "A_\r\nB".
                for (int i = 0; i < t.Count; i += 1)
                {
                    remarks = remarks + t[i];
                    if (i < t.Count - 1)
                    {
                        remarks = remarks + "_\r\n";
                    }
                }

                // Nothing is added to the document when there are no error or warning texts, so no
                // empty block appears.
                if (remarks != "")
                {
                    // The group id is set on the object returned by AddText.
                    aOutput.AddText(remarks).SetGroupId(aGroupId);

                }
            }
        }
    }
}
