/*
 * Code-behind for a stiffener grid that, once loaded, finds the enclosing joint configuration view
 * model, picks a default stiffener, and listens to both the grid and the stiffener group. Filter
 * changes reset the grid sort, and grid selection or focus can forward to the group's detail item,
 * depending on a stored setting read at load.
 */
namespace COP.View
{
    using DevExpress.Xpf.Grid;

    using COP.ViewModel;
    using RALDATIA.Helper;

    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for IHStiffenersView.xaml
    /// </summary>
    public partial class IHStiffenersView : UserControl
    {
        FrameJointConfigVM frameJointConfigVM=null;
        bool focusOnGridRowSelection = false;

        public IHStiffenersView()
        {
            InitializeComponent();

            Loaded += IHStiffenersView_Loaded;
        }

        private void IHStiffenersView_Loaded(object sender, RoutedEventArgs e)
        {
            // Unhooked at once so the setup and subscriptions below run only on the first load.
            Loaded -= IHStiffenersView_Loaded;

            FrameJointConfigVM frameJointConfigVM_TMP = MyTreeHelpers.FindParent<FrameJointConfigVM>(this);
            if (frameJointConfigVM_TMP != null)
            {
                this.frameJointConfigVM = frameJointConfigVM_TMP;
                if (this.frameJointConfigVM != null)
                {
                    IHStiffenerGroupViewModel stiffGroupVM = this.frameJointConfigVM.HollowStiffenerGroupVM;
                    stiffGroupVM.FilterChangedEvent += StiffGroupVM_FilterChangedEvent;

                    // Weak subscription, so the grid's event does not keep this view alive.
                    WeakEventManager<GridControl, SelectedItemChangedEventArgs>.AddHandler(StiffenersGrid, "SelectedItemChanged", GridControl_Stiffeners_SelectedItemChanged);

                    if (stiffGroupVM.SelectedStiffener == null)
                    {
                        // Takes the first enabled stiffener after sorting by Diaphragm descending;
                        // the selection stays null if none is enabled.
                        stiffGroupVM.SelectedStiffener = stiffGroupVM.Stiffeners.OrderByDescending(s => s.Diaphragm).FirstOrDefault(s => s.IsEnabled==true);
                    }

                    focusOnGridRowSelection = Properties.Settings.Default.CheckOnGridRowSelect;
                }
            }


        }

        private void StiffGroupVM_FilterChangedEvent(object sender, EventArgs e)
        {
            // Replaces any sort the user set with a single descending sort on the diaphragm
            // column.
            StiffenersGrid.SortInfo.Clear();
            StiffenersGrid.SortInfo.Add(new GridSortInfo(DESC.IH_STIFF_ID_DIAPHRAGM, System.ComponentModel.ListSortDirection.Descending));
        }

        private void GridControl_Stiffeners_SelectedItemChanged(object sender, SelectedItemChangedEventArgs e)
        {
            SwitchToDetailItemOnSelection();
        }

        private void GridControl_Stiffeners_GotFocus(object sender, RoutedEventArgs e)
        {
            SwitchToDetailItemOnSelection();
        }

        private void SwitchToDetailItemOnSelection()
        {
            // Does nothing before the first load or when no view model was found, because the flag
            // then stays false.
            if (focusOnGridRowSelection && frameJointConfigVM != null)
            {
                IHStiffenerGroupViewModel stiffGroupVM = frameJointConfigVM.HollowStiffenerGroupVM;
                stiffGroupVM.SwitchToDetailItem();
            }
        }
    }
}
