using System;

namespace Bootstrap
{
    class AssemblyInfoAttribute : Attribute
    {
        /// <summary>
        /// The string argument is accepted and discarded, so the attribute carries no data.
        /// </summary>
        public AssemblyInfoAttribute(string str){} //this doesnt implement anyting
    }
}
