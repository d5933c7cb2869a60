using System.Windows;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Maintains settings related to the <see cref="XamPivotGrid.HiddenAreaSettings"/> property of <see cref="XamPivotGrid"/>.
    /// </summary>
	/// <remarks>
	/// <value>
	/// <para class="body">
	/// The <b>XamPivotGrid''s</b> HiddenAxisSettings object provides the following features:<br /> 1. Configuring Hidden Header Sections.<br /> 
	/// </para>
	/// <para class="code">
	/// <b>Using this object in XAML:</b><br />
	/// &lt;ig:XamPivotGrid&gt;<br />
	///	&lt;ig:XamPivotGrid.HiddenAreaSettings&gt;<br />
	///	&lt;ig:HiddenAxisSettings AllowColumnChooser="True" AllowRowChooser="True"/&gt;<br />
	///	&lt;/ig:XamPivotGrid.HiddenAreaSettings&gt;<br />
	///	&lt;/ig:XamPivotGrid&gt;<br />
	///</para>
	///<para class="body">
	///<b>Setting Whether Hidden Column Chooser is Displayed:</b>You can configure whether the Hidden Column Chooser is displayed using the HiddenAxisSettings AllowColumnChooser 
	///property.<br /> <br />
	///<b>Styling the Hidden Column Chooser:</b>This class lets you associate a custom style to either Row of Column Hidden Chooser controls through the HiddenColumnChooserStyle 
	///and HiddenRowChooserStyle properties.</para>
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
	/// <remarks>
	/// <AccessibleNamespaces>
    ///     <Namespace Name="Infragistics.Controls.Grids" />
    /// </AccessibleNamespaces>
    /// </remarks>
	public class HiddenAxisSettings : PivotSettingsBase
	{
		#region Constructor

		/// <summary>
		/// Creates a <see cref="HiddenAxisSettings"/>.
		/// </summary>
		public HiddenAxisSettings()
		{
			// Both choosers are on by default. The fields are set directly, so construction raises
			// no notification and does not touch a grid.
			this._allowColumnChooser = true;
			this._allowRowChooser = true;
		}

		#endregion //Constructor

		#region Fields

		/// <summary>
		/// Plain fields back the two chooser flags. Notification and grid invalidation happen only
		/// in the setters.
		/// </summary>
		private bool _allowColumnChooser;
		private bool _allowRowChooser;

		#endregion //Fields

		#region Properties

		#region Public Properties

		#region AllowColumnChooser

		/// <summary>
		/// Gets/sets whether users can change the columns that are hidden.
		/// </summary>
		/// <remarks>
		/// <para class="body">If AllowColumnChooser is called on the <b>XamPivotGrid</b> while any member in the column axis is hidden,
		/// a column chooser UI will appear above the column axis to enable the users to adjust that list of hidden members.</para>
		/// </remarks>
		public bool AllowColumnChooser 
		{
			get { return this._allowColumnChooser; }
			set
			{
				// Assigning the current value does nothing: no invalidation and no notification.
				if (value != this._allowColumnChooser)
				{
					this._allowColumnChooser = value;

					// Without a grid only the notification is raised. With one, the scroll panel
					// is invalidated before listeners are told.
					if (this.Grid != null)
						this.Grid.InvalidateScrollPanel();

					// Raised after the field and the grid are updated, so listeners read the new
					// value.
					this.OnPropertyChanged("AllowColumnChooser");
				}
			}
		}
		#endregion //AllowColumnChooser	

		#region AllowRowChooser

		/// <summary>
		/// Gets/sets whether users can change the rows that are hidden.
		/// </summary>
		/// <remarks>
		/// <para class="body">If AllowRowChooser is called on the <b>XamPivotGrid</b> while any member in the row axis is hidden,
		/// a row chooser UI will appear above the row axis to enable the users to adjust that list of hidden members.</para>
		/// </remarks>
		public bool AllowRowChooser 
		{
			get { return this._allowRowChooser; }
			set
			{
				// Same rule as AllowColumnChooser: an unchanged value is ignored.
				if (value != this._allowRowChooser)
				{
					this._allowRowChooser = value;

					// The scroll panel is invalidated only when these settings belong to a grid.
					if (this.Grid != null)
						this.Grid.InvalidateScrollPanel();

					// Raised last, after the field and the grid are both updated.
					this.OnPropertyChanged("AllowRowChooser");
				}
			}
		}
		#endregion //AllowRowChooser

		#region HiddenAxis

		/// <summary>
		/// Gets or sets the <see cref="HiddenAxis"/>.
		/// </summary>
		public HiddenAxis HiddenAxis { get; set; }			

		#endregion //HiddenAxis

		#region HiddenColumnChooserStyle

		/// <summary>
		/// Gets/sets the <see cref="Style"/> that should be applied to each <i>HiddenColumnChooser</i>.
		/// </summary>
		/// <remarks>
		/// <para class="note">
		/// Setting this property for the XamPivotGrid.HiddenAxisSettings.HiddenColumnChooserStyle also changes the columns choosers styles.
		/// </para>
		/// </remarks>
		public Style HiddenColumnChooserStyle
		{
			get { return (Style)this.GetValue(HiddenColumnChooserStyleProperty); }
			set { this.SetValue(HiddenColumnChooserStyleProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="HiddenColumnChooserStyle"/> dependency property
		/// </summary>
		public static readonly DependencyProperty HiddenColumnChooserStyleProperty =
			DependencyProperty.Register("HiddenColumnChooserStyle", typeof(Style), typeof(HiddenAxisSettings),
			new PropertyMetadata(new PropertyChangedCallback(HiddenColumnChooserStyleChanged)));

		/// <summary>
		/// Only notifies. Applying the style to the choosers is left to whoever listens for the
		/// change.
		/// </summary>
		private static void HiddenColumnChooserStyleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			((HiddenAxisSettings)obj).OnPropertyChanged("HiddenColumnChooserStyle");		    
		}

		#endregion //HiddenColumnChooserStyle

		#region HiddenRowChooserStyle

		/// <summary>
		/// Gets/sets the <see cref="Style"/> that should be applied to each <i>HiddenRowChooser</i>.
		/// </summary>
		public Style HiddenRowChooserStyle
		{
			get { return (Style)this.GetValue(HiddenRowChooserStyleProperty); }
			set { this.SetValue(HiddenRowChooserStyleProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="HiddenRowChooserStyle"/> dependency property
		/// </summary>
		public static readonly DependencyProperty HiddenRowChooserStyleProperty =
			DependencyProperty.Register("HiddenRowChooserStyle", typeof(Style), typeof(HiddenAxisSettings),
			new PropertyMetadata(new PropertyChangedCallback(HiddenRowChooserStyleChanged)));

		/// <summary>
		/// Only notifies, like the column chooser style.
		/// </summary>
		private static void HiddenRowChooserStyleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			((HiddenAxisSettings)obj).OnPropertyChanged("HiddenRowChooserStyle");		    
		}


		#endregion //HiddenRowChooserStyle

		#endregion //Public Properties

		#endregion //Properties
	}
}
