using System.Text;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Maintains settings related to header filters aeas of <see cref="XamPivotGrid"/>.
    /// </summary>
	/// <remarks>
	/// <value>
	/// <para class="body">
	/// The <b>XamPivotGrid''s</b> HeaderAreaSettings object provides the following features:<br /> 1. Configuring of control''s header areas (Columns, Rows, Filters and Measures).<br /> 
	/// </para>
	/// <para class="code">
	/// <b>Using this object in XAML:</b><br />
	/// &lt;ig:XamPivotGrid&gt;<br />
	///	&lt;ig:XamPivotGrid.FilterAreaSettings&gt;<br />
	///	&lt;ig:FiltersAreas AllowRemove="True" AllowReorder="True" ContentStyle="{x:Null}" EmptyHeaderAreaContent="Drop Filters Here" IsHidden="False" MaximumGroupedDimensions="0" DefaultLabelContentTemplate="{x:Null}" DefaultLabelContentTemplateSelector="{x:Null}"/&gt;<br />
	///	&lt;/ig:XamPivotGrid.FilterAreaSettings&gt;<br />
	///	&lt;/ig:XamPivotGrid&gt;<br />
	///</para>
	///<para class="body">
	///<b>Configuring Area Columns:</b>You can configure header areas in XamPivotGrid using settings objects (ColumsAreaSettings, Rows, Filters and Measures).</para>
	///</value>
	/// 
	/// <para id="seeAlso" class="seeAlso">
	/// <b>See Also:</b>
	/// <see href="XamPivotGridWPFOverview.html">Working with XamPivotGrid for WPF</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringColumnResizingWPF.html">Configuring Column Resizing and AutoSizing</see>
	/// <br />
	/// <see href="XamPivotGridSortingColumnsWPF.html">Sorting Columns</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringMultipleSelectionWPF.html">Configuring Multiple Selection</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringActiveCellsWPF.html">Configuring Active Cell</see>
	/// <br />
	/// <see href="XamPivotGridMultipleDataSourcesWPF.html">Working with Multiple Data Sources</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringTotalsWPF.html">Configuring Totals</see>
	/// <br />
	/// <see href="XamPivotGridUsingGroupsWPF.html">Using Groups</see>
	/// <br />
	/// <see href="XamPivotGridHiddenHeaderSectionsWPF.html">Hiding Header Sections</see>
	/// <br />
	/// <see href="XamPivotGridStylingWPF.html">Styling XamPivotGrid</see>
	/// <br />
	/// <see href="XamPivotGridUsingKeyboardWPF.html">Using Keyboard</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringSpecialMeasuresWPF.html">Configuring Special Measures</see>
	/// <br />
	/// <see href="XamPivotGridEditingWPF.html">Editing</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringMemberComparersWPF.html">Configuring Member Comparers</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringAreaColumnsWPF.html">Configuring Area Columns</see>
	/// <br />
	/// <see href="XamPivotGridConfiguringRowDimensionHeaderColumnsWPF.html">Configuring RowDimension Header Columns</see>
	/// <br />
	/// <see href="XamPivotGridImplementingVirtualizationWPF.html">Implementing Virtualization</see>
	/// <br />
	/// <see href="XamPivotGridHierarchiesMembersAttributesWPF.html">Working with Hierarchies, Members and Attrbutes</see>
	/// <br />
	/// <see href="XamPivotGridPerformanceOptimizationConsiderationsWPF.html">Performance Optimization Considerations</see>
	/// <br />
	/// <see href="XamPivotGridApplyingBusinessRulesWPF.html">Applying Business Rules</see>
	/// <br />
	/// <see href="XamPivotGridUsingExternalComponentsWPF.html">Using Controls and External Components in XamPivotView</see>
	/// <br />
	/// <see href="XamPivotGridRefreshingDataWPF.html">Refreshing Data</see>
	/// <br />
	/// <see href="XamPivotGridWPFMultipleMeasuresStylingProvider.html">Working with MultipleMeasuresStylingProvider</see>
	/// <br />
	/// </para>
	/// </remarks>
	/// <seealso cref="XamPivotGrid"/>
	/// <remarks>
	/// <AccessibleNamespaces>
    ///     <Namespace Name="Infragistics.Controls.Grids" />
    /// </AccessibleNamespaces>
    /// </remarks>
	public class FiltersAreaSettings : HeaderAreaSettings
	{
		#region Constructor

		/// <summary>
		/// Creates a <see cref="FiltersAreaSettings"/>
		/// </summary>
		public FiltersAreaSettings()
			: base()
		{
			// The empty-area caption is read from the localized resources under
			// EmptyFiltersAreaText. It is assigned after the base constructor, so it replaces any
			// base default, and later assignments such as one from XAML override it. Only this key
			// distinguishes the filters area from the columns area here.
			this.EmptyHeaderAreaContent = Resources.GetString("EmptyFiltersAreaText");
		}

		#endregion //Constructor
	}
}
