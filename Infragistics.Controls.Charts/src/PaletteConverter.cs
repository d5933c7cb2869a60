/*
 * Turns a palette, given as a Collection<Color> or a BrushCollection, into one Brush for a
 * binding. From a BrushCollection only SolidColorBrush entries contribute their colors.
 * CreateBrush returns a transparent brush for no colors and a solid brush for one color. For more
 * colors it returns a linear gradient from StartPoint to EndPoint, or, with a "first" or "last"
 * parameter, a solid brush of that end color.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
	public class PaletteConverter: IValueConverter
	{
		
		public PaletteConverter()
		{
			// The default gradient runs horizontally from the left edge to the right edge in
			// relative coordinates.
			this.StartPoint = new Point(0, 0);
			this.EndPoint = new Point(1, 0);
		}
		public Point StartPoint { get; set; }
		public Point EndPoint { get; set; }
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			Collection<Color> c = value as Collection<Color>;
			if(c != null)
			{
				return CreateBrush(c, parameter);
			}

			BrushCollection brushes = value as BrushCollection;
			if(brushes != null)
			{
				c = new Collection<Color>();
				foreach(Brush b in brushes)
				{
					if(b is SolidColorBrush)
						c.Add((b as SolidColorBrush).Color);
				}
				return CreateBrush(c, parameter);
			}
			return new SolidColorBrush(Colors.Transparent);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		internal Brush CreateBrush(IList<Color> colors, object parameter = null)
		{
			if(colors.Count == 0)
				return new SolidColorBrush(Colors.Transparent);

			if(colors.Count == 1)
				return new SolidColorBrush(colors[0]);

			if (parameter == null)
			{
				LinearGradientBrush linearBrush = new LinearGradientBrush();
				linearBrush.EndPoint = this.EndPoint;
				linearBrush.StartPoint = this.StartPoint;
				double offset = 0.0;
				// Stops are spaced evenly from 0 to 1: with three colors range is 0.5, giving
				// offsets 0, 0.5 and 1.
				double range = 1.0 / (colors.Count - 1);
				foreach(Color c in colors)
				{
					GradientStop stop = new GradientStop() { Color = c, Offset = offset };
					linearBrush.GradientStops.Add(stop);
					offset += range;
				}
				return linearBrush;
			}

			// The parameter is matched case-insensitively, so "First" works too; any other value
			// throws.
			string p = parameter.ToString().ToLower();

			if (p == "first")
			{
				return new SolidColorBrush(colors[0]);
			}

			if (p == "last")
			{
				return new SolidColorBrush(colors[colors.Count - 1]);
			}

			throw new Exception("PaletteConverter does not support " + p + " convert parameter");
		}
	}
}
