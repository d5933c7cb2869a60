namespace Infragistics.Controls.Grids.AutomationPeers
{
    using Infragistics.Controls.Grids.Primitives;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows;

    /// <summary>
	/// Represents the automation peer for the <see cref="Infragistics.Controls.Grids.Primitives.PivotDataRowsPanel" />
	/// </summary>
	/// <remarks>
	///		<para class="body">
	///			The automation peer provides programmatic access to all the other UIElements which are near the concerned UIElement.
	///		</para>
	///	</remarks>
	///	<seealso cref="Infragistics.Controls.Grids.Primitives.PivotDataRowsPanel" />
	internal class PivotDataRowsPanelAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
		/// Initializes a new instance of <see cref="Infragistics.Controls.Grids.AutomationPeers.PivotDataRowsPanelAutomationPeer" />
		/// </summary>
		/// <param name="pane">Infragistics.Controls.Grids.Primitives.PivotDataRowsPanel for which this peer is being instantiated.</param>
        public PivotDataRowsPanelAutomationPeer(PivotDataRowsPanel pane) : base(pane) { Pane = pane; }

		/// <summary>
		/// Gets/sets the Infragistics.Controls.Grids.Primitives.PivotDataRowsPanel associated with this peer.
		/// </summary>
		private PivotDataRowsPanel Pane { get; set; }

		/// <summary>
		/// Returns the pattern via which the functionality of this peer can be accessed or controlled.
		/// </summary>
		/// <param name="patternInterface">Instance of the PatternInterface enumeration.</param>
		/// <returns>An instance of the class that implements the specified pattern interface for this peer</returns>
		public override object GetPattern(PatternInterface patternInterface)
        {
            return base.GetPattern(patternInterface);
        }

		/// <summary>
		/// Returns the control type for the visual element that is associated with the automation peer.
		/// </summary>
		/// <returns>Control Type of automation peer.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore()
        {
            // Reported to UI Automation as a DataGrid.
            return AutomationControlType.DataGrid;
        }

		/// <summary>
		/// Gets a string that describes the class name  of the owner UIElement.
		/// </summary>
		/// <returns>Name of class.</returns>
		protected override string GetClassNameCore()
        {
            return Pane.GetType().Name;
        }

		/// <summary>
		/// Gets a string that describes the content of the Infragistics.Controls.Grids.Primitives.PivotDataRowsPanel element.
		/// </summary>
		/// <returns>A text that describes the content i.e AutomationProperties.Name property or if null class name of the Control.</returns>
		protected override string GetNameCore()
        {
			// Unnamed panels report their type name instead of an empty string.
			if (string.IsNullOrEmpty(Pane.Name))
			{
				return Pane.GetType().Name;
			}
			return Pane.Name;
		}
    }
}
