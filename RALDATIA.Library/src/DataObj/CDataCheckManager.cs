namespace RALDATIA.Library.DataObj {
    using System; //EventArgs
    using System.Collections.Generic;


    /// <summary>
    /// Zentrales Verwalten des Checkens
    /// </summary>
    public class CDataCheckManager {
        /// <summary>
        /// Alle Checks werden von diesem Root ausgehend durchgeführt
        /// </summary>
        private CRootDataObj mRootDataObj;

        /// <summary>
        /// Evt Trigger für Änderung
        /// </summary>
        public DDataModifiedEventHandler DataModified;

        /// <summary>
        /// Zentrales Sperren bei aktiver Maske
        /// </summary>
        private int mSuspendCount = 0;

        /// <summary>
        /// Alle noch zu prüfenden Daten 
        /// </summary>
        private List<CRootDataObj> mObjListForChecking = new List<CRootDataObj>();

        /// <summary>
        /// Konstruktor braucht Root
        /// </summary>
        public CDataCheckManager(CRootDataObj aRootDataObj) {
            this.mRootDataObj = aRootDataObj;
        }

        /// <summary>
        /// Event für alle
        /// </summary>
        protected void OnDataModified(CDataModifiedEventArgs e) {
            // The event fires only when at least one listener is attached.
            if (DataModified != null) {
                DataModified(this, e);
            }
        }

        /// <summary>
        /// Request erstellen. Ein CDataManager."Check" wird diese Daten prüfen und gespeicherte Verweise benachrichtigten.
        /// </summary>
        /// <param name="aDataObj"></param>
        protected void AddCheckRequest(CDataObj aDataObj, bool aFullCheck) {
            // While suspended, the request is dropped rather than stored, so no event is raised
            // for it.
            if (mSuspendCount > 0) {
                return;
            }

            aDataObj.CheckData(aFullCheck);
            this.OnDataModified(new CDataModifiedEventArgs(aDataObj));
        }

        /// <summary>
        /// Request erstellen. Ein CDataManager."Check" wird diese Daten prüfen und alle Referenzierende benachrichtigten.
        /// </summary>
        /// <param name="aDataObj"></param>
        public void AddCheckRequest_AllReferringAndExt(CDataObj aDataObj, bool aFullCheck) {
            if (mSuspendCount > 0) {
                return;
            }

            // Objects from a foreign root are ignored, so this manager only ever starts checks
            // within its own tree.
            if (aDataObj.RootDataObj != mRootDataObj) {
                return;
            }

            var lReferringAndExtList = new List<CDataObj>();
            lReferringAndExtList.Add(aDataObj);
            // The object itself goes first, then the objects that refer to it. External links are
            // scanned and each object is checked in that order.
            lReferringAndExtList.AddRange(aDataObj.GetReferringObjs(!aFullCheck));

            for (int Idx = 0; Idx < lReferringAndExtList.Count; Idx++) {
                for (int IdxProp = 0; IdxProp < lReferringAndExtList[Idx].nSubProp; IdxProp++) {
                    IExtRefProp lRefProp = lReferringAndExtList[Idx].GetSubProp(IdxProp) as IExtRefProp;

                    if (lRefProp != null) {
                        if (lRefProp.ValueAsDataObj != null) {
                            lRefProp.ValueAsDataObj.RootDataObj.DataCheckManager.AddCheckRequest(lRefProp.ValueAsDataObj, aFullCheck);
                            // Contains keeps each external root queued at most once, however many
                            // properties point into it.
                            if (!this.mObjListForChecking.Contains(lRefProp.ValueAsDataObj.RootDataObj)) {
                                this.mObjListForChecking.Add(lRefProp.ValueAsDataObj.RootDataObj);
                            }
                        }
                    }
                }
                lReferringAndExtList[Idx].CheckData(aFullCheck);
            }
            // One event is raised for the object that started the request, not one per checked
            // object.
            this.OnDataModified(new CDataModifiedEventArgs(aDataObj));
        }

        /// <summary>
        /// Alle Objekte rekursiv vom aDataObj ausgehend Prüfen. 
        /// CRootDataObj: werden hier nur angesprochen, nicht geprüft 
        /// </summary>
        public void AddCheckRequest_FullTreeAndExt(CDataObj aDataObj, bool aFullCheck) {
            if (mSuspendCount > 0) {
                return;
            }

            if (aDataObj.RootDataObj != mRootDataObj) {
                return;
            }

            // Unlike the referring variant, this walks the whole subtree below aDataObj.
            var lFullTreeList = aDataObj.GetSubTreeFlat(null, null, true);

            for (int Idx = 0; Idx < lFullTreeList.Count; Idx++) {
                for (int IdxProp = 0; IdxProp < lFullTreeList[Idx].nSubProp; IdxProp++) {
                    IExtRefProp lRefProp = lFullTreeList[Idx].GetSubProp(IdxProp) as IExtRefProp;

                    if (lRefProp != null) {
                        if (lRefProp.ValueAsDataObj != null) {
                            lRefProp.ValueAsDataObj.RootDataObj.DataCheckManager.AddCheckRequest(lRefProp.ValueAsDataObj, aFullCheck);
                            if (!this.mObjListForChecking.Contains(lRefProp.ValueAsDataObj.RootDataObj)) {
                                this.mObjListForChecking.Add(lRefProp.ValueAsDataObj.RootDataObj);
                            }
                        }
                    }
                }
                lFullTreeList[Idx].CheckData(aFullCheck);
            }
            this.OnDataModified(new CDataModifiedEventArgs(aDataObj));
        }

        /// <summary>
        /// Alle APrüfungs- Requests bearbeiten durch Aufruf von Prüfungen
        /// </summary>
        public void Check(bool aFullCheck) {
            IList<CDataObj> lDataObjList;

            for (int Idx = 0; Idx < this.mObjListForChecking.Count; Idx++) {
                var lRoot = this.mObjListForChecking[Idx];
                // Removing the entry and stepping Idx back means the loop always reads slot 0
                // until the list is empty. Roots queued while those checks run are also drained
                // here.
                this.mObjListForChecking.RemoveAt(Idx);
                Idx--;
                lRoot.DataCheckManager.Check(aFullCheck);
            }

            // The tree is taken only after the queued external roots are checked, so their results
            // are settled before this root's objects are checked.
            lDataObjList = this.mRootDataObj.GetSubTreeFlat(null, null, false);
            for (int Idx = 0; Idx < lDataObjList.Count; Idx++) { 
                // First pass: objects without data are checked only on a full check. Objects with
                // data get a second pass below, after every object has been checked once.
                if (lDataObjList[Idx].DataModified || aFullCheck) {
                    lDataObjList[Idx].CheckData(aFullCheck);
                }
            }

            for (int Idx = 0; Idx < lDataObjList.Count; Idx++) {
                if (lDataObjList[Idx].DataModified) {
                    lDataObjList[Idx].CheckData(aFullCheck);
                }
            }
        }

        /// <summary>
        /// Ausschalten der Prüfungen für die Dauer dieser Sperre.
        /// </summary>
        public void Suspend() {
            // Suspend calls nest. Checks stay off until Resume has been called as many times as
            // Suspend.
            this.mSuspendCount++;
        }

        /// <summary>
        /// Setzt die Anschaltung um einen Zyklus zurück.
        /// </summary>
        public void Resume() {
            // Extra Resume calls never drive the count below zero, so an unmatched Resume cannot
            // cancel a later Suspend.
            if (this.mSuspendCount > 0) {
                this.mSuspendCount--;
            } else {
                this.mSuspendCount = 0;
            }
        }


        public class CDataModifiedEventArgs : EventArgs {
            public CDataObj DataObj;

            public CDataModifiedEventArgs(CDataObj aDataObj) {
                this.DataObj = aDataObj;
            }
        }

        /// <summary>
        /// Delegate zur Signalisierung von Aenderungen
        /// </summary>
        public delegate void DDataModifiedEventHandler(object sender, CDataModifiedEventArgs e);

    }
}
