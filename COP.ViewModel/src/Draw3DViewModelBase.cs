/*
 * Abstract base view model giving derived 3D views an entity list obtained from a singleton holder
 * when each instance is built.
 */
using DevExpress.Mvvm.DataAnnotations;

namespace COP.ViewModel 
{
  /// <summary>
  /// ViewModel para a viewport 3D
  /// </summary>
  [POCOViewModel]
  public abstract class Draw3DViewModelBase : COPViewModelBase
  {
    /// <summary>
    /// Read once per instance during construction; EntityList only returns this stored reference.
    /// </summary>
    private readonly MyEntityList _entityList = Singletons.SingletonHolder98.GetMyEntityList();

    protected Draw3DViewModelBase()
    {
    }

    public virtual MyEntityList EntityList
    {
      get { return _entityList; }
    }
  }
}
