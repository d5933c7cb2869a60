using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Contains properties found in a Scatter Value Series item in the DataContext property of that item.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class ScatterSeriesValueDataContext : ScatterBaseDataContext
	{
		#region Properties
		#region Value

		/// <summary>
		/// Identifies the Value dependency property.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ScatterSeriesValueDataContext), new PropertyMetadata(null,
			(DependencyObject o, DependencyPropertyChangedEventArgs e) =>
				{ (o as ScatterSeriesValueDataContext).RaisePropertyChanged("Value", e.OldValue, e.NewValue); }
		));

		/// <summary>
		/// When a subclass of XamScatterSeries is set for use in XamDataChart, this will be populated with the Value found on the current item.
		/// </summary>
		public object Value
		{
			get
			{
				// Inherits ItemXValue and ItemYValue; this adds a third untyped value, null until
				// set.
				return GetValue(ValueProperty);
			}
			set
			{
				// Raises "Value" through the registered callback, the same name that bindings use.
				SetValue(ValueProperty, value);
			}
		}

		#endregion //Value
		#endregion Properties
	}
}
