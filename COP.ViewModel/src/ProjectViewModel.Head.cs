using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DevExpress.Mvvm.POCO;
using COP.Model;
using RALDATIA.Helper;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// The project of one main window: its data (the model's Project) and the file it is kept in.
    /// </summary>
    public partial class ProjectViewModel : MainWindowViewModelBase, IEditControlSelectable, IDisposable
    {
        protected ProjectViewModel(MainWindowViewModel mwVM, string filePath)
        {
            SetMainWindowViewModel(mwVM);
            FilePath = filePath;
        }

        public static ProjectViewModel Create(MainWindowViewModel mwVM, string filePath)
        {
            return ViewModelSource.Create(() => new ProjectViewModel(mwVM, filePath));
        }

        /// <summary>Path of the project file; null while the project has not been saved.</summary>
        public string FilePath { get; private set; }

        /// <summary>The project data; a new project until Load reads the file.</summary>
        public Project Project
        {
            get { return _project ?? (_project = new Project()); }
            private set { _project = value; }
        }
        private Project _project;

        /// <summary>The joint configurations of the project.</summary>
        public ListContainer<JointConfig> JointConfigs => Project.JointConfigurations;

        /// <summary>The view models of the project's joint configurations.</summary>
        public ObservableCollection<JointConfigVM> JointConfigVMs => _jointConfigVMs ?? (_jointConfigVMs = new ObservableCollection<JointConfigVM>());
        private ObservableCollection<JointConfigVM> _jointConfigVMs;

        /// <summary>The joint configuration the window shows (the selected one); null while none is.</summary>
        public JointConfigVM ActiveProject => SelectedJointConfigVM;

        /// <summary>True while the project holds no joint configuration and no connection.</summary>
        public bool IsEmpty => !JointConfigs.Any() && !Project.Connections.Any();

        /// <summary>
        /// Reads the project from FilePath, or else from the file the open-file page is opening;
        /// without either the project stays new.
        /// </summary>
        public void Load()
        {
            if (string.IsNullOrEmpty(FilePath))
                FilePath = DevHelper.FilePath;
            if (string.IsNullOrEmpty(FilePath))
                return;
            Project = SerializationHelper.DeserializeFromZip<Project>(FilePath);
            InitJointConfigVMs();
            // A window that shows a loaded project has left its start page, and shows the project.
            if (MainWindowVM != null)
            {
                MainWindowVM.ShowStartUpWindow = false;
                MainWindowVM.RefreshView();
            }
        }

        /// <summary>Writes the project to FilePath.</summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(FilePath))
                throw new InvalidOperationException("ProjectViewModel.Save: no file path");
            SerializationHelper.SerializeToZip(Project, FilePath);
        }

        /// <summary>The project is the top of the window's edit controls: it has no parent.</summary>
        public IEditControlSelectable Parent => null;

        /// <summary>Raised to ask the view to focus the input control of a property of a child view model.</summary>
        public event Action<object, object, string> FocusInputControlEvent;

        public void SetFocusToInputControl(object childViewModel, object viewModelToFocus, string propertyName)
        {
            FocusInputControlEvent?.Invoke(childViewModel, viewModelToFocus, propertyName);
        }

        /// <summary>Drops the handlers the view attached.</summary>
        public void Dispose()
        {
            FocusInputControlEvent = null;
        }

        /// <summary>Writes the project to the file given, which becomes its path.</summary>
        public void SaveAs(string filePath)
        {
            FilePath = filePath;
            Save();
        }
    }
}
