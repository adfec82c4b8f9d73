using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of the new-joint-configuration dialog (created by its XAML): the joint
    /// configuration types of the category asked for (all of them for Any); the one made current
    /// is written, by its index, into the caller's configuration id (the shared IntContainer of
    /// NewJointConfigurationEventArgs).
    /// </summary>
    [POCOViewModel]
    public class NewJointCfgViewModel : COPViewModelBase
    {
        private EJointConfigCategory _jointType;

        public NewJointCfgViewModel()
        {
            JointConfigurationsView = new ListCollectionView(JointConfigurationTypes);
            JointConfigurationsView.Filter = item =>
                _jointType == EJointConfigCategory.Any || ((JointConfigurationType)item).Category == _jointType;
            JointConfigurationsView.CurrentChanged += (s, e) =>
            {
                if (SelectedJointCfg != null && JointConfigurationsView.CurrentItem is JointConfigurationType type)
                    SelectedJointCfg.Value = type.Index;
            };
        }

        public MainWindowViewModel MainWindowVM { get; set; }

        /// <summary>The category shown; setting it filters the list.</summary>
        public EJointConfigCategory JointType
        {
            get { return _jointType; }
            set
            {
                _jointType = value;
                JointConfigurationsView.Refresh();
            }
        }

        /// <summary>The caller's configuration id, into which the chosen type's index is written.</summary>
        public IntContainer SelectedJointCfg { get; set; }

        /// <summary>The joint configuration types to choose from.</summary>
        public ObservableCollection<JointConfigurationType> JointConfigurationTypes { get; } = new ObservableCollection<JointConfigurationType>();

        public ICollectionView JointConfigurationsView { get; }
    }
}
