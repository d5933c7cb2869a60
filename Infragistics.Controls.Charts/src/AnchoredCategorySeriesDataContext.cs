using System.Windows;
using System.ComponentModel;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Anchored Category Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AnchoredCategorySeriesDataContext : CategorySeriesDataContext
	{
		#region Properties
		#region ItemValue

		/// <summary>
		/// Identifies the ItemValue dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemValueProperty = DependencyProperty.Register("ItemValueProperty", typeof(object), typeof(AnchoredCategorySeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as AnchoredCategorySeriesDataContext).RaisePropertyChanged("ItemValue", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of AnchoredCategorySeries is set for use in XamDataChart, this will be populated with the ItemValue found on the current item.
		/// </summary>
		public object ItemValue
		{
			get
			{
				// Holds the item's value as an untyped object, so a template must convert it if it
				// needs a number; null until set.
				return GetValue(ItemValueProperty);
			}
			set
			{
				// Goes through SetValue so the registered callback raises the ItemValue change for
				// templates and tooltips.
				SetValue(ItemValueProperty, value);
			}
		}

		#endregion //ItemValue
		#endregion Properties
	}
}
