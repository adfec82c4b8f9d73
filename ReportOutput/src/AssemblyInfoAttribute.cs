/*
 * Declares an attribute whose string constructor argument is not stored.
 */
using System;

namespace ReportOutput
{
    internal class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(String str)
        {
        }
    }
}
