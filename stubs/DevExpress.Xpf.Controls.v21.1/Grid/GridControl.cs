// Stand-in for DevExpress WPF GridControl: a DataGrid whose columns (GridColumn, a text column)
// may stand directly inside it, which makes a column per row property when
// AutoGenerateColumns is AddNew, whose SortInfo entries sort its rows and whose FilterCriteria
// filters them, and which tells SelectedItemChanged when the current row changes.
// TableView is the grid's view: it hears the grid's KeyUp.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Grid
{
    /// <summary>Whether the grid makes columns for its rows' properties: AddNew adds them.</summary>
    public enum AutoGenerateColumnsMode
    {
        None,
        AddNew
    }

    public delegate void SelectedItemChangedEventHandler(object sender, SelectedItemChangedEventArgs e);

    public class SelectedItemChangedEventArgs : RoutedEventArgs
    {
        public SelectedItemChangedEventArgs(object newItem)
        {
            NewItem = newItem;
        }

        public object NewItem { get; }
    }

    public class GridSortInfo
    {
        public GridSortInfo(string fieldName, ListSortDirection sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; }

        public ListSortDirection SortOrder { get; }
    }

    public class GridColumn : DataGridTextColumn
    {
    }

    public class TableView : FrameworkElement
    {
    }

    [ContentProperty("Columns")]
    public class GridControl : DataGrid
    {
        private CriteriaOperator _filterCriteria;

        public GridControl()
        {
            base.AutoGenerateColumns = false;
            IsReadOnly = true;
            SortInfo = new ObservableCollection<GridSortInfo>();
            SortInfo.CollectionChanged += (s, e) => ApplySort();
        }

        public event SelectedItemChangedEventHandler SelectedItemChanged;

        public ObservableCollection<GridSortInfo> SortInfo { get; }

        public new AutoGenerateColumnsMode AutoGenerateColumns
        {
            get => base.AutoGenerateColumns ? AutoGenerateColumnsMode.AddNew : AutoGenerateColumnsMode.None;
            set => base.AutoGenerateColumns = value == AutoGenerateColumnsMode.AddNew;
        }

        public TableView View { get; set; }

        public CriteriaOperator FilterCriteria
        {
            get => _filterCriteria;
            set
            {
                _filterCriteria = value;
                Items.Filter = value == null ? null : new System.Predicate<object>(value.Fit);
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectedItemChanged?.Invoke(this, new SelectedItemChangedEventArgs(SelectedItem));
        }

        protected override void OnKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (View != null && !e.Handled)
            {
                View.RaiseEvent(new System.Windows.Input.KeyEventArgs(e.KeyboardDevice, e.InputSource, e.Timestamp, e.Key) { RoutedEvent = KeyUpEvent });
            }
        }

        private void ApplySort()
        {
            Items.SortDescriptions.Clear();
            foreach (GridSortInfo info in SortInfo)
            {
                Items.SortDescriptions.Add(new SortDescription(info.FieldName, info.SortOrder));
            }
        }
    }
}
