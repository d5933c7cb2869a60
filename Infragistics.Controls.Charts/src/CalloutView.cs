/*
 * Draws one callout as a Grid holding a leader line and a bordered text block. Setting Content or
 * TargetPoint measures the text, adds the border padding to get the box size, and passes it with
 * the target point to CalloutViewHelper.UpdateLeader, which updates the line and returns the
 * margin that places the border. GetSize gives the same padded size without changing the leader.
 * SetContext shares one DataContext among border, text and label, and Export copies the border's
 * size and brushes into a rectangle for the layer's data manager.
 */
using Infragistics.Controls.Charts.Util;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Charts
{
	internal class CalloutView : Grid
	{
		Point _targetPoint = new Point(0, 0);

		/// <summary>
		/// NaN until PositionUpdated first records a canvas position.
		/// </summary>
		double _x = double.NaN;
		double _y = double.NaN;

		private TextBlock _text;
		private Border _border;
		private Line _line;

		private DataContext _context;

		public Point TargetPoint
		{
			get
			{
				return _targetPoint;
			}
			set
			{
				// Nothing is recomputed for an equal point; the size uses the text's last
				// measurement rather than measuring again, so it is only current after Content has
				// measured the text.
				if (!(_targetPoint.Equals(value)))
				{

					double newHeight = _text.DesiredSize.Height + _border.Padding.Top + _border.Padding.Bottom;
					double newWidth = _text.DesiredSize.Width + _border.Padding.Left + _border.Padding.Right;

					// Assigned before UpdateLeader runs because that call reads TargetPoint.
					_targetPoint = value;
					
					Thickness newMargin = CalloutViewHelper.UpdateLeader(TargetPoint, newWidth, newHeight, _line);
					_border.Margin = newMargin;
				}
			}
		}

		/// <summary>
		/// Gets or sets the callout text color.
		/// </summary>
		public Brush CalloutTextColor
		{
			get
			{
				return (Brush)_text.GetValue(TextBlock.ForegroundProperty);
			}
			set
			{
				_text.SetValue(TextBlock.ForegroundProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the callout outline.
		/// </summary>
		public Brush CalloutOutline
		{
			get
			{
				return _border.BorderBrush;
			}
			set
			{
				_border.BorderBrush = value;
			}
		}

		/// <summary>
		/// Gets or sets the callout leader brush.
		/// </summary>
		public Brush CalloutLeaderBrush
		{
			get
			{
				return _line.Stroke;
			}
			set
			{
				_line.Stroke = value;
			}
		}

		/// <summary>
		/// Gets or sets the callout background.
		/// </summary>
		public Brush CalloutBackground
		{
			get
			{
				return _border.Background;
			}
			set
			{
				_border.Background = value;
			}
		}

		/// <summary>
		/// Gets or sets the call out stroke thickness.
		/// </summary>
		public double CalloutStrokeThickness
		{
			get
			{
				// The setter always applies one uniform value, so the top side stands for all
				// four.
				return _border.BorderThickness.Top;
			}
			set
			{
				_border.BorderThickness = new Thickness(value);
			}
		}

		/// <summary>
		/// Gets or sets the call out padding.
		/// </summary>
		public Thickness CalloutPadding
		{
			get
			{
				return _border.Padding;
			}

			set
			{
				_border.Padding = value;
			}
		}

		public CalloutView()
		{
			// The line is added before the border, so the Grid draws the box over the line.
			_line = new Line() { IsHitTestVisible = false };
			_line.Stroke = new SolidColorBrush(Colors.Black);
			_line.StrokeThickness = 2;
			this.Children.Add(_line);
			var text = new TextBlock();
			var border = new Border();
			border.Child = text;
			this.Children.Add(border);

			_text = text;
			_text.IsHitTestVisible = false;
			_text.HorizontalAlignment = HorizontalAlignment.Left;
			_text.VerticalAlignment = VerticalAlignment.Top;
			_border = border;
			// Top-left alignment makes the margin returned by UpdateLeader act as an offset from
			// the Grid's corner.
			_border.HorizontalAlignment = HorizontalAlignment.Left;
			_border.VerticalAlignment = VerticalAlignment.Top;
			
		}

		/// <summary>
		/// Gets or sets the content.
		/// </summary>

		public object Content
		{
			get
			{
				return _text.Text;
			}
			set
			{
				// Null becomes an empty string, and an unchanged string skips the costly
				// remeasure.
				string val = value != null ? value.ToString() : "";
				if (!object.Equals(_text.Text, val))
				{
					_text.Text = val;
					_text.InvalidateMeasure();
					// An infinite size gives the text's natural single-run size, which becomes the
					// box size once padding is added.
					_text.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
					
					//update the leader according to the new callout location
					double newHeight = _text.DesiredSize.Height + _border.Padding.Top + _border.Padding.Bottom;
					double newWidth = _text.DesiredSize.Width + _border.Padding.Left + _border.Padding.Right;
					Thickness newMargin = CalloutViewHelper.UpdateLeader(TargetPoint, newWidth, newHeight, _line);
					_border.Margin = newMargin;
				}
			}
		}

		public Size GetSize()
		{
			var vis = Visibility;
			// A collapsed callout from the pool is switched to Visible while it is measured, and
			// its original visibility is put back afterward.
			if (vis == Visibility.Collapsed)
			{
				Visibility = Visibility.Visible;
			}
			_text.InvalidateMeasure();
			_text.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			Size sz = _text.DesiredSize;
			// Example: text measuring 40 by 12 with padding 5 on every side returns 50 by 22.
			Size ret = new Size(sz.Width + _border.Padding.Left + _border.Padding.Right, sz.Height + _border.Padding.Top + _border.Padding.Bottom);
			Visibility = vis;
			
			return ret;
		}

		public void SetContext(Series series, CalloutAnnotationWrapper wrapper, object context)
		{
			// The context object is made once and reused, so later calls only change Series and
			// Item on the same instance that the bindings already point at.
			if (_context == null)
			{
				_context = new DataContext();
				_border.DataContext = _context;
				_text.DataContext = _context;
			}
			_context.Series = series;
			_context.Item = context;
			// A wrapper without a Label is skipped; otherwise the label gets the same context.
			if (wrapper.Label != null)
			{
				wrapper.Label.Data = _context;
			}
		}

		public void PositionUpdated(double x, double y)
		{
			this._x = x;
			this._y = y;
		}

		#region EXPORT
		public void Export(CalloutLayer layer, FontInfo font, object svd)
		{
			Rectangle r = new Rectangle();
			// ActualWidth and ActualHeight are zero until the border has been laid out.
			r.Width = _border.ActualWidth;
			r.Height = _border.ActualHeight;
			r.Fill = _border.Background;
			r.Stroke = _border.BorderBrush;
			r.StrokeThickness = _border.BorderThickness.Top;

			layer.SeriesVisualDataManager.ExportCalloutData(
				Canvas.GetLeft(this),
				Canvas.GetTop(this),
				_border.Margin.Left,
				_border.Margin.Top,
				svd,
				r,
				_text,
				font,
				_line,
				"callout",
				new string[] { "Main", "Callout" });
		}
		#endregion
	}
}
