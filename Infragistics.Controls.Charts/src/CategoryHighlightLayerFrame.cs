/*
 * Holds one animation frame of category highlight rectangles in a dictionary keyed by long.
 * Interpolate blends two such frames into this one through a DictInterpolator. The lambdas passed
 * to it supply the per-rectangle blend, each rectangle's TimeStamp as its key, a predicate
 * accepting every rectangle, and a factory for blank rectangles. InterpolateRect treats NaN
 * numbers and null brushes as missing values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategoryHighlightFrameRect
	{
		/// <summary>
		/// Numeric fields start as NaN to mean unset, which InterpolateRect treats as a missing
		/// value rather than a coordinate.
		/// </summary>
		public CategoryHighlightFrameRect()
		{
			this.TimeStamp = 0;
			this.Top = double.NaN;
			this.Left = double.NaN;
			this.Right = double.NaN;
			this.Left = double.NaN;
			this.Bottom = double.NaN;
			this.StrokeThickness = double.NaN;
		}

		public long TimeStamp { get; set; }

		public double Top { get; set; }

		public double Left { get; set; }

		public double Right { get; set; }

		public double Bottom { get; set; }

		public Brush Brush { get; set; }

		public Brush Outline { get; set; }

		public double StrokeThickness { get; set; }

	}


	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategoryHighlightLayerFrame : Frame
	{
		#region Private / Internal

		/// <summary>
		/// Built once in the constructor and reused for every Interpolate call on this frame.
		/// </summary>
		DictInterpolator<long, CategoryHighlightFrameRect, CategoryHighlightLayerFrame> _interpolator;

		#endregion

		#region Constructors

		/// <summary>
		/// Instantiates a new instance of <see cref="CategoryHighlightLayerFrame"/>
		/// </summary>
		public CategoryHighlightLayerFrame()
		{
			this.Rects = new Dictionary<long, CategoryHighlightFrameRect>();
			_interpolator = new DictInterpolator<long, CategoryHighlightFrameRect, CategoryHighlightLayerFrame>(
				InterpolateRect,
				r => r.TimeStamp,
				r => true,
				() =>
				{
					var item = new CategoryHighlightFrameRect();
					return item;
				});
		}

		#endregion

		#region Public Interface

		#region Properties
		
		#region Public

		/// <summary>
		/// Destination for Interpolate and source when this frame is the min or max of another
		/// blend.
		/// </summary>
		public Dictionary<long, CategoryHighlightFrameRect> Rects { get; set; }

		#endregion // Public

		#region Internal

		#endregion // Internal

		#region Private

		#endregion // Private

		#endregion Properties

		#endregion // Public Interface

		#region Methods

		#region Public

		#endregion // Public

		#region Internal

		#endregion // Internal

		#region Protected

		#region InterpolateRect

		/// <summary>
		/// Blends one rectangle. TimeStamp comes from max, then min, then 0. Each number and brush
		/// follows one rule: if the min side is absent or unset, take max's value; if only max is
		/// absent or unset, the result is unset; otherwise blend by p.
		/// </summary>
		protected void InterpolateRect(CategoryHighlightFrameRect interpolated, float p, CategoryHighlightFrameRect min, CategoryHighlightFrameRect max, CategoryHighlightLayerFrame minFrame, CategoryHighlightLayerFrame maxFrame)
		{
			if (max != null)
			{
				interpolated.TimeStamp = max.TimeStamp;
			}
			else if (min != null)
			{
				interpolated.TimeStamp = min.TimeStamp;
			}
			else
			{
				interpolated.TimeStamp = 0;
			}

			// The first branch jumps straight to the target, for example when a rectangle first
			// appears. Otherwise, with min.Top 10, max.Top 30 and p 0.25, the result is 10 + 0.25
			// × 20 = 15.
			if (min == null || double.IsNaN(min.Top))
			{
				interpolated.Top = max != null ? max.Top : double.NaN;
			}
			else if (max == null || double.IsNaN(max.Top))
			{
				// A missing target clears the value instead of holding the min value.
				interpolated.Top = double.NaN;
			}
			else
			{
				interpolated.Top = min.Top + p * (max.Top - min.Top);
			}

			if (min == null || double.IsNaN(min.Left))
			{
				interpolated.Left = max != null ? max.Left : double.NaN;
			}
			else if (max == null || double.IsNaN(max.Left))
			{
				interpolated.Left = double.NaN;
			}
			else
			{
				interpolated.Left = min.Left + p * (max.Left - min.Left);
			}

			if (min == null || double.IsNaN(min.Right))
			{
				interpolated.Right = max != null ? max.Right : double.NaN;
			}
			else if (max == null || double.IsNaN(max.Right))
			{
				interpolated.Right = double.NaN;
			}
			else
			{
				interpolated.Right = min.Right + p * (max.Right - min.Right);
			}

			if (min == null || double.IsNaN(min.Bottom))
			{
				interpolated.Bottom = max != null ? max.Bottom : double.NaN;
			}
			else if (max == null || double.IsNaN(max.Bottom))
			{
				interpolated.Bottom = double.NaN;
			}
			else
			{
				interpolated.Bottom = min.Bottom + p * (max.Bottom - min.Bottom);
			}
			// StrokeThickness uses the same NaN rules as the edges.
			if (min == null || double.IsNaN(min.StrokeThickness))
			{
				interpolated.StrokeThickness = max != null ? max.StrokeThickness : double.NaN;
			}
			else if (max == null || double.IsNaN(max.StrokeThickness))
			{
				interpolated.StrokeThickness = double.NaN;
			}
			else
			{
				interpolated.StrokeThickness = min.StrokeThickness + p * (max.StrokeThickness - min.StrokeThickness);
			}

			// Brushes use the same rule, with null as missing and BrushUtil blending the two at p.
			if (min == null || min.Brush == null)
			{
				interpolated.Brush = max != null ? max.Brush : null;
			}
			else if (max == null || max.Brush == null)
			{
				interpolated.Brush = null;
			}
			else
			{
				interpolated.Brush = BrushUtil.GetInterpolation(min.Brush, p, max.Brush);
			}

			if (min == null || min.Outline == null)
			{
				interpolated.Outline = max != null ? max.Outline : null;
			}
			else if (max == null || max.Outline == null)
			{
				interpolated.Outline = null;
			}
			else
			{
				interpolated.Outline = BrushUtil.GetInterpolation(min.Outline, p, max.Outline);
			}


		}

		#endregion // InterpolateRect

		#endregion // Protected

		#region Private

		#endregion // Private

		#region Overrides

		#region Interpolate

		/// <summary>
		/// Both frames must be CategoryHighlightLayerFrame instances or the casts throw. The result
		/// is written into this frame's Rects.
		/// </summary>
		public override void Interpolate(float p, Frame min, Frame max)
		{
			var categoryHighlightMin = (CategoryHighlightLayerFrame)min;
			var categoryHighlightMax = (CategoryHighlightLayerFrame)max;

			_interpolator.Interpolate(this.Rects, p, categoryHighlightMin.Rects, categoryHighlightMax.Rects, categoryHighlightMin, categoryHighlightMax);

		}

		#endregion // Interpolate

		#endregion Overrides

		#endregion Methods

	}
}
