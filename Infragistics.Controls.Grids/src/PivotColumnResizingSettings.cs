using System.Linq;
using System.ComponentModel;
using Infragistics.Controls.Grids.Primitives;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// SettingsBase class for column resizing settings.
    /// </summary>
	/// <remarks>
	/// <value>
	/// <para class="body">
	/// The <b>XamPivotGrid''s</b> PivotColumnResizingSettings object provides the following features:<br /> 1. Configuring of column resizing operations.<br /> 
	/// </para>
	/// <para class="code">
	/// <b>Using this object in XAML:</b><br />
	/// &lt;ig:XamPivotGrid&gt;<br />
	///	&lt;ig:XamPivotGrid.ColumnResizingSettings&gt;<br />
	///	&lt;ig:PivotColumnResizingSettings AllowColumnResizing="Immediate" AllowDoubleClickToSize="True" AllowMultipleColumnResize="True"/&gt;<br />
	///	&lt;/ig:XamPivotGrid.ColumnResizingSettings&gt;<br />
	///	&lt;/ig:XamPivotGrid&gt;<br />
	///</para>
	///<para class="body">
	///<b>Enabling Column Resizing by Default:</b>Column Resizing is not enabled by default. Users can allow column resizing by acquiring the XamPivotGrids ColumnResizingSettings object and setting 
	///the AllowColumnResizing parameter to Immediate.<br /> <br />
	///<b>Resize Indicator: </b>When resizing columns, users are shown a blue marker in the column header area where the column will be resized to.</para>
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
    public class PivotColumnResizingSettings : PivotSettingsBase
    {
        #region Constructor
        
        #region Public

        /// <summary>
        /// Creates a PivotColumnResizingSettings
        /// </summary>
        public PivotColumnResizingSettings()
        {
            // The popup and its indicator are created once for each settings object and reused for
            // every resize. The fields are readonly and never reassigned.
            this._indicatorContainer = new Popup();
            // Lets the indicator draw without an opaque popup background behind it.
            this._indicatorContainer.AllowsTransparency = true;
            // With StaysOpen false, the popup closes when the user clicks outside it.
            this._indicatorContainer.StaysOpen = false;
            this._indicator = new PivotResizingIndicator();
            // The indicator is the popup's only child. Indicator and IndicatorContainer expose
            // these two linked objects.
            this._indicatorContainer.Child = this._indicator;

			// The default minimum of 5 is set through the property so that it passes the same
			// negative check as any later value.
			double defautlWidth = 5;
			MinColumnWidth = defautlWidth;
        }

        #endregion // Public

        #endregion // Constructor

        #region Fields

        private readonly PivotResizingIndicator _indicator;
        private readonly Popup _indicatorContainer;
		/// <summary>
		/// A plain field rather than a dependency property. MinColumnWidth raises no change
		/// notification and cannot be the target of a binding or style setter.
		/// </summary>
		private double _minColumnWidth;

        #endregion // Fields

        #region Properties

        #region Public Properties

        #region IndicatorStyle

        /// <summary>
        /// Gets or sets the Indicator Style
        /// </summary>
        public Style IndicatorStyle
        {
            get { return (Style)this.GetValue(IndicatorStyleProperty); }
            set { this.SetValue(IndicatorStyleProperty, value); }
        }

        /// <summary>
        /// Identifies the IndicatorStyle dependency property
        /// </summary>
        public static readonly DependencyProperty IndicatorStyleProperty =
            DependencyProperty.Register("IndicatorStyle", typeof(Style), typeof(PivotColumnResizingSettings),
            new PropertyMetadata(new PropertyChangedCallback(IndicatorStyleChanged)));

        /// <summary>
        /// Only raises the notification. The new style reaches the indicator when Indicator is next
        /// read, not at this point.
        /// </summary>
        private static void IndicatorStyleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((PivotColumnResizingSettings)obj).OnPropertyChanged("IndicatorStyle");        
        }

        #endregion //IndicatorStyle

        #region AllowColumnResizing

        /// <summary>
        /// When resizing columns, at what time of the resize should the columns be resized. The default is Immediate
        /// </summary>
        public PivotColumnResizingType AllowColumnResizing
        {
            // The registered name AllowColumnResizing matches this CLR property rather than the
            // field name AllowColumnResizingTypeProperty, so XAML and bindings resolve it by the
            // CLR name.
            get { return (PivotColumnResizingType)this.GetValue(AllowColumnResizingTypeProperty); }
            set { this.SetValue(AllowColumnResizingTypeProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowColumnResizing dependency property
        /// </summary>
        public static readonly DependencyProperty AllowColumnResizingTypeProperty =
            DependencyProperty.Register("AllowColumnResizing", typeof(PivotColumnResizingType), typeof(PivotColumnResizingSettings),
            new PropertyMetadata(PivotColumnResizingType.Immediate, new PropertyChangedCallback(AllowColumnResizingChanged)));

        /// <summary>
        /// Notification only. The default of Immediate comes from the metadata and raises no
        /// callback.
        /// </summary>
        private static void AllowColumnResizingChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((PivotColumnResizingSettings)obj).OnPropertyChanged("AllowColumnResizing");
        }

        #endregion //AllowColumnResizing      

        #region AllowDoubleClickToSize

        /// <summary>
        /// True when double clicking on the column resize area should automatically size the column to fit its content. The default is true
        /// </summary>
        public bool AllowDoubleClickToSize
        {
            // Defaults to true through the property metadata.
            get { return (bool)this.GetValue(AllowDoubleClickToSizeProperty); }
            set { this.SetValue(AllowDoubleClickToSizeProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowDoubleClickToSize dependency property
        /// </summary>
        public static readonly DependencyProperty AllowDoubleClickToSizeProperty =
            DependencyProperty.Register("AllowDoubleClickToSize", typeof(bool), typeof(PivotColumnResizingSettings),
            new PropertyMetadata(true, new PropertyChangedCallback(AllowDoubleClickToSizeChanged)));

        /// <summary>
        /// Notification only. The setting has no direct effect on the indicator or popup.
        /// </summary>
        private static void AllowDoubleClickToSizeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((PivotColumnResizingSettings)obj).OnPropertyChanged("AllowDoubleClickToSize");
        }

        #endregion //AllowDoubleClickToSize

        #region AllowMultipleColumnResize

        /// <summary>
        /// True when you can resize multiple columns at once. Setting this to false will force users to only resize a single column at a time. The default is true
        /// </summary>
        public bool AllowMultipleColumnResize
        {
            // Defaults to true through the property metadata.
            get { return (bool)this.GetValue(AllowMultipleColumnResizeProperty); }
            set { this.SetValue(AllowMultipleColumnResizeProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowMultipleColumnResize dependency property
        /// </summary>
        public static readonly DependencyProperty AllowMultipleColumnResizeProperty =
            DependencyProperty.Register("AllowMultipleColumnResize", typeof(bool), typeof(PivotColumnResizingSettings),
            new PropertyMetadata(true, new PropertyChangedCallback(AllowMultipleColumnResizeChanged)));

        private static void AllowMultipleColumnResizeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((PivotColumnResizingSettings)obj).OnPropertyChanged("AllowMultipleColumnResize");
        }

        #endregion  // AllowMultipleColumnResize

        #region AllowCellAreaResizing

        /// <summary>
        /// True when you can resize columns from within the cell area. The default is false.
        /// </summary>
        public bool AllowCellAreaResizing
        {
            // Defaults to false through the property metadata, so resizing from the cell area must
            // be turned on explicitly.
            get { return (bool)this.GetValue(AllowCellAreaResizingProperty); }
            set { this.SetValue(AllowCellAreaResizingProperty, value); }
        }

        /// <summary>
        /// Identifies the AllowCellAreaResizing dependency property
        /// </summary>
        public static readonly DependencyProperty AllowCellAreaResizingProperty =
            DependencyProperty.Register("AllowCellAreaResizing", typeof(bool), typeof(PivotColumnResizingSettings),
            new PropertyMetadata(false, new PropertyChangedCallback(AllowCellAreaResizingChanged)));

        private static void AllowCellAreaResizingChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ((PivotColumnResizingSettings)obj).OnPropertyChanged("AllowCellAreaResizing");
        }

        #endregion //AllowCellAreaResizing

        #region MinColumnWidth

        /// <summary>
        /// The minimum width for a column to be resized to. The default is 5.
        /// </summary>
        public double MinColumnWidth 
        {
            get
            {
                return this._minColumnWidth;
            }
            set
            {
                // Negative values are ignored and the previous minimum is kept. Zero is accepted.
                // For example, setting -1 after the default leaves 5.
                if (value < 0)
                {
                    return;
                }

                // No notification is raised, so listeners see the new minimum only on their next
                // read.
                this._minColumnWidth = value;
            }
        }                
        #endregion //MinColumnWidth

        #region Indicator

        /// <summary>
        /// Gets the PivotResizingIndicator that is displayed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public PivotResizingIndicator Indicator
        {
            get
            {
                // The style is applied lazily on read. A null IndicatorStyle never overwrites a
                // style already set on the indicator.
                Style style = this.IndicatorStyle;
                // The style is assigned only when it differs, so repeated reads do not reapply the
                // same style.
                if (this._indicator.Style != style && style != null)
                    this._indicator.Style = style;
                return this._indicator;
            }
        }

        #endregion //Indicator


        #region IndicatorContainer

        /// <summary>
        /// Gets the Popup that hosts the PivotResizingIndicator
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Popup IndicatorContainer
        {
            get 
            {
                // Returns the popup created in the constructor, whose child is the same instance
                // returned by Indicator.
                return this._indicatorContainer;
            }
        }

        #endregion //IndicatorContainer

        #endregion // Public Properties

        #endregion // Properties        
    }
}
