using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Financial Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class FinancialSeriesDataContext : CategorySeriesDataContext
	{
		#region Properties
		#region ItemOpen

		/// <summary>
		/// Identifies the ItemOpen dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemOpenProperty = DependencyProperty.Register("ItemOpen", typeof(object), typeof(FinancialSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemOpen", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamFinancialSeries is set for use in XamDataChart, this will be populated with the Open found on the current item.
		/// </summary>
		public object ItemOpen
		{
			get
			{
				// All five values are untyped and independent: nothing requires open and close to
				// lie between low and high.
				return GetValue(ItemOpenProperty);
			}
			set
			{
				// Raises ItemOpen through the registered callback only when the value changes.
				SetValue(ItemOpenProperty, value);
			}
		}

		#endregion //ItemOpen
		#region ItemHigh

		/// <summary>
		/// Identifies the ItemHigh dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemHighProperty = DependencyProperty.Register("ItemHigh", typeof(object), typeof(FinancialSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemHigh", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamFinancialSeries is set for use in XamDataChart, this will be populated with the High found on the current item.
		/// </summary>
		public object ItemHigh
		{
			get
			{
				// Null until set, like every value here.
				return GetValue(ItemHighProperty);
			}
			set
			{
				// Setting the five values one by one raises five separate notifications.
				SetValue(ItemHighProperty, value);
			}
		}

		#endregion //ItemHigh
		#region ItemLow

		/// <summary>
		/// Identifies the ItemLow dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemLowProperty = DependencyProperty.Register("ItemLow", typeof(object), typeof(FinancialSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemLow", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamFinancialSeries is set for use in XamDataChart, this will be populated with the Low found on the current item.
		/// </summary>
		public object ItemLow
		{
			get
			{
				// Registered as ItemLow on this type, so it is a separate property from the range
				// series ItemLow.
				return GetValue(ItemLowProperty);
			}
			set
			{
				// Bindings use SetValue directly, so extra logic here would not always run.
				SetValue(ItemLowProperty, value);
			}
		}

		#endregion //ItemLow
		#region ItemClose

		/// <summary>
		/// Identifies the ItemClose dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemCloseProperty = DependencyProperty.Register("ItemClose", typeof(object), typeof(FinancialSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemClose", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamFinancialSeries is set for use in XamDataChart, this will be populated with the Close found on the current item.
		/// </summary>
		public object ItemClose
		{
			get
			{
				// Untyped, so a close of a different numeric type from open is accepted as given.
				return GetValue(ItemCloseProperty);
			}
			set
			{
				// Raises ItemClose with old and new values.
				SetValue(ItemCloseProperty, value);
			}
		}

		#endregion //ItemClose
		#region ItemVolume

		/// <summary>
		/// Identifies the ItemVolume dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemVolumeProperty = DependencyProperty.Register("ItemVolume", typeof(object), typeof(FinancialSeriesDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as FinancialSeriesDataContext).RaisePropertyChanged("ItemVolume", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamFinancialSeries is set for use in XamDataChart, this will be populated with the Volume found on the current item.
		/// </summary>
		public object ItemVolume
		{
			get
			{
				// Volume is held as given; a zero or missing volume is not treated specially.
				return GetValue(ItemVolumeProperty);
			}
			set
			{
				// Raises ItemVolume on change, so templates bound to the volume update.
				SetValue(ItemVolumeProperty, value);
			}
		}

		#endregion //ItemVolume
		#endregion Properties
	}
}
