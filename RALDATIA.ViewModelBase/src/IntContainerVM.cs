/*
 * Wraps an integer data container for the view, reusing the generic base and adding minimum and
 * maximum bounds read from that container.
 */
using System.Windows;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using RALDATIA.ModelBase;

namespace RALDATIA.ViewModelBase {
  public class IntContainerVM : DataContainerVM<int>, INumberContainerVM<int> {
    internal IntContainerVM(IUndoRedoViewModel vm, IntContainer dataCont, string propertyName) : base(vm, dataCont, propertyName) { }

    /// <summary>
    /// The cast assumes the base holds an IntContainer, which the constructor always passes in.
    /// </summary>
    private IntContainer IntCont => (IntContainer)base._dataContainer;

    // :::::::::: INumberContainerVM<int> Members
    public int MinValue => IntCont.MinValue;
    public int MaxValue => IntCont.MaxValue;
  }

}
