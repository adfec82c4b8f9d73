using System;

namespace RALDATIA.ViewModelBase
{
    /// <summary>
    /// A UI service kept by the ServiceProvider; it is found by the interface it names.
    /// </summary>
    public interface IService
    {
        /// <summary>
        /// Gets the service interface under which ServiceProvider.GetService finds this service.
        /// </summary>
        Type InterfaceType { get; }
    }
}
