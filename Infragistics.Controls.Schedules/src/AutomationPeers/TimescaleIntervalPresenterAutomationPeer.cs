using System.Windows.Automation.Peers;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="TimescaleIntervalPresenter"/> controls.
    /// </summary>
    public class TimescaleIntervalPresenterAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="TimescaleIntervalPresenterAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public TimescaleIntervalPresenterAutomationPeer(Infragistics.Controls.Schedules.Primitives.TimescaleIntervalPresenter owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="TimescaleIntervalPresenter"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
		}
		#endregion GetAutomationControlTypeCore

		/// <summary>
		/// A fixed string, so derived interval presenters report the same class name.
		/// </summary>
		protected override string GetClassNameCore()
		{
			return "TimescaleIntervalPresenter";
		}

		#region GetNameCore
		protected override string GetNameCore()
		{
			string name = base.GetNameCore();

			// An explicitly set automation name wins.
			if (string.IsNullOrEmpty(name))
			{
				// Falls back to the interval's tooltip text, so the spoken name matches what the
				// tooltip shows.
				name = (this.Owner as TimescaleIntervalPresenter).IntervalInfo.ToolTipText;
			}

			return name;
		}
		#endregion GetNameCore

		#endregion Base Class Overrides
	}
}
