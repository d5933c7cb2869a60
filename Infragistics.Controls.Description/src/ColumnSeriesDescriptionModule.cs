using Infragistics;
using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using Markup = Utilities.Markup;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Represents a type of <see cref="CategorySeries"/> that is used to visualize data points as <see cref="ColumnSeries.Brush"/> filled rectangles anchored to the <see cref="ColumnSeries.XAxis"/> and spanning the <see cref="ColumnSeries.ValueAxis"/> range of their values.
	/// </summary>
	/// <remarks>
	/// <p>The following example shows how to create a column chart.
	/// <code language="xaml">
	/// &lt;ig:XamDataChart&gt;
	///     &lt;ig:ColumnSeries ItemsSource=&quot;{Binding}&quot;
	///                      ValueMemberPath=&quot;PropA&quot;
	///                      XAxis=&quot;{Binding ElementName=xAxis}&quot;
	///                      ValueAxis=&quot;{Binding ElementName=yAxis}&quot;/&gt;
	/// &lt;/ig:XamDataChart&gt;
	/// </code></p>
	/// <p>The following image shows the resulting chart form.
	/// <image src="images/ig_ColumnSeries_01.png"/>
	/// </p>
	/// </remarks>
	/// <seealso cref="ColumnSeries"/>
	[DontObfuscate]
	public class ColumnSeriesDescriptionModule
	{
		/// <summary>
		/// Module entry point that only forwards to the metadata registration, so callers can
		/// register the column series without touching the metadata class.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			ColumnSeriesDescriptionMetadata.Register(context);
		}
	}
}
