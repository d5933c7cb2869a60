/*
 * Exposes a treemap node to UI Automation as a Custom control whose automation children are the
 * peers of the node's own child nodes, so walking the automation tree follows Node.Children level
 * by level. The node's Text is its accessible name, and its runtime type name is used when Text is
 * empty. GetPattern adds no patterns beyond those of the base peer.
 */
using System.Collections.Generic;
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Charts.AutomationPeers
{
    public class TreemapNodeAutomationPeer : System.Windows.Automation.Peers.FrameworkElementAutomationPeer
    {
        public TreemapNodeAutomationPeer(TreemapNode node) : base(node)
        {
           Node = node;
        }

        private TreemapNode Node { get; set; }

        protected override List<AutomationPeer> GetChildrenCore()
        {
            List<AutomationPeer> peers = new List<AutomationPeer>();
            foreach (TreemapNode child in Node.Children)
            {
                // Reuses a child's existing peer when there is one and creates it otherwise; a
                // child that yields no peer is left out by the null check below.
                AutomationPeer peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(child) ?? System.Windows.Automation.Peers.UIElementAutomationPeer.CreatePeerForElement(child);
                if (peer != null)
                {
                    peers.Add(peer);
                }
            }
            return peers;
        }

        protected override System.Windows.Automation.Peers.AutomationControlType GetAutomationControlTypeCore()
        {
            return System.Windows.Automation.Peers.AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return Node.GetType().Name;
        }

        protected override string GetNameCore()
        {
            // A null or empty Text falls back to the runtime type name, so the reported name is
            // not left blank.
            if (string.IsNullOrEmpty(Node.Text))
            {
                return Node.GetType().Name;
            }
            return Node.Text;
        }

        public override object GetPattern(System.Windows.Automation.Peers.PatternInterface patternInterface)
        {
            return base.GetPattern(patternInterface);
        }
    }
}
