using System;

namespace COP.ViewModel
{
    /// <summary>A failure of the program's own logic, raised with its message.</summary>
    public class ProgramException : Exception
    {
        public ProgramException(string message) : base(message) { }
    }
}
