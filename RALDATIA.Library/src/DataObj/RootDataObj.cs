using System;
using System.Collections.Generic;
using RALDATIA.Library.DataObj.Commands;
using RALDATIA.Library.Messages;
using RALDATIA.Library.Observer;
using RALDATIA.Library.Language;
using RALDATIA.Library.Helper;
using Texts=RALDATIA.Library.DataObj.Texts;
namespace RALDATIA.Library.DataObj {
	///<summary> Root-Objekt zur hierarchischen Ablage von Datenobjekten </summary>
	public partial class CRootDataObj : CDataFolder {
		#region Felder
		///<summary>
		///Log buch
		///</summary>
		CMessages fLogMessages;
		///<summary>
		///Simpel Flag um setzen der Logmeldungen zu unterdrücken. Wird unter anderem beim sichern der Daten gesetzt.
		///</summary>
		protected bool fSuspendLogReset = false;
		private CDataObjManager fDataObjManager;

		private RALDATIA.Library.Observer.CUpdateManager fUpdateManager;

		private CDataCheckManager fDataCheckManager;

		private RALDATIA.Library.DataObj.Commands.CCommandManager fCommandManager;

		private CPickManager fPickManager;
		#endregion Felder

		#region Konstruktoren
		///<summary>
		///Konstruktor
		///</summary>
		///<param name="aCaption">
		///Überschrift des Root-Objektes
		///</param>
		///<param name="aFlags">
		///Flags des Root-Objektes
		///</param>
		///<param name="aDataObjManager">
		///Manager des Root-Objektes
		///</param>
		public CRootDataObj(string aCaption, EDataObjFlags aFlags, 
		CDataObjManager aDataObjManager) : 
				base(RALDATIA.Library.DataObj.Texts.Root, aCaption, null, 
				CDataObj.NameSplitKey, aFlags) {
			// The log is created first and subscribed before the managers, so any message change
			// raises a Changed notification; the flag passed on is the inverse of
			// fSuspendLogReset.
			fLogMessages = new CMessages();
			fLogMessages.MsgsChanged += 
						this.fLogMessages_MsgsChanged;
			fDataObjManager = aDataObjManager;
			fUpdateManager = new RALDATIA.Library.Observer.CUpdateManager();
			// The check, command and pick managers receive this root, so they exist only once the
			// base folder is built.
			fDataCheckManager = 
					new CDataCheckManager(this);
			fCommandManager = 
					new RALDATIA.Library.DataObj.Commands.CCommandManager(this);
			fPickManager = 
					new CPickManager(this);
			// Every update runs CheckAll before it starts; see UpdateManager_BeforeUpdate.
			fUpdateManager.BeforeUpdate += 
						this.UpdateManager_BeforeUpdate;
			fUpdateManager.AfterUpdate += 
						this.UpdateManager_AfterUpdate;
			fDataCheckManager.DataModified += 
						this.DataCheckManager_DataModified;
		} // CRootDataObj()
		#endregion Konstruktoren

		#region Ereignisbehandlung
		///<summary>
		///Ereignisbehandlung
		///</summary>
		private void fLogMessages_MsgsChanged(object aSender, CMessages.CMsgsChangedEventArgs e) {
			// While fSuspendLogReset is set, observers are still notified but with false as the
			// last argument.
			this.Observable.Notify(ENotifySpreadId.Changed, !fSuspendLogReset, this);
		} // fLogMessages_MsgsChanged()
		#endregion Ereignisbehandlung

		#region Eigenschaften
		///<summary>
		///Log buch
		///</summary>
		public CMessages LogMessages {
			get { return fLogMessages; }
		} // LogMessages

		///<summary>
		///Manager des Root-Objektes
		///</summary>
		public CDataObjManager DataObjManager {
			get { return fDataObjManager; }
		} // DataObjManager

		public RALDATIA.Library.Observer.CUpdateManager 
				UpdateManager {
			get {
				return  fUpdateManager;
			}
		} // UpdateManager

		public CDataCheckManager DataCheckManager {
			get {
				return  fDataCheckManager;
			}
		} // DataCheckManager

		public RALDATIA.Library.DataObj.Commands.CCommandManager 
				CommandManager {
			get {
				return  fCommandManager;
			}
		} // CommandManager

		public CPickManager PickManager {
			get {
				return  fPickManager;
			}
		} // PickManager
		#endregion Eigenschaften

		#region Ereignisse
		///<summary>
		///Referenz geändert Behandlungsroutine
		///</summary>
		public event DReferenceChangedEventHandler ReferenceChanged;

		///<summary>
		///Daten geändert Behandlungsroutine
		///</summary>
		public event DDataChangedEventHandler DataChanged;
		#endregion Ereignisse

		#region Methoden (public)
		///<summary>
		///löschen des Logbuches
		///</summary>
		public virtual void ClearLogMsg() {
			// Passes !fSuspendLogReset, so while log reset is suspended the change is made with
			// false for that flag.
			this.fLogMessages.ClearMsgs(!fSuspendLogReset);
		} // ClearLogMsg()

		///<summary>
		///Hinzufügen einer Meldung im Logbuch
		///</summary>
		///<param name="aMsg">
		///Meldung
		///</param>
		public virtual void AddLogMsg(CMsg aMsg) {
			this.fLogMessages.AddMsg(aMsg, !fSuspendLogReset);
		} // AddLogMsg()

