using System.Windows;
using System.ComponentModel;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Anchored Radial Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AnchoredRadialSeriesDataContext : RadialBaseDataContext
	{
		#region Properties
		#region ItemValue

		/// <summary>
		/// Identifies the ItemValue dependency property
		/// </summary>
		public static readonly DependencyProperty ItemValueProperty = DependencyProperty.Register("ItemValue", typeof(object), typeof(AnchoredRadialSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as AnchoredRadialSeriesDataContext).RaisePropertyChanged("ItemValue", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of AnchoredRadialSeries is set for use in XamDataChart, this will be populated with the ItemValue found on the current item.
		/// </summary>
		public object ItemValue
		{
			get
			{
				// Same name as the anchored category ItemValue but a separate property, since the
				// owner types differ.
				return GetValue(ItemValueProperty);
			}
			set
			{
				// Raises ItemValue on change; bindings bypass this wrapper by calling SetValue.
				SetValue(ItemValueProperty, value);
			}
		}

		#endregion //ItemValue
		#endregion Properties
	}
}
