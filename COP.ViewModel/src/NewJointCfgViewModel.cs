using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using COP.Model;
using COP.ViewModel.Properties;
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
            // One entry per joint configuration class of COP.Model, its index the EJointConfig value;
            // the captions are the hidden resource texts, no category caption or image is declared.
            void Add(EJointConfig config, EJointConfigCategory category, string caption, System.Type type) =>
                JointConfigurationTypes.Add(new JointConfigurationType((int)config, category, caption, null, null, type));
            Add(EJointConfig.B2CS, EJointConfigCategory.BeamToColumn, Resources.Caption_JointConfigurations_BeamToColumnSingle, typeof(BeamToColumnSingle_JointCfg));
            Add(EJointConfig.B2CSTop, EJointConfigCategory.BeamToColumn, Resources.Caption_JointConfigurations_BeamToColumnSingleTop, typeof(BeamToColumnSingleTop_JointCfg));
            Add(EJointConfig.B2CD, EJointConfigCategory.BeamToColumn, Resources.Caption_JointConfigurations_BeamToColumnDouble, typeof(BeamToColumnDouble_JointCfg));
            Add(EJointConfig.B2CDTop, EJointConfigCategory.BeamToColumn, Resources.Caption_JointConfigurations_BeamToColumnDoubleTop, typeof(BeamToColumnDoubleTop_JointCfg));
            Add(EJointConfig.B2BS, EJointConfigCategory.BeamToBeam, Resources.Caption_JointConfigurations_BeamToBeamSingle, typeof(BeamToBeamSingle_JointCfg));
            Add(EJointConfig.B2BD, EJointConfigCategory.BeamToBeam, Resources.Caption_JointConfigurations_BeamToBeamDouble, typeof(BeamToBeamDouble_JointCfg));
            Add(EJointConfig.BSp, EJointConfigCategory.Splice, Resources.Caption_JointConfigurations_BeamSplice, typeof(BeamSplice_JointCfg));
            Add(EJointConfig.KK, EJointConfigCategory.LatticeGirder, Resources.Caption_JointConfigurations_KK, typeof(LatticeKK_JointConfig));
            Add(EJointConfig.KN, EJointConfigCategory.LatticeGirder, Resources.Caption_JointConfigurations_KN, typeof(LatticeKN_JointConfig));
            Add(EJointConfig.X, EJointConfigCategory.LatticeGirder, Resources.Caption_JointConfigurations_X, typeof(LatticeX_JointConfig));
            Add(EJointConfig.XX, EJointConfigCategory.LatticeGirder, Resources.Caption_JointConfigurations_XX, typeof(LatticeXX_JointConfig));
            Add(EJointConfig.YT, EJointConfigCategory.LatticeGirder, Resources.Caption_JointConfigurations_YT, typeof(LatticeYT_JointConfig));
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
