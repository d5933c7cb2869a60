using System.Linq;
namespace Infragistics.Controls.Grids.AutomationPeers
{
    using Infragistics.Controls.Grids.Primitives;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows;

    /// <summary>
    /// Represents the automation peer for the <see cref="Infragistics.Controls.Grids.Primitives.PivotCellsPanel" />
    /// </summary>
    /// <remarks>
    ///     <para class="body">
    ///         The automation peer provides programmatic access to all the other UIElements which are near
    /// the concerned UIElement.
    ///     </para>
    /// </remarks>
    /// <seealso cref="Infragistics.Controls.Grids.Primitives.PivotCellsPanel" />
    public class PivotCellsPanelAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Infragistics.Controls.Grids.AutomationPeers.PivotCellsPanelAutomationPeer" />
        /// </summary>
        /// <param name="cellsPanel">Infragistics.Controls.Grids.Primitives.PivotCellsPanel for which this peer is being instantiated.</param>
        public PivotCellsPanelAutomationPeer(PivotCellsPanel cellsPanel): base(cellsPanel)
        {
            CellsPanel = cellsPanel;
        }

        /// <summary>
        /// Gets/sets the Infragistics.Controls.Grids.Primitives.PivotCellsPanel associated with this peer.
        /// </summary>
        public PivotCellsPanel CellsPanel { get; set; }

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
            return AutomationControlType.Custom;
        }

        /// <summary>
        /// Gets a string that describes the class name  of the owner UIElement.
        /// </summary>
        /// <returns>Name of class.</returns>
        protected override string GetClassNameCore()
        {
            return CellsPanel.GetType().Name;
        }

        /// <summary>
        /// Gets a string that describes the content of the Infragistics.Controls.Grids.Primitives.PivotCellsPanel element.
        /// </summary>
        /// <returns>A text that describes the content i.e AutomationProperties.Name property or if null class name of the Control.</returns>
        protected override string GetNameCore()
        {
            // When the row control sits in a Panel, the name is built from this panel's position
            // counted from the end. For example, with 5 children and this panel at index 1, the
            // name is "Row 4".
            if (this.CellsPanel.Row != null && this.CellsPanel.Row.Control != null && this.CellsPanel.Row.Control.Parent != null)
            {
                Panel parent = this.CellsPanel.Row.Control.Parent as Panel;

                if (parent != null)
                {
                    // IndexOf returns -1 when the panel is absent, which gives Count + 1, so the
                    // index >= 0 check still passes.
                    int index = (parent.Children.Count) - parent.Children.IndexOf(this.CellsPanel);

                    if (index >= 0)
                    {
                        return "Row " + index.ToString();
                    }
                }
            }


            // Without a usable row position, the name falls back to the panel's Name, then to its
            // type name.
            if (string.IsNullOrEmpty(CellsPanel.Name))
            {
                return CellsPanel.GetType().Name;
            }
            return CellsPanel.Name;
        }
    }
}
