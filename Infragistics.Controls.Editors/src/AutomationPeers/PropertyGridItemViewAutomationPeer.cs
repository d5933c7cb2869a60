using System.Windows;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Editors.Primitives;


namespace Infragistics.Controls.Editors.AutomationPeers
{
	/// <summary>
	/// Automation peer for PropertyGridItemView. 
	/// </summary>
	public class PropertyGridItemViewAutomationPeer : FrameworkElementAutomationPeer
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertyGridItemViewAutomationPeer"/> class. 
		/// </summary>
		/// <param name="owner">The <see cref="UIElement"/>that is associated with this peer.</param>
		public PropertyGridItemViewAutomationPeer(FrameworkElement owner)
			: base(owner)
		{
		}
	}
}
