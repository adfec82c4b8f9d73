// Stand-in for devDept Eyeshot's viewport control (devDept.Eyeshot.Control): maps the
// schemas.devdept.com XAML namespace onto the stand-in's CLR namespace.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devdept.com/winfx/2008/xaml/control", "devDept.Eyeshot")]
