/*
 * Exposes the XamGantt control to UI Automation as a custom control with a fixed class name and no
 * pattern providers of its own.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Controls.Schedules;

namespace Infragistics.AutomationPeers
{
    /// <summary>
    /// Automation peer for <see cref="XamGantt"/>s.
    /// </summary>
	public class XamGanttAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
	{
		public XamGanttAutomationPeer(XamGantt owner)
            : base(owner)
        {
        }

		protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }

		protected override string GetClassNameCore()
        {
			// A fixed string rather than the runtime type, so derived controls also report
			// XamGantt.
			return "XamGantt";
        }
	}
}
