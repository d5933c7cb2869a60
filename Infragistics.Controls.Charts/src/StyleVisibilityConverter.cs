/*
 * Maps a Style to a Visibility by checking whether the style has any visual effect. A null style,
 * a style with no setters, or one whose only setter is not a Setter or sets Template counts as
 * empty and yields WhenNull. Any other style yields Collapsed when WhenNull is Visible, and
 * Visible otherwise.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Converter used to auto-show/hide an element by checking actual style
	/// visual impact
	/// </summary>
	public class StyleVisibilityConverter : IValueConverter
	{
		public StyleVisibilityConverter()
		{
			this.WhenNull = System.Windows.Visibility.Collapsed;
		}
		public System.Windows.Visibility WhenNull { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A string parameter overwrites WhenNull on the converter itself, so the choice
			// carries over to later conversions that pass no parameter; only "visible", in any
			// letter case, selects Visible.
			if (parameter is string)
				this.WhenNull = ((string)parameter).ToLower() == "visible" ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
			Style style = value as Style;
			if (style == null)
				return this.WhenNull;
			if (style.Setters.Count == 0)
				return this.WhenNull;
			if (style.Setters.Count == 1)
			{
				Setter setter = style.Setters[0] as Setter;
				if (setter == null)
					return this.WhenNull;
				if (setter.Property.Name == "Template")
					return this.WhenNull;
			}
			if (this.WhenNull == System.Windows.Visibility.Visible)
				return System.Windows.Visibility.Collapsed;
			return System.Windows.Visibility.Visible;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
