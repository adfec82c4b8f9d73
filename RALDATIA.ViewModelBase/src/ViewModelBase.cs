/*
 * Provides a shared base for DevExpress POCO view models. Each instance records a sequence number
 * and the dispatcher current at construction, while services, debug settings and user rights come
 * from static members. Model data containers are wrapped into view-model containers through
 * WrapDataContainer, which caches one wrapper per calling property name so repeated getter calls
 * return the same object. Property change notifications are forwarded to the POCO infrastructure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;

using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.Native;
using DevExpress.Mvvm.POCO;
using RALDATIA.ModelBase;


namespace RALDATIA.ViewModelBase {
  [POCOViewModel()]
  public abstract class ViewModelBase {
    #region Instance and Class Members
    protected readonly int _instanceCounter; // NOT Static !!!
    private static int _globalInstanceCounter;
    private readonly Dispatcher _dispatcher;

    /// <summary>
    ///  Contains pairs of Key-Value. The Key is the name of the Callee Member (Property Name).
    ///  The Value is one of the DataContainerVM implementations.
    /// </summary>
    private Dictionary<string, IDataContainerVM> _dictWrappedContainers = new Dictionary<string, IDataContainerVM>();
    #endregion Instance and Class Members


    #region 1st Public Section
    #region Enums and Delegates
    #endregion Enums and Delegates

    #region Constructor and Destructor
    protected ViewModelBase() {
      // Each new instance takes the next global count, so the first instance gets 1 and the third
      // gets 3.
      this._instanceCounter = _globalInstanceCounter += 1;
      // Falls back to the current thread's dispatcher when no WPF Application exists.
      this._dispatcher = Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher;
    }
    #endregion Constructor and Destructor

    #region Services
    /// <summary>
    /// The service is looked up on every access rather than cached.
    /// </summary>
    protected static IMessageBoxService MessageBoxService { get { return ServiceProvider.GetService<IMessageBoxService>(); } }
    protected static IGeneralUIService GeneralUIService { get { return ServiceProvider.GetService<IGeneralUIService>(); } }
    #endregion Services
    protected Dispatcher Dispatcher => this._dispatcher;

    #region Debug Tools
    public static bool IsDEBUG => SettingsLogic.IsDEBUG;

    public static Brush DebugBackground => SettingsLogic.DebugBackground;
    #endregion Debug Tools

    #region Access right Members
    public enum EUserType { Standard = 0, Developer }
    // !!! Do NOT rename Property 'IsADMIN'. DataContext-Binding to 'IsAdmin' does NOT work !!!
    public static bool IsADMIN { get; set; } = false;
    public static bool IsDEVELOPER => UserType == EUserType.Developer;
    public static EUserType UserType => SettingsLogic.UserType;
    #endregion Access right Members
    #endregion 1st Public Section

    #region Further Public Members
    /// <summary>
    /// For example, the third instance created of a type named FooVM yields "FooVM#3".
    /// </summary>
    public override string ToString() {
      return $"{this.GetType().Name}#{_instanceCounter}";
    }

    /// <summary>
    /// The cast only succeeds when the instance was created as a DevExpress POCO view model, whose
    /// generated type implements IPOCOViewModel; otherwise it throws InvalidCastException.
    /// </summary>
    public void RaisePropertyChanged(string propertyName) { ((IPOCOViewModel)this).RaisePropertyChanged(propertyName); }
    #endregion Further Public Members


    #region Overridable Methods

    protected virtual void OnPropertyChanged(string propertyName) { }

    #endregion Overridable Methods


    [DebuggerHidden]
    protected IDataContainerVM<T> WrapDataContainer<T>(IUndoRedoViewModel vm, DataContainer<T> dataCont, [CallerMemberName] string callerMemberName = null) {
      // Only the first call for a given property name builds the wrapper; later calls return the
      // cached one and ignore the vm and dataCont arguments. The cast throws if that name was
      // first wrapped with another type.
      if (!this._dictWrappedContainers.TryGetValue(callerMemberName, out var result))
        this._dictWrappedContainers.Add(callerMemberName, result = new DataContainerVM<T>(vm, dataCont, callerMemberName));
      return (IDataContainerVM<T>)result;
    }

    [DebuggerHidden]
    protected INumberContainerVM<double> WrapDataContainer(IUndoRedoViewModel vm, DoubleContainer dataCont, double factor = 1, [CallerMemberName] string callerMemberName = null) {
      // The factor is applied only when the wrapper is first created for this property name.
      if (!this._dictWrappedContainers.TryGetValue(callerMemberName, out var result))
        this._dictWrappedContainers.Add(callerMemberName, result = new DoubleContainerVM(vm, dataCont, callerMemberName, factor));
      return (INumberContainerVM<double>)result;
    }


    #region Hiding Helper
    /// <summary>
    /// Because of the Conditional attribute, calls are compiled only in DEBUG builds and vanish
    /// otherwise.
    /// </summary>
    [Conditional("DEBUG")]
    private void ValidatePropertyVisibility(DataContainer dataCont, string propertyName) {
      if (propertyName == "MyProperty") throw new Exception("Property \'MyProperty\' may NOT be used in Constructor of ViewModel. \'MyTextboxVM\' is exposed instead.");
    }
    #endregion Hiding Helper

  }
}
