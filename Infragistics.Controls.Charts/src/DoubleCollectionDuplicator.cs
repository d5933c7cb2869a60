using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Helper object for data-binding scenarios to <see cref="System.Windows.Media.DoubleCollection"/> properties.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// Because <see cref="System.Windows.Media.DoubleCollection"/> freezes itself after first use, it
	/// is not possible to data-bind to bind to DoubleCollection properties and expect the data-binding
	/// to update correctly when a new <see cref="System.Windows.Media.DoubleCollection"/> instance is applied.
	/// </para>
	/// <para class="body">
	/// In such data-binding scenarios, this convert can be set as a converter of the data-binding to
	/// solve this problem. Thus, whenever the binding source value is updated, the change will 
	/// get assigned into a new duplicate copy of the provided <see cref="System.Windows.Media.DoubleCollection"/> 
	/// instance, rather than the original <see cref="System.Windows.Media.DoubleCollection"/> 
	/// instance itself. This way the new version of the collection is assigned, and functionally
	/// gets used.
	/// </para>
	/// </remarks>
	/// <example>
	/// <para class="body">
	/// The below example binds the DashArray of a trendline to the SelectedItem property of a ComboBox:
	/// </para>
	/// <b>XAML Code:</b><br/>
	/// <code language="xaml">
	/// &lt;Window.Resources&gt;<br/>
	///  <c>&lt;local:DoubleCollectionDuplicator x:Key="dcdConv"/&gt;</c><br/>
	/// &lt;/Window.Resources&gt;<br/>
	/// <br/>
	/// ...<br/>
	/// <br/>
	///&lt;ig:XamDataChart Grid.Row="1" x:Name="chart"&gt;<br/>
	///    &lt;ig:XamDataChart.Series&gt;<br/>
	///        &lt;ig:ScatterSeries ItemsSource="{Binding}"<br/>
	///          XAxisMemberPath="Name"<br/>
	///          YAxisMemberPath="Rating"<br/>
	///          MarkerType="Cross"<br/>
	///          MarkerBrush="Black"<br/>
	///          MarkerOutline="Red"<br/>
	///          MarkerThickness="2"&gt;<br/>
	///            &lt;ig:ScatterSeries.Trendline&gt;<br/>
	///                &lt;ig:Trendline Thickness="3" Brush="Blue" DashArray="1 1"/&gt;<br/>
	///            &lt;/ig:ScatterSeries.Trendline&gt;<br/>
	///        &lt;/ig:ScatterSeries&gt;<br/>
	///    &lt;/ig:XamDataChart.Series&gt;<br/>
	///&lt;/ig:XamDataChart&gt;<br/>
	///<br/>
	///&lt;ComboBox Grid.Row="1" Width="50" Height="20" VerticalAlignment="Top" HorizontalAlignment="Right" x:Name="dashList"&gt;<br/>
	///    &lt;ComboBox.Items&gt;<br/>
	///       <c>&lt;ComboBoxItem&gt;0 2&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;2 4&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;5 4&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;5 2&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;5 1&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;4 1&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;3 2&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;2 1&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 1&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 2&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 3&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 4&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 5&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 6&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 7&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 8&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 9&lt;/ComboBoxItem&gt;</c><br/>
	///       <c>&lt;ComboBoxItem&gt;1 0&lt;/ComboBoxItem&gt;</c><br/>
	///    &lt;/ComboBox.Items&gt;<br/>
	///&lt;/ComboBox&gt;<br/>
	///</code>
	/// <b>C# Code:</b><br/>
	/// <code language="cs">
	/// Binding dashArrayBinding = new Binding("SelectedItem.Content");
	/// dashArrayBinding.Source = dashList;
	/// dashArrayBinding.Converter = (DoubleCollectionDuplicator) this.Resources["dcdConv"];
	/// chart.Series[0].Trendline.SetBinding(Trendline.DashArrayProperty, dashArrayBinding);
	/// </code>
	/// </example>
	public class DoubleCollectionDuplicator : IValueConverter
	{
		#region IValueConverter implementations

		/// <summary>
		/// Method that is called when conversion is required from the 
		/// target of the data-binding to the binding source.
		/// </summary>
		/// <param name="value">The value that was determined on the target.</param>
		/// <param name="targetType">The target type of the conversion operation.</param>
		/// <param name="parameter">The parameter for the convert. This is currently not supported and will be ignored.</param>
		/// <param name="culture">The culture info for the conversion.</param>
		/// <returns>A duplicate of the provided collection, or null if the value could not be converted.</returns>
		public object Convert( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			// Converts only when the value is a DoubleCollection and the target type is exactly
			// DoubleCollection. Anything else, including a subtype or object as targetType, or a
			// value of another type such as a string, gives null.
			if ( value != null &&
				value is DoubleCollection &&
				targetType == typeof( DoubleCollection ) )
			{
				// The result of ShapeUtil.Duplicate is returned in place of the incoming instance,
				// so the target gets a new object on each update. The class remarks rely on this,
				// since a collection that has already been used may be frozen.
				return ShapeUtil.Duplicate( value as DoubleCollection );
			}

			// Returns null, not the original value and not Binding.DoNothing. A value that does
			// not match therefore clears the target property.
			return null;
		}

		/// <summary>
		/// Method that is called when conversion is required from 
		/// the binding source to the target of the data-binding.
		/// </summary>
		/// <param name="value">The value to convert.</param>
		/// <param name="targetType">The target type of the conversion operation.</param>
		/// <param name="parameter">The parameter for the convert. This is currently not supported and will be ignored.</param>
		/// <param name="culture">The culture info for the conversion.</param>
		/// <returns>A duplicate of the provided collection, or null if the value could not be converted.</returns>
		public object ConvertBack( object value, Type targetType, object parameter, System.Globalization.CultureInfo culture )
		{
			// This is the same rule in the other direction. Here targetType is the type of the
			// source property, so the source property must be typed as DoubleCollection for
			// anything to be written back.
			if ( value != null && value is DoubleCollection &&
				targetType == typeof( DoubleCollection ) )
			{
				// Write-back also passes on the result of Duplicate in place of the target's own
				// instance.
				return ShapeUtil.Duplicate( value as DoubleCollection );
			}

			// A value that does not match writes null to the source.
			return null;
		}

		#endregion
	}
}
