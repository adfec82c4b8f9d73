using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Projekte, die CLS-konform sein müssen, müssen mit einem CLSCompliant-Attribut gekennzeichnet werden.
// Wenn dieses Attribut nicht vorhanden ist, gilt für das Projekt der des Attribut
// des umschließenden Assemblys oder die Voreinstellung.
[assembly: CLSCompliant(true)]
// Die Sichtbarkeit der Typen in dieser Assembly für COM
#if LibDevelopment
[assembly: ComVisible(true)]
#else
[assembly: ComVisible(false)]
#endif
namespace App.Bootstrap
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
