namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This is a data object that binds the chart control with data items, named “Series”. The type returns the same properties as the
	/// StackedFragmentSeries type and can be further customized through the inheriting FastItemsSource type..
	/// </summary>
    [System.Runtime.CompilerServices.WidgetCreatableNonLeafAttribute]
	public class StackedLineSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedLineSeries"/> class.
		/// </summary>
		public StackedLineSeries()
		{
			// Without this, WPF would use the default style of the base class.
			this.DefaultStyleKey = typeof(StackedLineSeries);
		}
		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
        [System.Runtime.CompilerServices.JAVASuppressWidgetMemberAttribute]
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			// Renders once the template parts exist. The false argument is passed the same way as
			// in the axis-change handlers.
			this.RenderSeries(false);
		}
		/// <summary>
		/// Gets the range for the specified axis given an array of items.
		/// Used to fit the axis to the data.
		/// </summary>
		protected internal override AxisRange GetRange(Axis axis)
		{
			// With no items source there is no data to fit, so neither axis gets a range.
			if (this.ItemsSource == null)
			{
				return null;
			}
			//XValue window
			if (axis == this.XAxis)
			{
				// Categories are indexed from 0, so five items give the range 0 to 4. An empty
				// source gives 0 to -1.
				return new AxisRange(0, this.FastItemsSource.Count - 1);
			}
				//YValue window
			else if (axis == this.YAxis)
			{
				// Stacking must run first, because Minimum and Maximum come from the stacked
				// totals and not from any single fragment.
				this.PrepareData();
				return new AxisRange(this.Minimum, this.Maximum);
			}
			// Any other axis is not fitted by this series.
			return null;
		}
		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			// Lines are drawn on category points, not in bands between them.
			return CategoryMode.Mode0;
		}
	}
}
