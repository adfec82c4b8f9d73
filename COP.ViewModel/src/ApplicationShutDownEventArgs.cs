using System;
using System.Diagnostics;

namespace COP.ViewModel
{
    public class ApplicationShutDownEventArgs : EventArgs
    {
        private Process _process;
        private string _processName;

        /// <summary>
        /// Values are set only here and no null check is made. The name is kept separately because
        /// Process.ProcessName throws once the process has exited.
        /// </summary>
        public ApplicationShutDownEventArgs(Process process, string processName)
        {
            Process = process;
            ProcessName = processName;
        }

        public Process Process { get => _process; private set => _process = value; }
        public string ProcessName { get => _processName; private set => _processName = value; }

        /// <summary>The notice that shuts the program down, when one came with it: what it says and who sent it.</summary>
        public ShutDownNotice EventArgs { get; set; }

        public string Message => EventArgs?.Data.Message;
    }

    public class ShutDownNotice
    {
        public ShutDownNotice(string message, string from)
        {
            Data = (message, from);
        }

        public (string Message, string From) Data { get; }
    }
}
