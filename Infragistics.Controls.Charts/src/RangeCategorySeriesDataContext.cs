using System;
using System.Windows;
using System.ComponentModel;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Range Category Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class RangeCategorySeriesDataContext : CategorySeriesDataContext
	{
		#region Properties
		#region ItemLow

		/// <summary>
		/// Identifies the ItemLow dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemLowProperty = DependencyProperty.Register("ItemLowProperty", typeof(object), typeof(RangeCategorySeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as RangeCategorySeriesDataContext).RaisePropertyChanged("ItemLow", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of RangeCategorySeries is set for use in XamDataChart, this will be populated with the ItemLow found on the current item.
		/// </summary>
		public object ItemLow
		{
			get
			{
				// Low and high are stored separately with no check that low is at most high;
				// either may be null.
				return GetValue(ItemLowProperty);
			}
			set
			{
				// Each assignment notifies on its own, so setting low and then high gives two
				// separate notifications.
				SetValue(ItemLowProperty, value);
			}
		}

		#endregion //ItemLow
		#region ItemHigh

		/// <summary>
		/// Identifies the ItemHigh dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemHighProperty = DependencyProperty.Register("ItemHighProperty", typeof(object), typeof(RangeCategorySeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as RangeCategorySeriesDataContext).RaisePropertyChanged("ItemHigh", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of RangeCategorySeries is set for use in XamDataChart, this will be populated with the ItemHigh found on the current item.
		/// </summary>
		public object ItemHigh
		{
			get
			{
				// Null until set, as with ItemLow.
				return GetValue(ItemHighProperty);
			}
			set
			{
				// Bindings write through SetValue directly, so keep this wrapper a plain
				// pass-through.
				SetValue(ItemHighProperty, value);
			}
		}

		#endregion //ItemHigh
		#endregion Properties
	}
}
