namespace Infragistics.Controls.Grids.AutomationPeers
{
    using System;
    using Infragistics.Controls.Grids.Primitives;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;

    /// <summary>
    /// Represents the automation peer for the <see cref="Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl" />
    /// </summary>
    /// <remarks>
    ///     <para class="body">
    ///         The automation peer provides programmatic access to all the other UIElements which are near
    /// the concerned UIElement.
    ///     </para>
    /// </remarks>
    /// <seealso cref="Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl" />
    public class FieldsDropAreaControlAutomationPeer : ItemsControlAutomationPeer
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Infragistics.Controls.Grids.AutomationPeers.FieldsDropAreaControlAutomationPeer" />
        /// </summary>
        /// <param name="control">Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl for which this peer is being instantiated.</param>
        public FieldsDropAreaControlAutomationPeer(FieldsDropAreaControl control): base(control)
        {
            // Kept typed for access to the item container generator and name.
            Control = control;
        }

        /// <summary>
        /// Gets/sets the Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl associated with this peer.
        /// </summary>
        public FieldsDropAreaControl Control { get; set; }

        /// <summary>
        /// Constructs the children of a FieldsDropAreaControl
        /// </summary>
        /// <param name="item">The item to create an AutomationPeer for</param>
        /// <returns>Returns the AutomationPeer of the Child item.</returns>
        protected override ItemAutomationPeer CreateItemAutomationPeer(object item)
        {
            // Only items that are UIElements get a peer, and only when that peer is an
            // ItemAutomationPeer; anything else yields null.
            ItemAutomationPeer ItemPeer = null;
            UIElement itemElement = item as UIElement;
            if (itemElement != null)
            {
                ItemPeer = UIElementAutomationPeer.CreatePeerForElement(itemElement) as ItemAutomationPeer;                
            }

            return ItemPeer;
        }

        /// <summary>
        /// Returns the collection of child elements of the System.Windows.Automation.Peers.AutomationPeer owner.
        /// </summary>
        /// <returns>A list of child System.Windows.Automation.Peers.AutomationPeer elements.</returns>
        protected override List<AutomationPeer> GetChildrenCore()
        {
            // Children are the generated containers in index order, not the raw items.
            List<AutomationPeer> returnValue = new List<AutomationPeer>();
            int i = 0;

            DependencyObject doItem = null;

            // The loop stops at the first index without a container, so containers after a gap,
            // such as ones not yet generated, are left out.
            do
            {
                doItem = Control.ItemContainerGenerator.ContainerFromIndex(i) as DependencyObject;
                
                UIElement item = doItem as UIElement;

                if (doItem != null)
                {
                    // An existing peer is reused before a new one is created, so a container keeps
                    // the same peer across calls.
                    AutomationPeer peer = UIElementAutomationPeer.FromElement(item) ?? UIElementAutomationPeer.CreatePeerForElement(item);

                    if (peer != null)
                    {
                        returnValue.Add(peer); 
                    }
                }
                i++;

            } while (doItem != null);

            return returnValue;
        }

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
            // The runtime type name is reported, so each derived area shows its own class name.
            return Control.GetType().Name;
        }

        /// <summary>
        /// Gets a string that describes the content of the Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl element.
        /// </summary>
        /// <returns>A text that describes the content i.e AutomationProperties.Name property or if null class name of the Control.</returns>
        protected override string GetNameCore()
        {
            // Unnamed areas report their type name instead of an empty string.
            if (string.IsNullOrEmpty(Control.Name))
            {
                return Control.GetType().Name;
            }
            return Control.Name;
        }
    }
}
