using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using Infragistics.Windows.Controls;

namespace Infragistics.Windows.Helpers
{
	/// <summary>
	/// Font metrics that the glyph run path needs beyond the glyph typeface: the kerning of pairs of characters. The
	/// metrics of a typeface and size are shared by every text run that uses them and kept on the run's properties.
	/// </summary>
	internal static class TextMetricsProvider
	{
		private static readonly Dictionary<Tuple<Typeface, double>, MetricsInfo> _metrics = new Dictionary<Tuple<Typeface, double>, MetricsInfo>();

		/// <summary>
		/// The metrics of the run's typeface at the run's size.
		/// </summary>
		internal sealed class MetricsInfo
		{
			private readonly Typeface _typeface;
			private readonly double _emSize;
			private readonly Dictionary<char, double> _widths = new Dictionary<char, double>();
			private readonly Dictionary<int, double> _kerning = new Dictionary<int, double>();

			internal MetricsInfo(Typeface typeface, double emSize)
			{
				_typeface = typeface;
				_emSize = emSize;
			}

			/// <summary>
			/// The change in advance width of the first character when the second follows it: the width of the pair,
			/// as formatted with kerning, less the widths of the two characters alone (negative where the pair is
			/// drawn tighter).
			/// </summary>
			internal double GetKerningAdjustment(char first, char second)
			{
				int key = (first << 16) | second;
				double adjustment;
				lock (_kerning)
				{
					if (_kerning.TryGetValue(key, out adjustment))
						return adjustment;
				}

				adjustment = this.Measure(new string(new[] { first, second })) - this.GetWidth(first) - this.GetWidth(second);

				lock (_kerning)
					_kerning[key] = adjustment;

				return adjustment;
			}

			private double GetWidth(char c)
			{
				double width;
				lock (_widths)
				{
					if (_widths.TryGetValue(c, out width))
						return width;
				}

				width = this.Measure(c.ToString());

				lock (_widths)
					_widths[c] = width;

				return width;
			}

			private double Measure(string text)
			{
				FormattedText formatted = new FormattedText(text, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, _typeface, _emSize, Brushes.Black, 1.0);
				return formatted.WidthIncludingTrailingWhitespace;
			}
		}

		/// <summary>
		/// Returns the metrics of the run's typeface and size, taking them from the run's properties where they were
		/// kept before.
		/// </summary>
		internal static MetricsInfo GetMetricsInfo(TextRunProperties runProperties)
		{
			InternalTextRunProperties internalProperties = runProperties as InternalTextRunProperties;

			if (internalProperties != null && internalProperties.MetricsInfo != null)
				return internalProperties.MetricsInfo;

			Tuple<Typeface, double> key = Tuple.Create(runProperties.Typeface, runProperties.FontRenderingEmSize);
			MetricsInfo info;

			lock (_metrics)
			{
				if (!_metrics.TryGetValue(key, out info))
				{
					info = new MetricsInfo(runProperties.Typeface, runProperties.FontRenderingEmSize);
					_metrics.Add(key, info);
				}
			}

			if (internalProperties != null)
				internalProperties.MetricsInfo = info;

			return info;
		}

		/// <summary>
		/// The kerning adjustment of the pair in the run's font (see MetricsInfo.GetKerningAdjustment).
		/// </summary>
		internal static double GetKerningAdjustment(char first, TextRunProperties runProperties, char second)
		{
			return GetMetricsInfo(runProperties).GetKerningAdjustment(first, second);
		}
	}
}
