/*
 * Code-behind for a joint configuration list that takes its ProjectViewModel from the DataContext
 * when loaded. On the first load it subscribes to JointConfigurationsChanged, and each event
 * selects the reported object in the list box on the UI thread. Double-click and the first menu
 * item both copy a link into the selected configuration through the undo/redo manager. The second
 * menu item removes the selected configuration, saves the project and marks the next change event
 * to clear the selection.
 */
using COP.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace COP.View
{
    /// <summary>
    /// Interaction logic for JointConfigurationsSummary.xaml
    /// </summary>
    public partial class JointConfigurationsSummary : UserControl
    {
        ProjectViewModel prjVM;
        private bool isListBoxLoaded = false;
        /// <summary>
        /// Set after a removal so that the next change event handled clears the list selection
        /// instead of keeping it; that event resets it.
        /// </summary>
        private bool blockSelectionChanged = false;

        public JointConfigurationsSummary()
        {
            InitializeComponent();
            this.Loaded += JointConfigurationsSummary_Loaded;
        }

        private void JointConfigurationsSummary_Loaded(object sender, RoutedEventArgs e)
        {
            ProjectViewModel prjVMLoaded = this.DataContext as ProjectViewModel;
            if (prjVMLoaded != null)
            {
                prjVM = prjVMLoaded;
                // Loaded can fire again when the control re-enters the visual tree; this flag
                // keeps the handler from being subscribed more than once.
                if (!isListBoxLoaded)
                {
                    prjVM.JointConfigurationsChanged += JointConfigurations_CollectionChanged;
                }
                isListBoxLoaded = true;
            }
        }

        private void JointConfigurations_CollectionChanged(object sender, object sourceObj)
        {
            //updating the listbox selecteditem mustbe done inside the UI thread inside a delegate called asynchronously
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                ListBoxJointConfigs.SelectedItem = sourceObj;
                // The item is selected first and then cleared only when a removal preceded this
                // event, so an ordinary change keeps its selection.
                if (blockSelectionChanged)
                {
                    ListBoxJointConfigs.SelectedItem = null;
                }
                blockSelectionChanged = false;
            }));
        }

        private void ListBoxJointConfigs_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            AddLinkViewModel();
        }

        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            AddLinkViewModel();
        }

        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            if (prjVM != null)
            {
                prjVM.RemoveJointConfiguration(prjVM.SelectedItem);
                blockSelectionChanged = true;
                prjVM.SaveProject();
            }
        }

        private void AddLinkViewModel()
        {
            JointConfigVM selectedJointConfig = ListBoxJointConfigs.SelectedItem as JointConfigVM;
            if (selectedJointConfig != null)
            {
                int currentIndex = prjVM.SelectedItemsMembers.IndexOf(selectedJointConfig);
                // The existing link count is passed as the target position: with 3 links the
                // position is 3, one past the last existing index.
                int newPosition = prjVM.SelectedItemsMembers[currentIndex].JointConfiguration.Links.Count;
                prjVM.MainViewModel.UndoRedoManager.Do<int?>((RALDATIA.ModelBase.IDataCommand<int?>)prjVM.Commands.CopyLinkAtPosition, newPosition, "Copy link");
                prjVM.MainViewModel.IsLoadInProgress = false;
                //Set the link properties in view model to that of the selected joint configuration
                LinkViewModel selectedLinkViewModel = prjVM.SelectedItem?.LinkSectionDesign;
                // Pushes the selected configuration's link design back into the project view
                // model, leaving the other three arguments null.
                prjVM.UpdateProject(selectedLinkViewModel, null, null, null);
            }
        }
    }
}
