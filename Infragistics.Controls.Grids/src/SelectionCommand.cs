using System.Linq;

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Defines predefined selection commands for <i>XamPivotGrid</i> that can be used in <i>ICommandSource.CommandSource</i>
    /// </summary>
    /// <remarks>
	/// <value>
	/// <para class="body">
	/// The <b>XamPivotGrid''s</b> PivotSelectionCommand object provides the following features:<br /> 1. Working with custom ICommands in the Selection mode.<br /> 
	/// </para>
	/// <para class="code">
	/// <b>Working with custom headers:</b><br />
	/// &lt;ig:XamPivotGrid&gt;<br />
	///	&lt;ig:XamPivotGrid.SelectionSettings&gt;<br />
	///	&lt;ig:PivotSelectionSettings AllowRowHeaderSelection="True" AllowColumnHeaderSelection="True" RowSelection="Multiple" ColumnSelection="Multiple"/&gt;<br />
	///	&lt;/ig:XamPivotGrid.SelectionSettings&gt;<br />
	///	&lt;/ig:XamPivotGrid&gt;</para>
	///<para class="body">
	///<b>Changing Row Selection in XamPivotGrid:</b>In this sample, users can select two or more rows in the same way as in a WinForms grid.</para>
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
    ///     <Namespace Name="Infragistics.Controls.Grids"/>
    /// </AccessibleNamespaces>
    /// </remarks>
    public class PivotSelectionCommandSource : CommandSource
    {
        #region PivotSelectionCommand

        /// <summary>
        /// The <see cref="PivotSelectionCommand"/>
        /// </summary>
        public PivotSelectionCommand CommandType
        {
            // Chooses which command ResolveCommand creates.
            get;
            set;
        }

        #endregion // PivotSelectionCommand

        #region Overrides

        /// <summary>
		/// Overridden. Returns the <see cref="ICommand"/> to be executed when the associated <see cref="Source"/> is invoked.
		/// </summary>
		/// <returns>The <see cref="ICommand"/> to execute.</returns>
		protected override System.Windows.Input.ICommand ResolveCommand()
		{
            // A new command object is created on every resolve. Only SelectHeader is mapped, and
            // any other value yields null.
            switch(this.CommandType)
            {
                case PivotSelectionCommand.SelectHeader:
                    return new PivotSelectHeaderCommand();
            }

            return null;
		}

        #endregion // Overrides
    }

    /// <summary>
    /// Selects column or row on click
    /// </summary>
    /// <remarks>
    /// <AccessibleNamespaces>
    ///     <Namespace Name="Infragistics.Controls.Grids" />
    /// </AccessibleNamespaces>
    /// </remarks>
    public class PivotSelectHeaderCommand : Infragistics.CommandBase
    {
        #region Base class overrides

        /// <summary>
        /// Enables or disables the command from executing, basically 
        /// always returns true to indicate that this command may be executed.
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool CanExecute(object parameter)
        {
            // Always executable. Parameters that are not header cells are simply ignored by
            // Execute.
            return true;
        }

        /// <summary>
        /// Called when the command is executed to change the current selection.
        /// </summary>
        /// <param name="parameter"></param>
        public override void Execute(object parameter)
        {
            // Column headers are tried first. A parameter of neither header type falls through:
            // nothing is selected, the event is not marked handled, and the base Execute is not
            // called.
            PivotColumnHeaderCell columnHeader = parameter as PivotColumnHeaderCell;

            if (columnHeader != null)
            {
                // Selects through the header's own grid, passing RealColumn and RealColumnSpan as
                // a click action.
                columnHeader.Grid.SelectColumn(columnHeader.RealColumn, PivotInvokeAction.Click, columnHeader.RealColumnSpan);
                // Marked handled before the base Execute runs, and the method returns so the row
                // branch is never reached.
                this.CommandSource.Handled = true;
                base.Execute(parameter);
                return;
            }

            PivotRowHeaderCell rowHeader = parameter as PivotRowHeaderCell;

            if (rowHeader != null)
            {
                // Rows use RealRowSelect and RealRowSpanSelect rather than the names used for
                // columns.
                rowHeader.Grid.SelectRow(rowHeader.RealRowSelect, PivotInvokeAction.Click, rowHeader.RealRowSpanSelect);
                // Marked handled before the base Execute, as in the column branch.
                this.CommandSource.Handled = true;
                base.Execute(parameter);
                return;
            }
        }

        #endregion // Base class overrides
    }
}
