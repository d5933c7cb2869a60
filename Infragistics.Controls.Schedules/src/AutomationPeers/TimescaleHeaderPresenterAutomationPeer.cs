using System.Windows.Automation.Peers;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="TimescaleHeaderPresenter"/> controls.
    /// </summary>
    public class TimescaleHeaderPresenterAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="TimescaleHeaderPresenterAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public TimescaleHeaderPresenterAutomationPeer(Infragistics.Controls.Schedules.Primitives.TimescaleHeaderPresenter owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="TimescaleHeaderPresenter"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }
        #endregion GetAutomationControlTypeCore

        /// <summary>
        /// A fixed string, so derived header presenters report the same class name. The name comes
        /// from the base peer only.
        /// </summary>
        protected override string GetClassNameCore()
        {
            // Must stay in step with the presenter type's name if that is ever renamed.
            return "TimescaleHeaderPresenter";
        }

        #endregion Base Class Overrides
    }
}
