/*
 * Defines a stacked series laid out with a category axis along X and a numeric axis along Y, and
 * wires those two axes into the base stacking machinery. Assigning XAxis or YAxis raises a
 * property change that PropertyUpdatedOverride handles by moving axis registration, recomputing
 * buckets and re-rendering. Offset and category width are measured against XAxis together with the
 * view's window rectangle and viewport.
 */
using System.Windows;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a stacked series in a horizontal orientation.
	/// </summary>
	public abstract class HorizontalStackedSeriesBase : StackedSeriesBase
	{
		/// <summary>
		/// These must equal the names passed to RaisePropertyChanged in the registrations below,
		/// because PropertyUpdatedOverride matches incoming change names against them.
		/// </summary>
		internal const string XAxisPropertyName = "XAxis";
		internal const string YAxisPropertyName = "YAxis";

		/// <summary>
		/// Identifies the <see cref="XAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register("XAxis",
		typeof(CategoryAxisBase),
		typeof(HorizontalStackedSeriesBase),
		new PropertyMetadata(null, (sender, e) =>
		{
			((HorizontalStackedSeriesBase)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Identifies the <see cref="YAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register("YAxis",
		typeof(NumericYAxis),
		typeof(HorizontalStackedSeriesBase),
		new PropertyMetadata(null, (sender, e) =>
		{
			((HorizontalStackedSeriesBase)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Gets or sets the XAxis.
		/// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.JsonAPITreatAsRefAttribute]
        [System.Runtime.CompilerServices.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public CategoryAxisBase XAxis
		{
			get { return (CategoryAxisBase)GetValue(XAxisProperty); }
			set { SetValue(XAxisProperty, value); }
		}
		/// <summary>
		/// Gets or sets the YAxis.
		/// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.JsonAPITreatAsRefAttribute]
        [System.Runtime.CompilerServices.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public NumericYAxis YAxis
		{
			get { return (NumericYAxis)GetValue(YAxisProperty); }
			set { SetValue(YAxisProperty, value); }
		}

		/// <summary>
		/// Gets the bounds offset for this series.
		/// </summary>
		public override double GetOffsetValue()
		{
			return FramePreparer.GetOffset(this.XAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
		}

		/// <summary>
		/// Gets the bounds width for this series.
		/// </summary>
		public override double GetCategoryWidth()
		{
			// XAxis is dereferenced directly, so this throws when no X axis is assigned.
			return this.XAxis.GetCategorySize(this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
		}

		internal override Axis GetXAxis()
		{
			return this.XAxis;
		}

		internal override Axis GetYAxis()
		{
			return this.YAxis;
		}

		public override Axis[] GetAxes()
		{
			// Always returns two entries in X, Y order; either entry is null when that axis is
			// unset.
			return new Axis[] { this.GetXAxis(), this.GetYAxis() };
		}

		internal override bool UpdateNumericAxisRange()
		{
			// Short-circuits to false when no Y axis is set; otherwise reports whatever
			// UpdateRange returns.
			return this.YAxis != null && this.YAxis.UpdateRange();
		}

		protected internal override void UpdateActualAreaFillOpacity()
		{
			XamDataChart c = this.SeriesViewer as XamDataChart;

			if (c != null)
			{
				// NaN means the opacity is unset, so the chart view's default is used. For
				// example, NaN yields DefaultAreaFillOpacity, while 0.5 stays 0.5. When the viewer
				// is not a XamDataChart, nothing is updated.
				this.ActualAreaFillOpacity = double.IsNaN(this.AreaFillOpacity) ? c.ChartView.DefaultAreaFillOpacity : this.AreaFillOpacity;
				// Fragments refresh only after ActualAreaFillOpacity is assigned, so they can pick
				// up the new value.
				foreach (StackedFragmentSeries series in this.ActualSeries)
				{
					series.UpdateAreaFillOpacity();
				}
			}
		}

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == XAxisPropertyName)
			{
				// This is a reference comparison, so reassigning the same axis does no work.
				if (oldValue != newValue)
				{
					// The old axis is deregistered before the new one is registered, and the "as"
					// cast turns a null or non-Axis value into null.
					this.DeregisterForAxis(oldValue as Axis);
					this.RegisterForAxis(newValue as Axis);
					// Buckets are rebuilt before rendering so the render uses the new axis
					// geometry.
					this.CategoryView.BucketCalculator.CalculateBuckets(Resolution);
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
				}
			}
			else if (propertyName == YAxisPropertyName)
			{
				if (oldValue != newValue)
				{
					this.DeregisterForAxis(oldValue as Axis);
					this.RegisterForAxis(newValue as Axis);
					this.CategoryView.BucketCalculator.CalculateBuckets(Resolution);
					// Only the Y branch refreshes the numeric range, since Y is this series' value
					// axis.
					this.UpdateNumericAxisRange();
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
				}
			}
		}

		internal override string DefaultTooltipTemplateName { get { return this._defaultTooltipTemplateName; } }
		private string _defaultTooltipTemplateName = "HorizontalAnchoredCategorySeriesTooltipTemplate";

		/// <summary>
		/// Determines if the specified object can be used as the Y-Axis for this series.
		/// </summary>
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsYAxis(object axis)
		{
			// A null or any non-NumericYAxis object returns false.
			if (axis is NumericYAxis)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the specified object can be used as the X-Axis for this series.
		/// </summary>
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsXAxis(object axis)
		{
			// Accepts a CategoryXAxis or any Axis flagged IsDateTime; null and every other object
			// return false.
			if (axis is CategoryXAxis || (axis is Axis && ((Axis)axis).IsDateTime))
			{
				return true;
			}
			return false;
		}
	}
}
