using Infragistics.Controls.Grids;
using Infragistics.Documents.Excel;
using System.Windows.Automation.Provider;
using System.Windows.Automation.Peers;
using System.Windows;

namespace Infragistics.AutomationPeers
{
	/// <summary>
	/// An <see cref="AutomationPeer"/> for a <see cref="Infragistics.Controls.Grids.XamSpreadsheet"/> control.
	/// </summary>
	public class XamSpreadsheetAutomationPeer : FrameworkElementAutomationPeer
	{
		/// <summary>
		/// Constructs a <see cref="XamSpreadsheetAutomationPeer"/> for an owning <see cref="XamSpreadsheet"/>.
		/// </summary>
		/// <param name="owner"></param>
		public XamSpreadsheetAutomationPeer(XamSpreadsheet owner) : base(owner)
		{
		}

		/// <summary>
		/// Called to get the AutomationControlType from the peer, which is Custom. 
		/// </summary>
		protected override AutomationControlType GetAutomationControlTypeCore()
		{
			// A custom control type, since no standard type describes a spreadsheet.
			return AutomationControlType.Custom;
		}

		/// <summary>
		/// Called to get the class name, which is "XamSpreadsheet".
		/// </summary>
		/// <returns>class name</returns>
		protected override string GetClassNameCore()
		{
			return "XamSpreadsheet";
		}

	}
}
