using System.Windows;
using System.ComponentModel;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Scatter  Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class ScatterBaseDataContext : DataContext
	{
		#region Properties
		#region ItemXValue

		/// <summary>
		/// Identifies the ItemXValue dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemXValueProperty = DependencyProperty.Register("ItemXValue", typeof(object), typeof(ScatterBaseDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as ScatterBaseDataContext).RaisePropertyChanged("ItemXValue", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamScatterBase is set for use in XamDataChart, this will be populated with the XValue found on the current item.
		/// </summary>
		public object ItemXValue
		{
			get
			{
				// Untyped: holds whatever X value the item gives, and null when it is unset.
				return GetValue(ItemXValueProperty);
			}
			set
			{
				// A change raises ItemXValue with old and new values; setting the same object
				// again raises nothing.
				SetValue(ItemXValueProperty, value);
			}
		}

		#endregion //ItemXValue
		#region ItemYValue

		/// <summary>
		/// Identifies the ItemYValue dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemYValueProperty = DependencyProperty.Register("ItemYValue", typeof(object), typeof(ScatterBaseDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as ScatterBaseDataContext).RaisePropertyChanged("ItemYValue", e.OldValue, e.NewValue); }
		));
		/// <summary>
		/// When a subclass of XamScatterBase is set for use in XamDataChart, this will be populated with the YValue found on the current item.
		/// </summary>
		public object ItemYValue
		{
			get
			{
				// The same rules as ItemXValue apply: untyped, and null until set.
				return GetValue(ItemYValueProperty);
			}
			set
			{
				// Bindings and styles bypass this wrapper and call SetValue directly.
				SetValue(ItemYValueProperty, value);
			}
		}

		#endregion //ItemYValue
		#endregion Properties
	}
}
