using System.Windows.Automation.Peers;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="TimescaleBandPresenter"/> controls.
    /// </summary>
    public class TimescaleBandPresenterAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of either a <see cref="TimescaleBandPresenterAutomationPeer"/>.
        /// </summary>
        /// <param name="owner"></param>
        public TimescaleBandPresenterAutomationPeer(Infragistics.Controls.Schedules.Primitives.TimescaleBandPresenter owner)
            : base(owner)
        {
        }
        #endregion Constructor

        #region Base Class Overrides

        #region GetAutomationControlTypeCore
        /// <summary>
        /// Returns a value indicating the type of automation peer associated
        /// with the owning <see cref="TimescaleBandPresenter"/>.
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }
        #endregion GetAutomationControlTypeCore

        protected override string GetClassNameCore()
        {
            // A fixed string, so derived presenters report the same class name.
            return "TimescaleBandPresenter";
        }

        #region GetNameCore
        protected override string GetNameCore()
        {
            string name = base.GetNameCore();

            // An explicitly set automation name wins.
            if (string.IsNullOrEmpty(name))
            {
                TimescaleBandData bandData = (this.Owner as TimescaleBandPresenter).BandData;
                // Without band data the name stays as the base returned it.
                if (bandData != null)
                {
                    // The band's ToString text becomes the spoken name.
                    name = bandData.Band.ToString();     
                }
            }

            return name;
        }
        #endregion GetNameCore

        #endregion Base Class Overrides
    }
}
