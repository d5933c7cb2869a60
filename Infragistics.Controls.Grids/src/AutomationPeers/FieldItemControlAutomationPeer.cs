namespace Infragistics.Controls.Grids.AutomationPeers
{
    using Infragistics.Controls.Grids.Primitives;
    using System.Windows.Automation.Peers;

    /// <summary>
    /// Represents the automation peer for the <see cref="Infragistics.Controls.Grids.Primitives.FieldItemControl" />
    /// </summary>
    /// <remarks>
    ///     <para class="body">
    ///         The automation peer provides programmatic access to all the other UIElements which are near
    /// the concerned UIElement.
    ///     </para>
    /// </remarks>
    /// <seealso cref="Infragistics.Controls.Grids.Primitives.FieldItemControl" />
    public class FieldItemControlAutomationPeer : FrameworkElementAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Infragistics.Controls.Grids.AutomationPeers.FieldItemControlAutomationPeer" />
        /// </summary>
        /// <param name="control">Infragistics.Controls.Grids.Primitives.FieldItemControl for which this peer is being instantiated.</param>
        public FieldItemControlAutomationPeer(FieldItemControl control): base(control)
        {
            // Kept typed so name and class lookups use the FieldItemControl without a cast.
            Control = control;
        }

        /// <summary>
        /// Gets/sets the Infragistics.Controls.Grids.Primitives.FieldItemControl associated with this peer.
        /// </summary>
        public FieldItemControl Control { get; set; }

        /// <summary>
        /// Returns the pattern via which the functionality of this peer can be accessed or controlled.
        /// </summary>
        /// <param name="patternInterface">Instance of the PatternInterface enumeration.</param>
        /// <returns>An instance of the class that implements the specified pattern interface for this peer</returns>
        public override object GetPattern(PatternInterface patternInterface)
        {
            // No extra patterns are exposed; the base set applies.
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
            // The runtime type name is used, so subclasses report their own class name.
            return Control.GetType().Name;
        }

        /// <summary>
        /// Gets a string that describes the content of the Infragistics.Controls.Grids.Primitives.FieldItemControl element.
        /// </summary>
        /// <returns>A text that describes the content i.e AutomationProperties.Name property or if null class name of the Control.</returns>
        protected override string GetNameCore()
        {
            // An unnamed control falls back to its runtime type name so screen readers never get
            // an empty name.
            if (string.IsNullOrEmpty(Control.Name))
            {
                return Control.GetType().Name;
            }
            return Control.Name;
        }
    }
}
