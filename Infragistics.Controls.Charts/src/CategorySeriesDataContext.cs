using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Category Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class CategorySeriesDataContext : DataContext
	{
		#region Properties
		#region XAxisLabel

		/// <summary>
		/// Identifies the XAxisLabel dependency property
		/// </summary>
		public static readonly DependencyProperty XAxisLabelProperty = DependencyProperty.Register("XAxisLabelProperty", typeof(object), typeof(CategorySeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as CategorySeriesDataContext).RaisePropertyChanged("XAxisLabel", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// Gets or sets the current x axis label
		/// </summary>
		public object XAxisLabel
		{
			get
			{
				// Returns null until a label is set; the label is passed through untyped, with no
				// coercion or validation.
				return GetValue(XAxisLabelProperty);
			}
			set
			{
				// WPF bindings and styles call SetValue directly and skip this wrapper, so any
				// extra logic placed here would not always run.
				SetValue(XAxisLabelProperty, value);
			}
		}

		#endregion //XAxisLabel
		#region YAxisLabel

		/// <summary>
		/// Identifies the YAxisLabel dependency property
		/// </summary>
		public static readonly DependencyProperty YAxisLabelProperty = DependencyProperty.Register("YAxisLabelProperty", typeof(object), typeof(CategorySeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as CategorySeriesDataContext).RaisePropertyChanged("YAxisLabel", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// Gets or sets the current y axis label
		/// </summary>
		public object YAxisLabel
		{
			get
			{
				// As with the x label, this is null until set and is not converted.
				return GetValue(YAxisLabelProperty);
			}
			set
			{
				// The change callback runs only when the effective value changes, so assigning the
				// same object again raises no notification.
				SetValue(YAxisLabelProperty, value);
			}
		}

		#endregion //YAxisLabel
		#endregion Properties
	}
}
