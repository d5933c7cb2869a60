using System.Windows;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a column stacked series, where the data is stacked vertically and bar or column graphs are presented.
	/// </summary>
	public abstract class VerticalStackedSeriesBase : StackedSeriesBase
	{
		internal const string XAxisPropertyName = "XAxis";
		internal const string YAxisPropertyName = "YAxis";

		/// <summary>
		/// Identifies the <see cref="XAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register("XAxis",
			typeof(NumericXAxis),
			typeof(VerticalStackedSeriesBase),
			new PropertyMetadata(null, (sender, e) =>
			{
				((VerticalStackedSeriesBase)sender).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Identifies the <see cref="YAxis"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register("YAxis",
			typeof(CategoryYAxis),
			typeof(VerticalStackedSeriesBase),
			new PropertyMetadata(null, (sender, e) =>
			{
				((VerticalStackedSeriesBase)sender).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue);
			}));

		/// <summary>
		/// Gets or sets the XAxis.
		/// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.JsonAPITreatAsRefAttribute]
        [System.Runtime.CompilerServices.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public NumericXAxis XAxis
		{
			get { return (NumericXAxis)GetValue(XAxisProperty); }
			set { SetValue(XAxisProperty, value); }
		}
		/// <summary>
		/// Gets or sets the YAxis.
		/// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.JsonAPITreatAsRefAttribute]
        [System.Runtime.CompilerServices.TSWidgetNameBindingAttribute("bindAxes:axes:Ig*AxisComponent")]
		public CategoryYAxis YAxis
		{
			get { return (CategoryYAxis)GetValue(YAxisProperty); }
			set { SetValue(YAxisProperty, value); }
		}

		/// <summary>
		/// Gets the category axis for this series.
		/// </summary>
		protected internal override CategoryAxisBase GetCategoryAxis()
		{
			// In the vertical layout the categories run along Y.
			return this.YAxis;
		}

		/// <summary>
		/// Gets the value axis for this series.
		/// </summary>
		protected internal override NumericAxisBase GetValueAxis()
		{
			// In the vertical layout the values run along X.
			return this.XAxis;
		}

		/// <summary>
		/// Gets the bounds offset value in pixel units for this series.
		/// </summary>
		/// <returns>The bounds offset.</returns>
		public override double GetOffsetValue()
		{
			// Offset and width both read YAxis, so both throw if the category axis is not set.
			return FramePreparer.GetOffset(this.YAxis, this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
		}

		/// <summary>
		/// Gets the bounds width in pixel units for this series.
		/// </summary>
		/// <returns>The bounds width.</returns>
		public override double GetCategoryWidth()
		{
			return this.YAxis.GetCategorySize(this.View.WindowRect, this.View.Viewport, GetEffectiveViewport(this.View));
		}

		/// <summary>
		/// Gets a value indicating whether this series is vertical.
		/// </summary>
		/// <returns>True if this series is vertical; false if it is horizontal.</returns>
		public override bool IsVertical
		{
			get
			{
				return true;
			}
		}

		internal override Axis GetXAxis()
		{
			return this.XAxis;
		}

		internal override Axis GetYAxis()
		{
			return this.YAxis;
		}

		internal override bool UpdateNumericAxisRange()
		{
			// Returns false when no numeric X axis is set, so no range refresh is reported.
			return this.XAxis != null && this.XAxis.UpdateRange();
		}

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == XAxisPropertyName)
			{
				// Skips the work when the same axis instance is set again.
				if (oldValue != newValue)
				{
					// The old axis is dropped before the new one is added. Both calls receive null
					// when that side is empty.
					this.DeregisterForAxis(oldValue as Axis);
					this.RegisterForAxis(newValue as Axis);
					// Buckets are rebuilt before rendering so the drawing uses the new axis.
					this.CategoryView.BucketCalculator.CalculateBuckets(Resolution);
					this.UpdateNumericAxisRange();
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
				}
			}
			else if (propertyName == YAxisPropertyName)
			{
				if (oldValue != newValue)
				{
					// The old axis is dropped before the new one is added. Both calls receive null
					// when that side is empty.
					this.DeregisterForAxis(oldValue as Axis);
					this.RegisterForAxis(newValue as Axis);
					// Buckets are rebuilt before rendering so the drawing uses the new axis.
					this.CategoryView.BucketCalculator.CalculateBuckets(Resolution);
					// UpdateNumericAxisRange works on XAxis, the numeric axis in this layout, and
					// not on the YAxis that just changed.
					this.UpdateNumericAxisRange();
					this.RenderSeries(false);
					this.NotifyThumbnailAppearanceChanged();
				}
			}
		}

		internal override string DefaultTooltipTemplateName { get { return this._defaultTooltipTemplateName; } }
		private string _defaultTooltipTemplateName = "VerticalAnchoredCategorySeriesTooltipTemplate";

		/// <summary>
		/// Determines if the specified object can be used as the Y-Axis for this series.
		/// </summary>
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.WFSuppressWidgetMemberAttribute]
		public bool CanUseAsYAxis(object axis)
		{
			// Only a CategoryYAxis qualifies. Unlike the horizontal X axis, DateTime axes are not
			// accepted here.
			if (axis is CategoryYAxis)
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
			if (axis is NumericXAxis)
			{
				return true;
			}
			return false;
		}
	}
}
