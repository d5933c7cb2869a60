/*
 * Adds the ExpandCollapse pattern to the spin editor peer, opening and closing the editor's
 * drop-down through IsDropDownOpen. The peer remembers the state it last reported to a client.
 * RaiseExpandCollapseChanged uses that state as the old value and raises an event only after a
 * client has read the state at least once, and only when the state has changed since that read.
 */
using System.Linq;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Automation;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="SpinEditorWithDropDownAutomationPeer{T}"/> controls.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SpinEditorWithDropDownAutomationPeer<T> : SpinEditorBaseAutomationPeer, IExpandCollapseProvider
    {
        #region Member Variables
        /// <summary>
        /// Stays null until a client first reads ExpandCollapseState, and is overwritten on every
        /// later read.
        /// </summary>
        private ExpandCollapseState? _lastReturnedExpandState;
        #endregion Member Variables

        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="SpinEditorWithDropDownAutomationPeer{T}"/>.
        /// </summary>
        /// <param name="owner"></param>
        public SpinEditorWithDropDownAutomationPeer(Infragistics.Controls.Editors.Primitives.SpinEditorWithDropDown<T> owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetPattern
        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.ExpandCollapse)
            {
                // ExpandCollapse is answered here; Value and all other patterns fall through to
                // the base peer.
                return this;
            }

            return base.GetPattern(patternInterface);
        }
        #endregion GetPattern

        #endregion Base Class Overrides

        #region Properties

        #region Private Properties

        #region Control
        private Infragistics.Controls.Editors.Primitives.SpinEditorWithDropDown<T> Control
        {
            // Hides the base Control property with a version typed to the generic drop-down
            // editor, so IsDropDownOpen can be reached.
            get { return (Infragistics.Controls.Editors.Primitives.SpinEditorWithDropDown<T>)this.Owner; }
        }
        #endregion Control
        #endregion Private Properties
        #endregion Properties

        #region Methods

        #region Public Methods

        #region Internal
        internal void RaiseExpandCollapseChanged()
        {
            // No event is raised before any client has queried the state, or when no
            // PropertyChanged listener exists.
            if (this._lastReturnedExpandState != null && AutomationPeer.ListenerExists(AutomationEvents.PropertyChanged))
            {
                // Only raise the PropertyChanged event for the ExpandCollapseStateProperty when the
                // state differs from the one last returned to automation clients.
                ExpandCollapseState oldExpandState = this._lastReturnedExpandState.Value;
                // Reading the property also stores the new state as last returned. For example, if
                // the last reported state was Collapsed and the drop-down is now open, one event
                // goes out with Collapsed to Expanded, and a second call with no change raises
                // nothing.
                ExpandCollapseState newExpandState = ((IExpandCollapseProvider)this).ExpandCollapseState;

                if (newExpandState != oldExpandState)
                {
                    this.RaisePropertyChangedEvent(
                        ExpandCollapsePatternIdentifiers.ExpandCollapseStateProperty,
                        oldExpandState,
                        newExpandState);
                }
            }
        }
        #endregion Internal
        #endregion Public Methods

        #endregion Methods

        #region IExpandCollapseProvider Members

        void IExpandCollapseProvider.Collapse()
        {
            if (!this.IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            // Only the enabled state is checked; unlike SetValue, a read-only editor can still be
            // collapsed.
            this.Control.IsDropDownOpen = false;
        }

        void IExpandCollapseProvider.Expand()
        {
            if (!this.IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            // Only the enabled state is checked; unlike SetValue, a read-only editor can still be
            // expanded.
            this.Control.IsDropDownOpen = true;
        }

        ExpandCollapseState IExpandCollapseProvider.ExpandCollapseState
        {
            get 
            {
                // Only two states are ever reported: an open drop-down is Expanded and a closed
                // one is Collapsed.
                if (this.Control.IsDropDownOpen)
                {
                    this._lastReturnedExpandState = ExpandCollapseState.Expanded;
                }
                else
                {
                    this._lastReturnedExpandState = ExpandCollapseState.Collapsed;
                }

                return this._lastReturnedExpandState.Value;
            }
        }

        #endregion IExpandCollapseProvider Members
    }
}
