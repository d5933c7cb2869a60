namespace Infragistics.AutomationPeers
{
	using System.Windows;
	using System.Windows.Automation.Peers;
	using Infragistics.Controls.Grids.Primitives;

	/// <summary>
	/// UIAutomation element for the <see cref="Infragistics.Controls.Grids.Primitives.FormulaBarControl"/> control.
	/// </summary>
	public class FormulaBarControlAutomationPeer : FrameworkElementAutomationPeer
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="owner">The <see cref="Infragistics.Controls.Grids.Primitives.FormulaBarControl"/> instance associated with this UIAutomation element.</param>
		public FormulaBarControlAutomationPeer(FormulaBarControl owner)
			: base(owner)
		{
		}

		/// <summary>
		/// Returns the System.Windows.Automation.Peers.AutomationControlType for the element that is associated with this System.Windows.Automation.Peers.AutomationPeer
		/// </summary>
		/// <returns>System.Windows.Automation.Peers.AutomationControlType.Custom</returns>
		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			// Reported as Custom, so automation clients tell this control apart through its class
			// name.
			return AutomationControlType.Custom;
		}

		/// <summary>
		/// Gets a string that describes the class handled by the peer
		/// </summary>
		/// <returns>"FormulaBarControl"</returns>
		protected override string GetClassNameCore()
		{
			// A fixed string, so automation clients see this name even if the type is renamed.
			return "FormulaBarControl";
		}
	}
}
