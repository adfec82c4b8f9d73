using System;
using System.Collections.Generic;

namespace COP.ViewModel
{
    public class EditDataEventArgs : EventArgs
    {
        #region Fields

        private object[] parameter;

        private EEditMode editMode;
        private COPViewModelBase oldViewModel;
        private COPViewModelBase newViewModel;

        #endregion Fields

        /// <summary>
        /// The params array is stored as given, so a caller that passes an array keeps sharing it;
        /// passing no extra values yields an empty array, not null.
        /// </summary>
        public EditDataEventArgs(EEditMode mode, COPViewModelBase oldViewModel, params object[] parameter)
        {
            this.EditMode = mode;
            this.OldViewModel = oldViewModel;
            setParameter(parameter);
        }

        public EEditMode EditMode
        {
            get { return editMode; }
            private set { editMode = value; }
        }

        /// <summary>
        /// OldViewModel and NewViewModel have public setters, so handlers can swap them after the
        /// event is raised.
        /// </summary>
        public COPViewModelBase OldViewModel
        {
            get { return oldViewModel; }
            set { this.oldViewModel = value; }
        }

        /// <summary>
        /// Other ViewModel can read the newViewModel
        /// </summary>
        public COPViewModelBase NewViewModel
        {
            get { return newViewModel; }
            set { this.newViewModel = value; }
        }

        /// <summary>
        /// Returns the stored array itself, so changes made by a handler are seen by every later
        /// reader.
        /// </summary>
        public object[] GetParameter()
        {
            return parameter;
        }

        private void setParameter(object[] parameter)
        {
            this.parameter = parameter;
        }
    }
}

namespace COP.ViewModel
{
    /// <summary>The main window opens the databases window on it.</summary>
    public class EditDatabasesEventArgs : EventArgs
    {
    }

    /// <summary>The cross-section editor opens on it: the section's view model and the edit mode.</summary>
    public class EditCrossSectionEventArgs : EditDataEventArgs
    {
        public EditCrossSectionEventArgs(EEditMode mode, COPViewModelBase oldViewModel)
            : base(mode, oldViewModel)
        {
        }

        /// <summary>The database the section is written back into, through UndoRedoStack.</summary>
        public COP.Model.Database Database { get; set; }
        /// <summary>The view models of the database's sections, the edited one among them.</summary>
        public IEnumerable<CrossSectionViewModel> CrossSections { get; set; }
        public RALDATIA.ModelBase.UndoRedoStack UndoRedoStack { get; set; }
        public RALDATIA.Database.ESectionType CrossSectionType { get; set; }
        /// <summary>Called after each write-back: edit mode, database, old section (create mode only), new section, member.</summary>
        public Action<EEditMode, COP.Model.Database, RALDATIA.Database.CrossSection, RALDATIA.Database.CrossSection, SNodeMemberViewModel> WriteBackAction { get; set; }
        /// <summary>The member whose section is edited, when a member's editor opened the window.</summary>
        public SNodeMemberViewModel SnmWpfViewModel { get; set; }
    }
}
