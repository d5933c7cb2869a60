using System.Windows;
using System.ComponentModel;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Polar Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class PolarBaseDataContext : DataContext
	{
		#region Properties
		#region ItemAngle

		/// <summary>
		/// Identifies the ItemAngle dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemAngleProperty = DependencyProperty.Register("ItemAngle", typeof(object), typeof(PolarBaseDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as PolarBaseDataContext).RaisePropertyChanged("ItemAngle", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamPolarSeries is set for use in XamDataChart, this will be populated with the angle found on the current item.
		/// </summary>
		public object ItemAngle
		{
			get
			{
				// The angle is stored as given, with no unit conversion or range check; null until
				// set.
				return GetValue(ItemAngleProperty);
			}
			set
			{
				// Each set that changes the value raises ItemAngle with both the old and the new
				// value.
				SetValue(ItemAngleProperty, value);
			}
		}

		#endregion //ItemAngle
		#region ItemRadius

		/// <summary>
		/// Identifies the ItemRadius dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemRadiusProperty = DependencyProperty.Register("ItemRadius", typeof(object), typeof(PolarBaseDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as PolarBaseDataContext).RaisePropertyChanged("ItemRadius", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamPolarSeries is set for use in XamDataChart, this will be populated with the radius found on the current item.
		/// </summary>
		public object ItemRadius
		{
			get
			{
				// Registered under the same name as the bubble ItemRadius; this is allowed because
				// the owner types differ.
				return GetValue(ItemRadiusProperty);
			}
			set
			{
				// Bindings call SetValue directly, so this wrapper must stay a plain pass-through.
				SetValue(ItemRadiusProperty, value);
			}
		}

		#endregion //ItemRadius
		#endregion Properties
	}
}
