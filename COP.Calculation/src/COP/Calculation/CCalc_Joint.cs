/*
 * Abstract base for a joint check that holds the joint's load cases, keyed by load-case number,
 * and drives a calculation over them. Subclasses register load cases through SetLoading, supply
 * their components through GetAllComponents, and implement the data check, the per-load-case
 * calculation and the report output. Calculate runs each component and then DoCalculate once per
 * load case (or once for LCReverse), and finishes with DoAfterCalculation. Per-load-case results
 * stored in MainResults are read back by key through CollectValues and GetValue. Output splits a
 * report request into Data, MaterialData and Results sections.
 */
using RALDATIA;
using RALDATIA.Eurocode;
using RALDATIA.Eurocode.Components;
using RALDATIA.Helper;
using RALDATIA.Library.Language;
using RALDATIA.Library.Messages;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace COP.Calculation
{
    public abstract class CCalc_Joint : CCalculation
    {
        /// <summary>
        /// Both marks are translated for the output destination once, when the class is first used,
        /// and are shared by every instance.
        /// </summary>
        public static string CheckMark = CLng.TranslateString(CLng.EDest.Output, "o");

        public static string BallotX = CLng.TranslateString(CLng.EDest.Output, "n");

        public enum EConnectionType
        {
            Welded,
            FlangePlate,
            SidePlates,
            DivPlate,
            CrankedChord,
            BasePlate,
            FinPlate,
            HeaderPlate,
            WebCleats,
            EndPlate,
            WeldThroatThicknessUnknown
        }
        public string FigureCaption { get { return fFigureCaption; } }
        /// <summary>The joint's sketch in the report (the drawing itself is made by the viewer, not here).</summary>
        public CJointSketch Sketch { get; } = new CJointSketch();
        /// <summary>
        /// Sorted by load-case number, so every loop over Lcs runs in ascending load-case order;
        /// filled only through SetLoading.
        /// </summary>
        private SortedList<int, CLcData> fLcs;
        private readonly string fFigureCaption;
        /// <summary>
        /// Keyed by load-case number; CollectValues scans it.
        /// </summary>
        private Dictionary<int, CCalcRess> fMainResults;
        /// <summary>
        /// True until the first load case of the forward pass in Calculate has been computed.
        /// </summary>
        protected bool IsFirst;
        /// <summary>
        /// When true, Calculate computes only LCReverse instead of every entry in Lcs; this class
        /// only reads these two fields.
        /// </summary>
        protected bool IsReverse;
        protected int LCReverse;
        /// <summary>
        /// Starts at the enum's default value; the gamma_M properties read it on each access.
        /// </summary>
        protected EN1993_1_1.NationalAnnexes.ENationalAnnex fNA;

        protected abstract void DoDataCheck(string connCaption = "", string connCaption2 = "");
        protected abstract void DoOutput(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, EOutputSection aOutputAction);

        public CCalc_Joint(string aName,
                           string aCaption,
                           string figureCaption,
                           List<Message> messages,
                           CMessages aLog) : base(aName, aCaption, messages, aLog) 
        {
            fLcs = new SortedList<int, CLcData>();
            fMainResults = new Dictionary<int, CCalcRess>();
            IsFirst = true;
            fNA = default(EN1993_1_1.NationalAnnexes.ENationalAnnex);
            fFigureCaption = figureCaption;
        }

        public enum EJointConfig
        {
            KN,
            TY,
            X,
            KT,
            DT,
            DK,
            DY,
            TT,
            XX,
            KK,
            T2,
            DT2,
            L,
            DL,
            B,
            S,
            RBC
        }
        public enum EMemberConfig
        {
            CC,
            CR,
            RR,
            CI,
            RI,
            CU,
            RU,
            PtC,
            PlC,
            IC,
            RC,
            PtR,
            PlR,
            IR,
            IC_s,
            IR_s,
            RR_s,
            CR_s,
            CC_s,
            C_as,
            R_as,
            C_m,
            R_m,
            II,
            None
        }
        /// <summary>
        /// The default returns an empty array, so GetMsgs, DataCheck and Calculate then do no
        /// component work.
        /// </summary>
        protected virtual ComponentBase[] GetAllComponents() {
            return new ComponentBase[0];
        }
        protected virtual void DoPrepare() {
        }
        public void Prepare() {
            DoPrepare();
        }
        public void CheckData(string connCaption, string connCaption2 = "")
        {
            DoDataCheck(connCaption, connCaption2);
        }
        /// <summary>
        /// Looks only at this joint's own messages, not at its components' messages.
        /// </summary>
        internal bool HasErrors
        {
            get { return Msgs.HasMsgs(EMsgType.Error); }
        }
        /// <summary>
        /// The base messages are gathered first, then each non-null component adds its messages to
        /// the same collection, which is passed along and returned.
        /// </summary>
        public override CMessages GetMsgs(bool aInclSubCalcs, CMessages aMsgs)
        {
            aMsgs = base.GetMsgs(aInclSubCalcs, aMsgs);
            ComponentBase[] comps = GetAllComponents();
            for (int i = 0; i < comps.Length; i++)
            {
                ComponentBase comp = comps[i];
                if (comp != null)
                    aMsgs = comp.GetMsgs(aMsgs);
            }
            return aMsgs;
        }

        /// <summary>
        /// Checkt alle Eingabedaten von sich und allen Komponenten des Verbindungsdesigns
        /// Rückgabe ob fehlerfrei
        /// </summary>
        /// <returns></returns>
        public bool DataCheck()
        {
            // Every component is checked once per load case, so with three load cases each
            // component's DataCheck runs three times; with none it runs zero times and a hint is
            // added instead.
            ComponentBase[] comps = GetAllComponents();
            foreach (int i in Lcs.Keys)
            {
                for (int j = 0; j < comps.Length; j++)
                {
                    comps[j].DataCheck();
                }
            }
            if (Lcs.Count == 0)
            {
                CMessages aMsgs = Msgs;
                // This is a hint, not an error, so a joint without load cases can still return
                // true here.
                CMsg rMsg = new CMsg(EMsgType.Hint, EDataMsgOrigin.Check, null, "FehlenLastfall");
                rMsg.IsRelevantForDesign = true;
                aMsgs.AddMsg(rMsg);
            }
            CheckData("");
            // Only errors in this joint's own messages decide the result.
            return Msgs.CountMsgs(EMsgType.Error) == 0;
        }
        /// <summary>
        /// Computes only load case 0 with no message list; components are not calculated and
        /// DoAfterCalculation is not run.
        /// </summary>
        public void CalculateAll() {
            DoCalculate(null, 0);
        }
        /// <summary>
        /// Löst die Berechnung für einen Lastfall aus
        /// </summary>
        protected virtual void DoCalculate(List<Message> messages, int aLc) {
        }

        protected internal Dictionary<int, CCalcRess> MainResults { get { return fMainResults; } private set { fMainResults = value; } }

        /// <summary>
        /// For each load case in MainResults, every named result set is searched for a double
        /// result stored under key; a load case where none matches gets NaN. Example: results for
        /// cases 1 and 3, with the key found only in case 1, give {1: value, 3: NaN}.
        /// </summary>
        internal Dictionary<int, double> CollectValues(string key)
        {
            Dictionary<int, double> result = new Dictionary<int, double>();
            foreach (int id in MainResults.Keys)
            {
                bool found = false;
                foreach (string aCaption in MainResults[id].GetNames())
                {
                    CDoubleRes res = MainResults[id].GetRes(aCaption, key) as CDoubleRes;
                    if (res != null)
                    {
                        result.Add(id, res.Value);
                        found = true;
                    }
                }
                if (!found)
                {
                    result.Add(id, double.NaN);
                }
            }
            return result; 
        }

        /// <summary>
        /// Rebuilds the whole dictionary on each call; a load case missing from MainResults gives
        /// NaN, the same as a key that was not found.
        /// </summary>
        internal double GetValue(string key, int lc)
        {
            Dictionary<int, double> X = CollectValues(key);
            if (!X.ContainsKey(lc)) return double.NaN;
            return X[lc];
        }

        protected virtual void DoAfterCalculation() {
        }

        /// <summary>
        /// Looks up only non-public instance members, a field first and then a property. If the
        /// field is a Dictionary&lt;int, T&gt;, the entry under index[0] is returned, so index
        /// needs at least one element; for example, a Dictionary&lt;int, double&gt; field read with
        /// T double and index 2 gives the value stored under key 2.
        /// </summary>
        public T GetFieldValue<T>(string fieldname, params int[] index)
        {
            FieldInfo field = GetType().GetField(fieldname, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null)
            {
                if (field.FieldType == typeof(Dictionary<int, T>))
                    return ((Dictionary<int, T>)field.GetValue(this))[index[0]];
                return (T)field.GetValue(this);
            }
            PropertyInfo prop = GetType().GetProperty(fieldname, BindingFlags.NonPublic | BindingFlags.Instance);
            if (prop != null) return (T)prop.GetValue(this, null);
            throw new Exception(string.Format("Unhandled error in CCalc_Joint {0} at {1}. {2} doesn't have such property.", fieldname, GetType()));
        }


        public void Calculate(List<Message> messages = null, string beamCaption = "")
        {
            ComponentBase[] comps = GetAllComponents();
            // Forward pass: for each load case in ascending order the components are recalculated
            // before DoCalculate, and IsFirst drops to false after the first case.
            if (!IsReverse)
                foreach (int i in Lcs.Keys)
                {
                    for (int j = 0; j < comps.Length; j++)
                    {
                        comps[j].Calculate();
                    }
                    DoCalculate(messages, i);
                    IsFirst = false;
                }
            else
            {
                // Reverse pass: one component run and one DoCalculate with LCReverse, which is not
                // checked against Lcs.
                for (int j = 0; j < comps.Length; j++)
                {
                    comps[j].Calculate();
                }
                DoCalculate(messages, LCReverse);
            }
            // Runs once after either pass.
            DoAfterCalculation();
        }

        /// <summary>
        /// Overwrites an existing entry or adds a new one, so repeated ids never throw.
        /// </summary>
        protected void SetDict(Dictionary<int, double> X, int id, double value)
        {
            if (X.ContainsKey(id))
                X[id] = value;
            else
                X.Add(id, value);
        }

        /// <summary>
        /// Starts at NaN, so the first value is always taken and an empty dictionary gives NaN. NaN
        /// values are skipped once a number is held: {4, NaN, 2} gives 4, keeps 4 because NaN &lt;
        /// 4 is false, then gives 2.
        /// </summary>
        protected double DictMin(Dictionary<int, double> X)
        {
            double result = double.NaN;
            foreach (double value in X.Values)
            {
                if (double.IsNaN(result) || value < result)
                    result = value;
            }
            return result;
        }

        /// <summary>
        /// Berechnung für einen Lastfall
        /// </summary>
        internal void CalculateLc(int lc) {
            // Only calculation messages are cleared, so data-check messages remain. Components are
            // not recalculated here, and DoAfterCalculation runs only through FinishCalculation.
            Msgs.ClearMsgs(EDataMsgOrigin.Calc);
            DoCalculate(null, lc);
        }

        internal void FinishCalculation() {
            DoAfterCalculation();
        }
        /// <summary>
        /// Hinzufügen eines Laststufe
        /// </summary>
        /// <param name="aName">Name der Laststufe</param>
        /// <param name="aLc">zugehörige LF-Nr</param>
        /// <param name="aIsConstrState">ist Baustand</param>
        protected void SetLoading(string aName, int aLc, bool aIsConstrState)
        {
            // Each load-case number may be registered once; a duplicate throws ArgumentException.
            // The load vector is sized by Loading_Dim as it stands at the time of the call.
            if (!fLcs.ContainsKey(aLc))
                fLcs.Add(aLc, new CLcData(aName, Loading_Dim, aIsConstrState));
            else
                throw new ArgumentException();
        }
        /// <summary>
        /// Anzahl der head-Loads
        /// </summary>
        protected virtual int Loading_Dim
        {
            // Length of each load case's load vector; subclasses that override it change the size
            // of every vector that SetLoading creates afterwards.
            get { return 1; }
        }
        public RALDATIA.Library.Vector.CVector Get_X_c_Ed(int aLc) {
            // An unknown load-case number throws KeyNotFoundException from the SortedList indexer;
            // GetLcData behaves the same way.
            return fLcs[aLc].X_c_Ed;
        }
        /// <summary>
        /// Dictionary of all loadings used for calculation in this instance of CCalc_Joint dictionary key is indeed LC
        /// </summary>
        public SortedList<int, CLcData> Lcs { get { return fLcs; } }

        public int nLCs
        {
            get { return fLcs.Count; }
        }
        /// <summary>
        /// Die Verbindungsdaten für einen LF holen/her stellen
        /// </summary>
        /// <param name="aLc">für diesen LF</param>
        /// <returns>Verbindungsdaten eines LF</returns>
        public CLcData GetLcData(int aLc) {
            return fLcs[aLc];
        }
        #region Helper-Funktion
        /// <summary>
        /// The partial factors come from the national annex in fNA, which is the enum default
        /// unless a subclass sets it.
        /// </summary>
        protected double gamma_M0
        {
            get { return EN1993_1_1.NationalAnnexes.Gamma_M0(fNA); }
        }

        protected double gamma_M1
        {
            get { return EN1993_1_1.NationalAnnexes.Gamma_M1(fNA); }
        }

        protected double gamma_M2
        {
            get { return EN1993_1_1.NationalAnnexes.Gamma_M2(fNA); }
        }
        protected double gamma_M5
        {
            get { return EN1993_1_1.NationalAnnexes.Gamma_M5(fNA); }
        }

        #endregion
        public void Output(RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, EOutputSection aOutputAction) {
            // All writes the three sections in the order Data, MaterialData, Results; any other
            // section value writes nothing.
            if (aOutputAction == EOutputSection.All)
            {
                DoOutput(aOutput, EOutputSection.Data);
                DoOutput(aOutput, EOutputSection.MaterialData);
                DoOutput(aOutput, EOutputSection.Results);
            }
            else if (aOutputAction == EOutputSection.Data)
            {
                DoOutput(aOutput, EOutputSection.Data);
            }
            else if (aOutputAction == EOutputSection.MaterialData)
            {
                DoOutput(aOutput, EOutputSection.MaterialData);
            }
            else if (aOutputAction == EOutputSection.Results)
            {
                DoOutput(aOutput, EOutputSection.Results);
            }
        }

        protected void OutputLoading(
            RALDATIA.DocumentOutputLib.IDocumentOutput aOutput, 
            int[] Indexs, 
            string[] Loadings, 
            RALDATIA.Library.Units.CUnit[] Units, 
            string aTitel, 
            params object[] aArgs)
        {
            // Columns: description, unit, then one per loading.
            var tableLoadings = aOutput.AddTable(Loadings.Length + 2,
                                                 string.Format(CLng.TranslateString(CLng.EDest.Output, aTitel), aArgs));
            tableLoadings.SetAlignment(-1);
            // One array is reused for every row, and the cells each row needs are overwritten
            // before each AddRow.
            var strTableLoadings = new string[Loadings.Length + 2];
            strTableLoadings[0] = CLng.TranslateString(CLng.EDest.Output, C.Tx.TXTDescription);
            strTableLoadings[1] = CLng.TranslateString(CLng.EDest.Output, C.Tx.TXTReiheEinheit);
            for (int lc = 0; lc < Loadings.Length; lc++)
            { 
                strTableLoadings[lc + 2] = Loadings[lc];
            }
            tableLoadings.AddRow(strTableLoadings);
            // The second row leaves the first two columns blank and holds only the unit labels.
            strTableLoadings[0] = strTableLoadings[1] = "";
            for (int l = 0; l < Loadings.Length; l++)
            {
                // For example, a unit with the symbol "kN" is shown as "[kN]".
                strTableLoadings[l + 2] = "[" + Units[l].GetUnit() + "]";
            }
            tableLoadings.AddRow(strTableLoadings);

            // One row per load case in ascending order. The first cell is the key plus one, so
            // load case 0 shows as 1. Indexs[l] selects the vector component for column l, so
            // Indexs and Units need at least as many entries as Loadings.
            foreach (int i in Lcs.Keys)
            {
                RALDATIA.Library.Vector.CVector X_c_Ed = Get_X_c_Ed(i);
                strTableLoadings[0] = (i + 1).ToString();
                strTableLoadings[1] = Lcs[i].Name;
                for (int l = 0; l < Loadings.Length; l++)
                {
                    strTableLoadings[l + 2] = Units[l].GetFormattedValue(X_c_Ed[Indexs[l]]);
                }
                tableLoadings.AddRow(strTableLoadings);
            }
        }


        /// <summary>
        /// Holds one load case: its name, its load vector and whether it belongs to a construction
        /// state.
        /// </summary>
        public class CLcData
        {
            /// <summary>
            /// Bezeichnung
            /// </summary>
            public string Name { get; private set; }
            /// <summary>
            /// Vector of Loads/Forces/Moments
            /// </summary>
            internal RALDATIA.Library.Vector.CVector X_c_Ed { get; private set; }
            /// <summary>
            /// ist Lastfall im Baustand
            /// </summary>
            public bool IsConstructionState { get; private set; }
            /// <summary>
            /// Always the inverse of IsConstructionState.
            /// </summary>
            internal bool IsResolved
            {
                get { return IsConstructionState == false; }
            }

            /// <summary>
            /// The load vector is created with aDim components, which SetLoading takes from
            /// Loading_Dim.
            /// </summary>
            internal CLcData(string aName, int aDim, bool aIsConstrState) {
                Name = aName;
                X_c_Ed = new RALDATIA.Library.Vector.CVector(aDim);
                IsConstructionState = aIsConstrState;
            }

        }
    }
}
