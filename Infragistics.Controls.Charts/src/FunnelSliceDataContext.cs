using System.Windows;
using System.ComponentModel;
using System.Windows.Media;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a FunnelSlice item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class FunnelSliceDataContext : DataContext
	{
		#region Properties
		#region ItemOutline

		/// <summary>
		/// Identifies the ItemOutline dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemOutlineProperty = DependencyProperty.Register("ItemOutline", typeof(Brush), typeof(FunnelSliceDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as FunnelSliceDataContext).RaisePropertyChanged("ItemOutline", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of FunnelSeries is set for use in XamDataChart, this will be populated with the Outline found on the current item.
		/// </summary>
		public Brush ItemOutline
		{
			get
			{
				// Null until the chart sets an outline, because the metadata default is null; the
				// cast to Brush accepts null.
				return (Brush)GetValue(ItemOutlineProperty);
			}
			// Internal, so code outside this assembly cannot assign the outline through this
			// property.
			internal set
			{
				SetValue(ItemOutlineProperty, value);
			}
		}

		#endregion ItemOutline
		#endregion Properties
	}
}
