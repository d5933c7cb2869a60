/*
 * Exposes a spin editor to UI Automation as an Edit control that implements the Value pattern over
 * the editor's Text. GetPattern hands out the peer itself for Value. SetValue writes Text after
 * checking that the element is enabled and not read-only. The editor can call the two Raise
 * methods to tell clients that Value or IsReadOnly changed. When no explicit name is set, the name
 * falls back to the current text.
 */
using System.Windows.Automation.Peers;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Automation.Provider;
using System.Windows.Automation;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="SpinEditorBase"/> controls.
    /// </summary>
    public class SpinEditorBaseAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer, IValueProvider
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="SpinEditorBaseAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public SpinEditorBaseAutomationPeer(Infragistics.Controls.Editors.Primitives.SpinEditorBase owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="SpinEditorBase"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            // Reports the Edit control type rather than Custom, which differs from the other peers
            // here.
            return System.Windows.Automation.Peers.AutomationControlType.Edit;
        }
        #endregion GetAutomationControlTypeCore

        #region GetClassNameCore
        protected override string GetClassNameCore()
        {
            return this.Owner.GetType().Name;
        }
        #endregion GetClassNameCore

        #region GetNameCore
        protected override string GetNameCore()
        {
            string name = base.GetNameCore();

            if (string.IsNullOrEmpty(name))
            {
                // With no explicit name, the current text becomes the name, so the name follows
                // whatever the editor holds.
                name = (this as IValueProvider).Value;
            }

            return name;
        }
        #endregion GetNameCore

        #region GetPattern
        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Value)
            {
                // Returning the peer exposes its IValueProvider implementation; other patterns go
                // to the base peer.
                return this;
            }

            return base.GetPattern(patternInterface);
        }
        #endregion GetPattern

        #endregion Base Class Overrides

        #region Properties

        #region Private Properties

        #region Control
        private Infragistics.Controls.Editors.Primitives.SpinEditorBase Control
        {
            // A direct cast, valid because the constructor only accepts a SpinEditorBase owner.
            get { return (Infragistics.Controls.Editors.Primitives.SpinEditorBase)this.Owner; }
        }
        #endregion Control
        #endregion Private Properties
        #endregion Properties

        #region Methods

        #region Public Methods

        #region Internal

        #region RaiseValuePropertyChangedEvent
        internal void RaiseValuePropertyChangedEvent(string oldValue, string newValue)
        {
            // GetPattern is virtual, so this check stops the event whenever a peer's GetPattern
            // returns null for Value. This class always returns itself.
            if (this.GetPattern(PatternInterface.Value) != null)
            {
                this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValue, newValue);
            }
        }
        #endregion RaiseValuePropertyChangedEvent
        #region RaiseReadOnlyPropertyChangedEvent
        /// <summary>
        /// Uses the same guard as the value event, but reports the IsReadOnly property with boolean
        /// old and new values.
        /// </summary>
        internal void RaiseReadOnlyPropertyChangedEvent(bool oldValue, bool newValue)
        {
            if (this.GetPattern(PatternInterface.Value) != null)
            {
                this.RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
            }
        }
        #endregion RaiseReadOnlyPropertyChangedEvent
        #endregion Internal
        #endregion Public Methods

        #endregion Methods

        #region IValueProvider Members

        bool IValueProvider.IsReadOnly
        {
            // Read-only state is taken live from the control on every query.
            get { return this.Control.IsReadOnly; }
        }

        void IValueProvider.SetValue(string value)
        {
            // A disabled element raises ElementNotEnabledException. A read-only editor raises
            // InvalidOperationException. Only after both checks pass is the text written.
            if (!this.IsEnabled())
            {
                throw new ElementNotEnabledException();
            }

            if (this.Control.IsReadOnly)
            {
                throw new System.InvalidOperationException();
            }

            // The string is assigned straight to Text with no parsing here, so any conversion or
            // validation is up to the editor.
            this.Control.Text = value;
        }

        string IValueProvider.Value
        {
            // Value is the editor's Text as it is now, and GetNameCore also uses it as the
            // fallback name.
            get { return this.Control.Text; }
        }

        #endregion IValueProvider Members
    }
}
