using System.Windows;
using System.ComponentModel;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Bubble Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class BubbleSeriesDataContext : ScatterBaseDataContext
	{
		#region Properties
		#region ItemRadius

		/// <summary>
		/// Identifies the ItemRadius dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemRadiusProperty = DependencyProperty.Register("ItemRadius", typeof(object), typeof(BubbleSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as BubbleSeriesDataContext).RaisePropertyChanged("ItemRadius", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamBubbleSeries is set for use in XamDataChart, this will be populated with the Radius found on the current item.
		/// </summary>
		public object ItemRadius
		{
			get
			{
				// Separate from the PolarBaseDataContext radius, since this one is registered on
				// BubbleSeriesDataContext. Untyped and null until set.
				return GetValue(ItemRadiusProperty);
			}
			set
			{
				// The change callback raises ItemRadius with old and new values.
				SetValue(ItemRadiusProperty, value);
			}
		}

		#endregion //ItemRadius
		#endregion Properties
	}
}