		///<summary>
		///Ersetzen der letzten Meldung im Logbuch
		///</summary>
		///<param name="aMsg">
		///Meldung
		///</param>
		public virtual void ReplaceLastLogMsg(CMsg aMsg) {
			this.fLogMessages.ReplaceLastMsg(aMsg, !fSuspendLogReset);
		} // ReplaceLastLogMsg()
		#endregion Methoden (public)

		#region Methoden (dataobj)
		public virtual void 
				OnReferenceChanged(CReferenceChangedEventArgs e) {
			if (ReferenceChanged != null) {
				ReferenceChanged(this, e);
			}
		} // OnReferenceChanged()

		public virtual void OnDataChanged(CDataChangedEventArgs e) {
			if (DataChanged != null) {
				DataChanged(this, e);
			}
		} // OnDataChanged()

		public virtual 
				void ExternalReferencChanged(CReferenceChangedEventArgs e) {
			// Only allowed when the last property change has been saved; otherwise the assertion
			// fails before any reference is rewritten.
			AssertException.Assert(
					this.fSaveWasMadeAfterLastChangeInProp);
			List<IExtRefProp> vExtRefProps = 
						this.GetAllProps<IExtRefProp>();
			for (int vIndex = 0; 
				vIndex < vExtRefProps.Count; 
						vIndex++) {
				string vExtDoObj = vExtRefProps[vIndex].
							FullName;
				// A reference to the old object or to one of its sub-objects is rewritten; the tail
				// after the old name length is kept. Example: old "A", new "B", reference "A/x"
				// becomes "B/x".
				if (vExtRefProps[vIndex].FullName.
					Equals(e.fOldFullName) || vExtDoObj.StartsWith(e.fOldFullName + CDataObj.NameSplitKey)) {
					vExtRefProps[vIndex].FullName = 
								e.fNewFullName +
							vExtDoObj.Substring(
							e.fOldFullName.Length);
				} // if

			} // for

			// Order matters: tree notifications and the ReferenceChanged event come before
			// observers are told, and the undo history is cleared last.
			this.Observable.Notify(ENotifySpreadId.FullTree, false);
			this.Observable.Notify(ENotifySpreadId.FullTree, false);
			OnReferenceChanged(e);
			this.Observable.Notify(ENotifySpreadId.Changed, true, this);
			// Commands recorded before the external change no longer match the data, so the
			// command history is dropped.
			fCommandManager.ClearAll();
		} // ExternalReferencChanged()

		public virtual 
				void ExternalDataChanged(CDataChangedEventArgs e) {
			// Same precondition as ExternalReferencChanged: unsaved changes are not allowed here.
			AssertException.Assert(this.fSaveWasMadeAfterLastChangeInProp);
			this.Observable.Notify(ENotifySpreadId.FullTree, false);
			OnDataChanged(e);
			this.Observable.Notify(ENotifySpreadId.Changed, true, this);
			fCommandManager.ClearAll();
		} // ExternalDataChanged()

		protected virtual void 
				UpdateManager_BeforeUpdate(object sender, 
				System.EventArgs e) {
			// Checks run with reporting disabled while log reset is suspended.
			fDataCheckManager.Check(!fSuspendLogReset);
		} // UpdateManager_BeforeUpdate()

		protected virtual void 
				UpdateManager_AfterUpdate(object sender, 
				System.EventArgs e) {
		} // UpdateManager_AfterUpdate()

		protected virtual void 
				DataCheckManager_DataModified(object sender, 
				CDataCheckManager.CDataModifiedEventArgs e) {
			// Nothing is logged or notified while log reset is suspended, and also when
			// ModifiedExtRoot is empty.
			if (!fSuspendLogReset) {
				if (e.DataObj != null) {
					e.DataObj.GetDataMsgs("", 
							LogMessages);
					this.Observable.Notify(ENotifySpreadId.Changed, 
							true, this);
				} // if
			} // if
		} // DataCheckManager_DataModified()
		#endregion Methoden (dataobj)
	} // CRootDataObj

	///<summary>
	///Ereignis-Argumente für die Änderung einer Referenz
	///</summary>
	public class CReferenceChangedEventArgs : EventArgs {
		#region Felder
		public string fOldFullName;

		public string fNewFullName;
		#endregion Felder

		#region Konstruktoren
		///<summary>
		///Konstruktor
		///</summary>
		public CReferenceChangedEventArgs(string aOldFullName,
			string aNewFullName) {
			fOldFullName = aOldFullName;
			fNewFullName = aNewFullName;
		} // CReferenceChangedEventArgs()
		#endregion Konstruktoren
	} // CReferenceChangedEventArgs

	///<summary>
	///Ereignis-Argumente für die Änderung von Daten
	///</summary>
	public class CDataChangedEventArgs : EventArgs {
		#region Felder
		public CDataObj fChangedObj;
		#endregion Felder

		#region Konstruktoren
		///<summary>
		///Konstruktor
		///</summary>
		public CDataChangedEventArgs(CDataObj aChangedObj) {
			fChangedObj = aChangedObj;
		} // CDataChangedEventArgs()
		#endregion Konstruktoren
	} // CDataChangedEventArgs
} // RALDATIA.Library.DataObj
