/*
 * Exposes a timescale area to UI Automation as a custom control that supports the Scroll pattern.
 * The scroll provider is built on first use from the timescale manager's horizontal scroll info
 * and the area's vertical scroll info. It is cached for the life of the peer and refreshed each
 * time a client asks for the pattern.
 */
using System.Windows.Automation.Peers;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules.Primitives;
using System.Windows.Automation.Provider;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="TimescaleAreaBase"/> controls.
    /// </summary>
    public class TimescaleAreaBaseAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    {
        #region Member Variables
        /// <summary>
        /// Created on the first Scroll request and reused afterwards.
        /// </summary>
        private ScrollInfoAutomationProvider _scrollProvider;
        #endregion Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of either a <see cref="TimescaleAreaBaseAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public TimescaleAreaBaseAutomationPeer(Infragistics.Controls.Schedules.Primitives.TimescaleAreaBase owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="TimescaleAreaBase"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }
        #endregion GetAutomationControlTypeCore

        #region GetClassNameCore
        protected override string GetClassNameCore()
        {
            // Reports the owner's runtime type name.
            return this.Owner.GetType().Name;
        }
        #endregion GetClassNameCore

        #region GetPattern
        public override object GetPattern(PatternInterface patternInterface)
        {
            if (patternInterface == PatternInterface.Scroll)
            {
                // The provider's automation info is updated before it is returned, so each client
                // request sees current scroll values.
                this.ScrollProvider.UpdateAutomationInfo();
                return this.ScrollProvider;
            }

            return base.GetPattern(patternInterface);
        }
        #endregion GetPattern
        #endregion Base Class Overrides

        #region Properties

        #region Private Properties

        #region ScrollProvider
        private ScrollInfoAutomationProvider ScrollProvider
        {
            get
            {
                if (this._scrollProvider == null)
                {
                    TimescaleAreaBase owner = this.Owner as TimescaleAreaBase;
                    // The horizontal scroll info is null when the area has no TimescaleManager at
                    // the moment the provider is built.
                    ScrollInfo horizontalScrollInfo =
                        owner.TimescaleManager != null ?
                            owner.TimescaleManager.ScrollInfo : null;

                    ScrollInfo verticalScrollInfo = owner.VerticalScrollInfo;

                    // The provider receives the peer and whichever scroll info objects exist at
                    // the time of the first request.
                    this._scrollProvider = new ScrollInfoAutomationProvider(this, horizontalScrollInfo, verticalScrollInfo);
                }

                return this._scrollProvider;
            }
        }
        #endregion ScrollProvider
        #endregion Private Properties
        #endregion Properties
    }
}
