using System.Collections.Generic;
using System.Collections.ObjectModel;
using COP.Model;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.Helper;
using RALDATIA.ModelBase;

namespace COP.ViewModel
{
    /// <summary>
    /// View model of a bolt pattern (003 BoltPattern): its rows and pitches, each list kept in step
    /// with the model's through the window's undo/redo stack.
    /// </summary>
    [POCOViewModel]
    public partial class BoltPatternViewModel
    {
        private readonly UndoableCollection<BoltRowViewModel> bolt_rows = new UndoableCollection<BoltRowViewModel>();
        private readonly double unit_rate;
        private System.Collections.IEnumerable cached_items_1;
        private System.Collections.IEnumerable cached_items_2;
        private System.Collections.IEnumerable cached_items_3;

        /// <param name="unitRate">Factor from the model's length unit to the one the rows show.</param>
        public BoltPatternViewModel(MainWindowViewModel mwVM, IEditControlSelectable parent, BoltPattern model, double unitRate)
        {
            SetMainWindowViewModel(mwVM);
            Parent = parent;
            Model = model;
            unit_rate = unitRate;
            double[] positions = model.GetRowPositions(unitRate);
            for (int i = 0; i < model.BoltRows.Value.Count; i++)
                bolt_rows.Add(new BoltRowViewModel(Parent, model.BoltRows.Value[i], i, i < positions.Length ? positions[i] : 0, false));
            foreach (BoltPitch pitch in model.PitchesZ)
                BoltPitches_Horz.Add(new BoltPitchViewModel(Parent, pitch));
            foreach (BoltPitch pitch in model.PitchesY)
                BoltPitches_Vert.Add(new BoltPitchViewModel(Parent, pitch));
        }

        public BoltPattern Model { get; }

        public IEditControlSelectable Parent { get; }

        public void SetFocusToInputControl(object childViewModel, object viewModelToFocus, string propertyName)
        {
            Parent?.SetFocusToInputControl(childViewModel, viewModelToFocus, propertyName);
        }

        public EBoltPatternType BoltPatternType => Model.Type.Value;

        /// <summary>The rows, one per model row (BoltPattern.BoltRows), at their positions.</summary>
        public UndoableCollection<BoltRowViewModel> BoltRows => bolt_rows;

        /// <summary>The pitches between the rows (BoltPattern.PitchesZ).</summary>
        public UndoableCollection<BoltPitchViewModel> BoltPitches_Horz { get; } = new UndoableCollection<BoltPitchViewModel>();

        /// <summary>The pitches between the bolts of a row (BoltPattern.PitchesY).</summary>
        public UndoableCollection<BoltPitchViewModel> BoltPitches_Vert { get; } = new UndoableCollection<BoltPitchViewModel>();

        /// <summary>The edit control selected in the view (a row, or the pattern).</summary>
        public virtual object SelectedEditControl { get; set; }

        public virtual bool IsSelectionEnabled { get; set; }

        public virtual bool IsEditable { get; set; }
    }

    /// <summary>One bolt row of a pattern, at its position from the first row.</summary>
    public class BoltRowViewModel : COPViewModelBase
    {
        public BoltRowViewModel(IEditControlSelectable parent, BoltRow row, int index, double position, bool isSelected)
        {
            Parent = parent;
            Row = row;
            Index = index;
            Position = position;
            IsSelected = isSelected;
        }

        public IEditControlSelectable Parent { get; }

        public BoltRow Row { get; }

        public int Index { get; }

        public double Position { get; }

        public bool IsSelected { get; set; }
    }

    /// <summary>One pitch of a bolt pattern.</summary>
    public class BoltPitchViewModel : COPViewModelBase
    {
        public BoltPitchViewModel(IEditControlSelectable parent, BoltPitch pitch)
        {
            Parent = parent;
            Pitch = pitch;
        }

        public IEditControlSelectable Parent { get; }

        public BoltPitch Pitch { get; }
    }

    /// <summary>An observable list whose changes go through the undo/redo stack.</summary>
    public class UndoableCollection<T> : ObservableCollection<T>
    {
        public ICommand<T> AddCommand => new ListChangeCommand<T>(this, ListChangeCommand<T>.EKind.Add);

        public ICommand<T> RemoveCommand => new ListChangeCommand<T>(this, ListChangeCommand<T>.EKind.Remove);

        public IInsertCommand<T> InsertCommand => InsertListItemCommand<T>.Create(this);

        /// <summary>Clears the list (the list given to Do is not used); Undo puts the items back.</summary>
        public ICommand<IList<T>> ClearCommand => new ClearListCommand(this);

        private class ClearListCommand : ICommand<IList<T>>
        {
            private readonly IList<T> _list;
            private List<T> _before;

            public ClearListCommand(IList<T> list)
            {
                _list = list;
            }

            public void Do(IList<T> unused)
            {
                _before = new List<T>(_list);
                _list.Clear();
            }

            public void Undo() => _before.ForEach(_list.Add);

            public void Redo() => _list.Clear();
        }
    }
}
