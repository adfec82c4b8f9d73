using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RALDATIA.Library.Messages;

namespace RALDATIA.Eurocode
{
    /// <summary>
    /// The list of calculation results of one check, in the order they were added, together with
    /// the log and the message list the check writes to. The category of a result is its output
    /// path.
    /// </summary>
    public class CCalcRess : IEnumerable<CCalcRes>
    {
        private readonly List<CCalcRes> fResults = new List<CCalcRes>();

        public CCalcRess(CMessages aLog, CMessages aMsgs)
        {
            Log = aLog;
            Msgs = aMsgs;
        }

        public CMessages Log { get; }
        public CMessages Msgs { get; }

        /// <summary> A new, empty list that writes to the log of aOld (if any) and to aMsgs. </summary>
        public static CCalcRess GetNew(CCalcRess aOld, CMessages aMsgs)
        {
            return new CCalcRess(aOld?.Log, aMsgs);
        }

        public CCalcRes Add(CCalcRes aRes)
        {
            if (aRes != null)
            {
                fResults.Add(aRes);
            }
            return aRes;
        }

        public CCalcRes AddRes(CCalcRes aRes)
        {
            return Add(aRes);
        }

        public CCalcRes SetupAndAddResult(CCalcRes aRes)
        {
            return Add(aRes);
        }

        public void Clear()
        {
            fResults.Clear();
        }

        /// <summary> The categories of the results, each once, in the order of first use. </summary>
        public string[] GetOutputPaths()
        {
            return fResults.Select(r => r.Category ?? "").Distinct().ToArray();
        }

        /// <summary> The captions of the results, each once. </summary>
        public IEnumerable<string> GetNames()
        {
            return fResults.Select(r => r.Caption ?? "").Distinct().ToList();
        }

        /// <summary>
        /// The last result named aName under aCaption; an empty caption matches any caption.
        /// Null when there is none.
        /// </summary>
        public CCalcRes GetRes(string aCaption, string aName)
        {
            return fResults.LastOrDefault(r => r.Name == aName && (string.IsNullOrEmpty(aCaption) || r.Caption == aCaption));
        }

        public IEnumerator<CCalcRes> GetEnumerator()
        {
            return fResults.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
