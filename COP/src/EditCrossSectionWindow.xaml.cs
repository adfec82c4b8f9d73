/*
 * Dialog for creating or editing one cross section. The constructor checks the event args and
 * builds a view model from a clone of the old section, so the original stays unchanged until a
 * write. It also sets the title from the edit mode. OK and Apply both call WriteBack, which
 * removes one section from the database and adds a clone of the edited one as a single undo step.
 * It then passes the result to an optional callback. Apply then switches the window to Edit mode,
 * so a later write replaces the section it just added.
 */
namespace COP.View
{
	using COP.Model;
	using COP.ViewModel;
	using DevExpress.Xpf.Core;
	using RALDATIA.Database;
	using RALDATIA.ModelBase;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Interaktionslogik für EditCrossSectionWindow.xaml
	/// </summary>
	public partial class EditCrossSectionWindow
    {
        /// <summary>
        /// The section in the database that the next WriteBack removes; it starts as the original
        /// and becomes each newly added clone, so repeated Apply calls replace their own previous
        /// result.
        /// </summary>
        private CrossSection m_oldCrossSection;
        private readonly CrossSectionViewModel vm;
        private readonly IEnumerable<CrossSectionViewModel> _crossSections;
        private readonly Database _database;
        private readonly UndoRedoStack _undoRedoStack;
        private readonly Action<EEditMode, Database, CrossSection, CrossSection, SNodeMemberViewModel> _writeBackAction;
        private readonly SNodeMemberViewModel _snmWpfViewModel;

        public EditCrossSectionWindow(EditCrossSectionEventArgs e)
        {
            InitializeComponent();
            Loaded += OnLoaded;

            if (e == null) {
                throw new ArgumentNullException(nameof(EditCrossSectionEventArgs), $"{nameof(e)} must not be null");
            }

            COPViewModelBase viewModelBase = e.OldViewModel;

            // Any other type, including null, ends in an exception; edits go to a view model built
            // on a clone, leaving the original section untouched.
            if (viewModelBase is CrossSectionViewModel sectionViewModel) {
                m_oldCrossSection = sectionViewModel?.ToBase();
                vm = sectionViewModel.Factory.CreateViewModel((CrossSection)m_oldCrossSection.Clone());
            }
            else {
                throw new ArgumentNullException(nameof(CrossSectionViewModel), $"{nameof(viewModelBase)} cannot be converted to {nameof(CrossSectionViewModel)}");
            }

            if (e.Database != null) {
                _database = e.Database;
            }
            else {
                throw new ArgumentNullException(nameof(EditCrossSectionEventArgs), $"{nameof(e)}.{nameof(e.Database)} must not be null");
            }

            if (e.CrossSections != null) {
                _crossSections = e.CrossSections;
            }
            else {
                throw new ArgumentNullException(nameof(EditCrossSectionEventArgs), $"{nameof(e)}.{nameof(e.CrossSections)} must not be null");
            }

            // With no stack supplied, a private one is created, so the undo entries go only to
            // that stack.
            _undoRedoStack = e.UndoRedoStack != null ? e.UndoRedoStack : new UndoRedoStack("Create new Cross-section");

            _writeBackAction = e.WriteBackAction;
            _snmWpfViewModel = e.SnmWpfViewModel;

            WindowStartupLocation = WindowStartupLocation.CenterScreen;

            switch (e.EditMode) {
                case EEditMode.New:
                    Title = Properties.Resources.CreateCrossSectionTitle;
                    break;
                case EEditMode.Edit:
                    Title = Properties.Resources.EditCrossSectionTitle;
                    break;
                default:
                    Title = Properties.Resources.CrossSectionTitle;
                    break;
            }

            DataContext = vm;
            vm.EditMode = e.EditMode;
            vm.CrossSectionType = e.CrossSectionType;
            // The edited view model is left out of the list by reference comparison.
            vm.Sections = _crossSections.Where(c => c != sectionViewModel).ToList();
            vm.Initialize();

            MyEventManagerEditCrossSectionCS.AddEventHandler(e, vm);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Disables and hides the title-bar close button, leaving OK and Cancel as the ways to
            // close the window.
            Button b = (Button)GetTemplateChild(DXWindow.ButtonParts.PART_CloseButton.ToString());
            b.IsEnabled = false;
            b.Opacity = 0;

            // The shared 3D preview gets a snapshot of the view model's current state, not a live
            // link.
            Section3DViewModel.Instance.Section = vm.ToBase();
            Section3DViewModel.Instance.IsEnabled = false;
            Preview3D.DataContext = Section3DViewModel.Instance;
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            WriteBack();
            Close();
        }

        private void BtnApply_Click(object sender, RoutedEventArgs e)
        {
            WriteBack();
            // Switching to Edit mode makes the next WriteBack remove m_oldCrossSection, the
            // section just added, instead of searching by type.
            vm.OriginalName = vm.Name.Trim();
            vm.EditMode = EEditMode.Edit;
            Title = Properties.Resources.EditCrossSectionTitle;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        public void WriteBack()
        {
            // Collect mode gathers the remove and add below into one undo entry until
            // EndCollectMode.
            _undoRedoStack.StartCollectMode();

            CrossSection theSect;

            if (vm.EditMode == EEditMode.New) {
                // In New mode the section to replace is the first database section whose runtime
                // type name equals that of the old section; if none matches, an exception is
                // thrown.
                theSect = _database.Sections.FirstOrDefault(c => c.GetType().Name == m_oldCrossSection.GetType().Name);

                if (theSect != null) {
                    _undoRedoStack.Do(_database.Sections.RemoveCommand, theSect, "Create new Cross-section");
                }
                else {
                    throw new InvalidOperationException("");
                }
            }
            else {
                _undoRedoStack.Do(_database.Sections.RemoveCommand, m_oldCrossSection, "Create new Cross-section");
            }

            // Cloning gives the database its own instance, separate from the one the view model
            // keeps editing.
            theSect = (CrossSection)vm.ToBase().Clone();
            _undoRedoStack.Do(_database.Sections.AddCommand, theSect, "Create new Cross-section");

            _database.IsModified = true;

            // The callback gets the old section only in New mode and null in Edit mode, plus the
            // section just added.
            _writeBackAction?.Invoke(vm.EditMode,
                                     _database,
                                     vm.EditMode == EEditMode.New ? m_oldCrossSection : null,
                                     theSect,
                                     _snmWpfViewModel);

            // Makes a later Apply or OK replace the instance added here.
            m_oldCrossSection = theSect;
            _undoRedoStack.EndCollectMode();
        }
    }
}
