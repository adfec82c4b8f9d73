using System;
using COP.Model;

namespace COP.ViewModel
{
    /// <summary>
    /// Opens the new-connection dialog with the connection configuration it shows as chosen.
    /// </summary>
    public class NewConnectionEventArgs : EventArgs
    {
        public NewConnectionEventArgs(Connection selectedConnectionCfg)
        {
            SelectedConnectionCfg = selectedConnectionCfg;
        }

        public Connection SelectedConnectionCfg { get; }
    }
}
