/*
 * Provides an attached string Source property that sets an SvgViewbox's Source from a URI string;
 * on other elements the value is stored but has no effect.
 */
using System;
using System.Windows;
using SharpVectors.Converters;

namespace COP.View
{
	public class SvgViewboxAttachedProperties : DependencyObject
	{
		public SvgViewboxAttachedProperties()
		{
		}

		public static readonly DependencyProperty SourceProperty = DependencyProperty.RegisterAttached("Source", typeof(string), typeof(SvgViewboxAttachedProperties), new PropertyMetadata(null, OnSourceChanged));

		public static string GetSource(DependencyObject obj)
		{
			return (string)obj.GetValue(SourceProperty);
		}

		public static void SetSource(DependencyObject obj, string value)
		{
			obj.SetValue(SourceProperty, value);
		}

		private static void OnSourceChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			var svgViewbox = obj as SvgViewbox;
			if (svgViewbox != null)
			{
				string source = (string)e.NewValue;

				// Null or empty clears the image; any other string must be an absolute URI, since
				// the Uri string constructor throws otherwise.
				svgViewbox.Source = String.IsNullOrEmpty(source) ? null : new Uri(source);
			}
		}
	}
}
