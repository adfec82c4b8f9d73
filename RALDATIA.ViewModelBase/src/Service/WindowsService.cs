using System;

namespace RALDATIA.ViewModelBase.Service
{
    /// <summary>
    /// Default window service that ServiceProvider registers at start.
    /// </summary>
    public sealed class WindowsService : IService
    {
        public Type InterfaceType => typeof(WindowsService);
    }

    /// <summary>
    /// Default file dialog service that ServiceProvider registers at start.
    /// </summary>
    public sealed class FileDialogService : IService
    {
        public Type InterfaceType => typeof(FileDialogService);
    }
}
