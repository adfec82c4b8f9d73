/*
 * Wraps model data containers as view-model properties that notify bindings and send edits through
 * an undo/redo stack. The constructor subscribes to the container's Value change notifications.
 * Each notification re-raises PropertyChanged for Value and tells the owning view model which
 * property now has unsaved data. Setting Value issues a change command only when the new value
 * differs, so repeated assignments add nothing to the undo history. DoubleContainerVM multiplies
 * stored values by a factor for display and divides input by it on the way back.
 */
using RALDATIA.ModelBase;
using System;
using System.ComponentModel;
using System.Windows;

namespace RALDATIA.ViewModelBase
{
    public interface IDataContainerVM<T> : IDataContainerVM
    {
        new T Value { get; set; }

        T DefaultValue { get; }
    }

    public interface IDataContainerVM : INotifyPropertyChanged
    {
        string PropertyName { get; }

        DataContainer DataContainer { get; }

        bool IsDefaultValue { get; }
    }

    public class DataContainerVM<T> : IDataContainerVM<T>, IWeakEventListener
    {
        protected readonly IUndoRedoViewModel _vm;
        protected readonly DataContainer<T> _dataContainer;
        protected readonly string _name;

        public DataContainerVM(IUndoRedoViewModel vm, DataContainer<T> dataCont, string name)
        {
            _vm = vm;
            _dataContainer = dataCont;
            _name = name;

            // The weak event manager holds no strong reference to this wrapper, so the container's
            // event does not keep it alive.
            PropertyChangedEventManager.AddListener(_dataContainer, this, nameof(DataContainer<T>.Value));
        }

        public string PropertyName => _name;

        public DataContainer DataContainer => _dataContainer;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool ReceiveWeakEvent(Type managerType, object sender, EventArgs e)
        {
            // Events from any other manager are reported as unhandled by returning false.
            if(managerType == typeof(PropertyChangedEventManager))
            {
                OnPropertyChanged(nameof(DataContainer<T>.Value));
                _vm.HasUnsavedData(_name);
                return true;
            }

            return false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Value
        {
            get { return _dataContainer.Value; }
            set
            {
                // The null check comes first so Equals is never called on null; null to null, or
                // an equal value, leaves the container and the undo stack untouched.
                if(Value == null && value != null || Value != null && Value.Equals(value) is false)
                    ChangeDataContainerValue(_dataContainer, value);
            }
        }

        public T DefaultValue => _dataContainer.DefaultValue;

        public bool IsDefaultValue => _dataContainer.IsDefault;

        private void ChangeDataContainerValue(DataContainer<T> cont, T val)
        {
            _vm.UndoRedoStack.Do(ChangeDataCommand<T>.Create(cont), val, _name);
            _vm.UndoRedoStack.RemoveFirstDuplicateIfAny();
        }

        public static implicit operator T(DataContainerVM<T> dataContainerVM) => dataContainerVM.Value;
    }

    #region DoubleContainerVM

    public class DoubleContainerVM : DataContainerVM<double>, INumberContainerVM<double>
    {
        internal DoubleContainerVM(IUndoRedoViewModel vm, DoubleContainer dataCont, string name, double converter = 1) : base(vm, dataCont, name)
        {
            // FromGUI divides by the factor, so zero is rejected at construction.
            if(converter == 0)  
                throw new Exception("Division by zero");

            _converter = converter;
        }

        private readonly double _converter;

        private DoubleContainer DoubleCont => (DoubleContainer)_dataContainer;

        public new double Value
        {
            // With a factor of 1000, a stored 0.5 is shown as 500, and setting 250 stores 0.25.
            get => ToGUI(base.Value);
            set => base.Value = FromGUI(value);
        }

        public double MinValue
        {
            // A negative factor reverses the order: with a factor of -1 and a stored range of 0 to
            // 10, the displayed range is -10 to 0, so the displayed minimum comes from the stored
            // maximum.
            get => _converter > 0 ? ToGUI(DoubleCont.MinValue) : ToGUI(DoubleCont.MaxValue);
        }

        public double MaxValue
        {
            get => _converter > 0 ? ToGUI(DoubleCont.MaxValue) : ToGUI(DoubleCont.MinValue);
        }

        private double ToGUI(double val) => val * _converter;
        private double FromGUI(double val) => val / _converter;
    }
    #endregion

}
