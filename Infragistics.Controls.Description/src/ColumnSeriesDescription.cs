using Infragistics;
using Infragistics.Controls.Charts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
	[DontHide]
	public class ColumnSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		/// <classto-use>ColumnSeries</classto-use>
		public override string Type { get { return "ColumnSeries"; } }

		/// <summary>
		/// Instances are created through the constructor registered under "ColumnSeries", so a
		/// parameterless constructor must stay available for rebuilding from serialized settings.
		/// </summary>
		public ColumnSeriesDescription() { }

		/// <summary>
		/// The field starts at 0.0 because it is never initialized; a description that never sets
		/// the value reports no change for it.
		/// </summary>
		private double _radiusX;
		/// <summary>
		/// Gets or sets the <see cref="Number"/> that represents the horizontal corner radius of all data points in the series.
		/// </summary>
		/// <value>
		/// The default value is 0.0.
		/// </value>
		/// <p>Both the <see cref="ColumnSeriesDescription.RadiusX"/> and <see cref="ColumnSeriesDescription.RadiusY"/> properties must be set to positive values for any rounding to occur (although you can increase the precision of the rounding by setting it to a larger value).</p>
		/// <p>Note that when the property values increase past a certain point, the column bar transitions into an ellipse (or circle, if radius X equals radius Y).<br/><b>Note</b>: The <see cref="ColumnSeriesDescription.RadiusX"/> and <see cref="ColumnSeriesDescription.RadiusY"/> properties do not round the top edges of a column bar if it is <em>stacked</em> on another column bar or preceded by two or more ColumnSeries of type <see cref="ColumnSeries.ColumnSeriesSpacingMode"/> = <b>Cluster</b>.</p>
		/// <p>The following example shows how to set the <see cref="ColumnSeriesDescription.RadiusX"/> and <see cref="ColumnSeriesDescription.RadiusY"/> properties on a <see cref="ColumnSeriesDescription"/>:
		/// <code language="xaml">
		/// &lt;ig:XamDataChart x:Name=&quot;chart1&quot; Thickness=&quot;2&quot; Height=&quot;240&quot; Width=&quot;320&quot; Margin=&quot;10&quot;
		///                  Title=&quot;\n3% Radius X and 3% Radius Y&quot;
		///                  Subtitle=&quot;Uses 'Outstanding' Theme&quot;&gt;
		/// 
		///     &lt;ig:NumericYAxis x:Name=&quot;yAxis1&quot;/&gt;
		///     &lt;ig:CategoryXAxis x:Name=&quot;xAxis1&quot;/&gt;
		/// 
		///     &lt;ig:ColumnSeries yAxis=&quot;{Binding ElementName=yAxis1}&quot;
		///                      xAxis=&quot;{Binding ElementName=xAxis1}&quot;
		///                      ItemsSource=&quot;{Binding}&quot;
		///                      valueMemberPath=&quot;B&quot;
		///                      categoryMemberPath=&quot;A&quot;
		///                      RadiusX=&quot;.03&quot;
		///                      RadiusY=&quot;.03&quot;/&gt;
		/// &lt;/ig:XamDataChart&gt;
		/// </code></p>
		/// <p>The new code produces the chart pictured below:
		/// <image src="images/ig_CategorySeries_Radius_01.PNG"/></p>
		/// <see cref="ColumnSeriesDescription.RadiusY"/>
		/// </remarks>
		[ClientName("radiusX")]
		public double RadiusX
		{
			get
			{
				return this._radiusX;
			}
			set
			{
				this._radiusX = value;
				// The string passed to MarkDirty must match the metadata key "RadiusX" exactly, or
				// the change is recorded under a name that no registered type entry describes.
				MarkDirty("RadiusX");
			}
		}

		private double _radiusY;
		/// <summary>
		/// Gets or sets the <see cref="Number"/> that represents the vertical corner radius of all data points in the series.
		/// </summary>
		/// <value>
		/// The default value is 0.0.
		/// </value>
		/// <p>Both the <see cref="ColumnSeriesDescription.RadiusY"/> and <see cref="ColumnSeriesDescription.RadiusX"/> properties must be set to positive values for any rounding to occur (although you can increase the precision of the rounding by setting it to a larger value).</p>
		/// <p>Note that when the property values increase past a certain point, the column bar transitions into an ellipse (or circle, if radius X equals radius Y).<br/><b>Note</b>: The <see cref="ColumnSeriesDescription.RadiusY"/> and <see cref="ColumnSeriesDescription.RadiusX"/> properties do not round the top edges of a column bar if it is <em>stacked</em> on another column bar or preceded by two or more ColumnSeries of type <see cref="ColumnSeries.ColumnSeriesSpacingMode"/> = <b>Cluster</b>.</p>
		/// <p>The following example shows how to set the <see cref="ColumnSeriesDescription.RadiusY"/> and <see cref="ColumnSeriesDescription.RadiusX"/> properties on a <see cref="ColumnSeriesDescription"/>:
		/// <code language="xaml">
		/// &lt;ig:XamDataChart x:Name=&quot;chart1&quot; Thickness=&quot;2&quot; Height=&quot;240&quot; Width=&quot;320&quot; Margin=&quot;10&quot;
		///                  Title=&quot;\n3% Radius X and 3% Radius Y&quot;
		///                  Subtitle=&quot;Uses 'Outstanding' Theme&quot;&gt;
		/// 
		///     &lt;ig:NumericYAxis x:Name=&quot;yAxis1&quot;/&gt;
		///     &lt;ig:CategoryXAxis x:Name=&quot;xAxis1&quot;/&gt;
		/// 
		///     &lt;ig:ColumnSeries yAxis=&quot;{Binding ElementName=yAxis1}&quot;
		///                      xAxis=&quot;{Binding ElementName=xAxis1}&quot;
		///                      ItemsSource=&quot;{Binding}&quot;
		///                      valueMemberPath=&quot;B&quot;
		///                      categoryMemberPath=&quot;A&quot;
		///                      RadiusY=&quot;.03&quot;
		///                      RadiusX=&quot;.03&quot;/&gt;
		/// &lt;/ig:XamDataChart&gt;
		/// </code></p>
		/// <p>The new code produces the chart pictured below:
		/// <image src="images/ig_CategorySeries_Radius_01.PNG"/></p>
		/// <see cref="ColumnSeriesDescription.RadiusX"/>
		/// </remarks>
		[ClientName("radiusY")]
		public double RadiusY
		{
			get
			{
				return this._radiusY;
			}
			set
			{
				this._radiusY = value;
				// The dirty key must match the metadata key "RadiusY"; renaming the property
				// without renaming both breaks the round trip.
				MarkDirty("RadiusY");
			}
		}

		/// <summary>
		/// The value is held as a string even though the metadata exports it as
		/// ConsolidatedItemsPosition, so no enum validation happens here; null means the value was
		/// never set.
		/// </summary>
		private string _consolidatedColumnVerticalPosition;
		/// <summary>
		/// Gets or sets a <see cref="ConsolidatedItemsPosition"/> value that indicates where series data points should be anchored.
		/// </summary>
		/// <value>
		/// The default value is <b>Bottom</b>.
		/// </value>
		/// <remarks>
		/// <p class="body">You can think of the <see cref="ColumnSeriesDescription.ConsolidatedColumnVerticalPosition"/> property as a “remainder” value that tells the chart in which direction data points should go if they result in a fractional value (and therefore also a fractional number of pixels when pixel-snapping is enabled).</p>This can be useful when a single series is being used to define multiple data points in the axis’ visible range.
		/// <p>For example, if you have a chart that defines 300 horizontal pixels of plot area space, with an axis that is defined by three data points over that range, and you pixel-snap the axis to enhance rendering performance, you’ll have each category occupying 100 pixels:</p>
		/// <p><image src="images/ColumnSeries_Deprecated_Bins.jpg"/></p>
		/// <p>However, if you were to add additional data to the axis and specify 500 pixels of plot area space instead, you would end up with each category occupying 166.67 pixels:</p>
		/// <image src="images/ColumnSeries_Deprecated_Bins-2.jpg"/>
		/// <p>For the chart user, the consequence would be that the two data points in the middle might occupy an extra pixel each, for a total of 168.34 pixels. This behavior is important to prevent an empty gap from developing at the end of the category range. With the <see cref="ColumnSeriesDescription.ConsolidatedColumnVerticalPosition"/> set to “Bottom”, the portions do not get reallocated:</p>
		/// <p><image src="images/ColumnSeries_Deprecated_Bins-3.jpg"/></p>
		/// <p>With the <see cref="ColumnSeriesDescription.ConsolidatedColumnVerticalPosition"/> set to “Top”, they do:</p>
		/// <image src="images/ColumnSeries_Deprecated_Bins-4.jpg"/>
		/// <p>Note that setting the <see cref="ColumnSeriesDescription.ConsolidatedColumnVerticalPosition"/> property to Top anchors column data points to the top of the plot area, even if there are negative values present. If you need to distinguish between negative and positive values, you should use multiple ColumnSeries to separate them out visually.</p>
		/// <p>Although it sometimes leads to column bars “floating” in the plot area, the <b>Bottom</b> setting anchors data point to the plot area’s closest “X” axis or intersection (depending on the direction of the value). This means that if there are both negative and positive values, the “floating” still occurs, because the two groups of column bars are anchored to different places.
		/// <b>Note</b>: For non-Cartesian Axes, <see cref="ColumnSeriesDescription.ConsolidatedColumnVerticalPosition"/> still affects stacked columns, but is ignored by non-stacked columns. This is because they are not pixel-snapped.</p>
		/// </remarks>
		[ClientName("consolidatedColumnVerticalPosition")]
		public string ConsolidatedColumnVerticalPosition
		{
			get
			{
				return this._consolidatedColumnVerticalPosition;
			}
			set
			{
				this._consolidatedColumnVerticalPosition = value;
				// Only setting the property marks it dirty, so a value of null is recorded as a
				// change when assigned explicitly.
				MarkDirty("ConsolidatedColumnVerticalPosition");
			}
		}
	}
	 /// <summary>
	 /// The metadata maps each property name to a type code such as "Number:double" that tells the
	 /// serializer how to convert the stored value.
	 /// </summary>
	 public class ColumnSeriesDescriptionMetadata
	 {
		/// <summary>
		/// The dictionary is built once per process and shared by every context passed to Register;
		/// later contexts get the same instance without refilling.
		/// </summary>
		static Dictionary<string, string> _metadata = null;
		/// <summary>
		/// The null check is not locked, so two threads registering at the same time could each
		/// build and fill a dictionary.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if(_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}


		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Base entries are filled first, so a key written below with the same name overrides
			// the inherited type code.
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
			metadata["RadiusX"] = "Number:double";
			metadata["RadiusY"] = "Number:double";
			// The three-part code reads as kind, storage type and exported type name, matching the
			// string-typed property with its enum meaning.
			metadata["ConsolidatedColumnVerticalPosition"] = "ExportedType:string:ConsolidatedItemsPosition";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The constructor is registered under the same name the Type property returns, which
			// is how a serialized "ColumnSeries" is turned back into this class.
			context.RegisterDescriptionConstructor("ColumnSeries", 
					() => 
							{ 
							 	return new ColumnSeriesDescription();
							}
						);
			// Metadata must be ensured before this call, since registering a null dictionary would
			// leave the type without property types.
			context.Register("ColumnSeries", _metadata);

		}
	 }
}
