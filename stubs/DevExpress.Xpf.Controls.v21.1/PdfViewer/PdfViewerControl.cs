// Stand-in for DevExpress WPF PdfViewerControl, a renderer: it holds the document source and shows
// what it is (a path, a URI or a stream's type), not the document's pages.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.PdfViewer
{
    public class PdfViewerControl : ContentControl
    {
        public static readonly DependencyProperty DocumentSourceProperty =
            DependencyProperty.Register("DocumentSource", typeof(object), typeof(PdfViewerControl),
                new PropertyMetadata(null, (d, e) => ((PdfViewerControl)d).Content = e.NewValue?.ToString()));

        public object DocumentSource
        {
            get => GetValue(DocumentSourceProperty);
            set => SetValue(DocumentSourceProperty, value);
        }
    }
}
