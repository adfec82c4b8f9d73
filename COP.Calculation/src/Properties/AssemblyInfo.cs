// The frame joints' constructor and their section helpers are internal; the tests reach them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("COP.Tests")]
