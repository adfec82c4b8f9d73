using System;
using System.Collections.Generic;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using RALDATIA.Database;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of one cross-section as the cross-section editor edits it: the section itself,
    /// its name, and the other sections of its database beside it.
    /// </summary>
    [POCOViewModel]
    public class CrossSectionViewModel : MainWindowViewModelBase
    {
        private readonly CrossSection _section;

        protected CrossSectionViewModel(MainWindowViewModel mwVM, CrossSection section)
        {
            _section = section ?? throw new ArgumentNullException(nameof(section));
            SetMainWindowViewModel(mwVM);
            Factory = new CrossSectionViewModelFactory(mwVM);
        }

        public static CrossSectionViewModel Create(MainWindowViewModel mwVM, CrossSection section)
        {
            return ViewModelSource.Create(() => new CrossSectionViewModel(mwVM, section));
        }

        /// <summary>Makes the view models of other sections for the same main window.</summary>
        public CrossSectionViewModelFactory Factory { get; }

        /// <summary>The section edited.</summary>
        public CrossSection ToBase() => _section;

        public virtual EEditMode EditMode { get; set; }

        public virtual ESectionType CrossSectionType { get; set; }

        /// <summary>The other sections of the database.</summary>
        public virtual List<CrossSectionViewModel> Sections { get; set; } = new List<CrossSectionViewModel>();

        public string Name
        {
            get { return _section.Name.Value; }
            set { _section.Name.Value = value; }
        }

        /// <summary>The name the section had when editing began, or when it was last applied.</summary>
        public virtual string OriginalName { get; set; }

        /// <summary>Set when an input has changed, so the preview can be refreshed.</summary>
        public virtual bool RefreshEnabled { get; set; }

        /// <summary>Begins editing: the section's name now is its original name.</summary>
        public void Initialize()
        {
            OriginalName = Name.Trim();
            RefreshEnabled = false;
        }
    }

    public class CrossSectionViewModelFactory
    {
        private readonly MainWindowViewModel _mwVM;

        public CrossSectionViewModelFactory(MainWindowViewModel mwVM)
        {
            _mwVM = mwVM;
        }

        public CrossSectionViewModel CreateViewModel(CrossSection section) => CrossSectionViewModel.Create(_mwVM, section);
    }
}
