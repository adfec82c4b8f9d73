// Stand-in for SharpVectors' SvgViewbox (SharpVectors.Converters.Wpf), a renderer: a Viewbox that
// holds the address of its SVG drawing and draws nothing of it.
using System;
using System.Windows;
using System.Windows.Controls;

namespace SharpVectors.Converters
{
    public class SvgViewbox : Viewbox
    {
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(Uri), typeof(SvgViewbox), new PropertyMetadata(null));

        public Uri Source
        {
            get => (Uri)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }
    }
}
