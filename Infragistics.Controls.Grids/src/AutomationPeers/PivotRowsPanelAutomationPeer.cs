using System.Windows.Automation.Peers;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.AutomationPeers
{
    /// <summary>
    /// Exposes a PivotRowsPanel to UI automation.
    /// </summary>
    internal class PivotRowsPanelAutomationPeer : FrameworkElementAutomationPeer
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PivotRowsPanelAutomationPeer.
        /// </summary>
        /// <param name="pane">PivotRowsPanel to be represented by the automation peer.</param>
        public PivotRowsPanelAutomationPeer(PivotRowsPanel pane)
            :base(pane)
        {
            // Kept so the name and class name come from the panel itself.
            this.Pane = pane;
        }
        #endregion // Constructor

        #region Properties

        /// <summary>
        /// Gets the PivotRowsPanel that is represented by the associated PivotRowsPanelAutomationPeer.
        /// </summary>
        private PivotRowsPanel Pane { get; set; }

        #endregion // Properties

        public override object GetPattern(System.Windows.Automation.Peers.PatternInterface patternInterface)
        {
            // Adds no patterns of its own; everything comes from the base peer.
            return base.GetPattern(patternInterface);
        }

        #region Overrides of AutomationPeer

        /// <summary>
        /// Gets the control type of the associated PivotRowsPanel. This method is called by GetAutomationControlType.
        /// </summary>
        /// <returns>The data grid automation control type.</returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            // The rows panel is exposed as a data grid like the pivot grid itself.
            return System.Windows.Automation.Peers.AutomationControlType.DataGrid;
        }

        /// <summary>
        /// Gets the class name of the associated PivotRowsPanel. This method is called by GetClassName.
        /// </summary>
        /// <returns>The type name.</returns>
        protected override string GetClassNameCore()
        {
            return Pane.GetType().Name;
        }

        /// <summary>
        /// Gets the text label of the PivotRowsPanel that is associated with this PivotRowsPanelAutomationPeer. Called by GetName.
        /// </summary>
        /// <returns>The PivotRowsPanel name, or its class name if the name is empty.</returns>
        protected override string GetNameCore()
        {
            // Falls back to the type name so the panel always has a non-empty automation name.
            if (string.IsNullOrEmpty(Pane.Name))
            {
                return Pane.GetType().Name;
            }
            return Pane.Name;
        }
        #endregion
    }
}
