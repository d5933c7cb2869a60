using System;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Controls.Primitives;
using Infragistics.Controls.Grids.Core;

using System.Windows.Automation.Peers;
using Infragistics.AutomationPeers;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// The part of the XamSpreadsheet that contains the tabs for each worksheet
	/// </summary>
	[TemplatePart(Name = PartTabItemPanel, Type = typeof(SpreadsheetTabItemPanel))]
	public class SpreadsheetTabItemArea : Control
	{
		private const string PartTabItemPanel = "TabItemPanel";
		private SpreadsheetTabItemPanel _itemPanel;
		private SpreadsheetTabManager _tabManager;
		private SpreadsheetResourceProvider _resourceProvider;
		
		#region Constructor

		static SpreadsheetTabItemArea()
		{
			
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetTabItemArea), new FrameworkPropertyMetadata(typeof(SpreadsheetTabItemArea)));
			FrameworkElement.FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetTabItemArea), new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
		}

		/// <summary>
		/// Initializes a new instance of the SpreadsheetTabItemArea class.
		/// </summary>
		public SpreadsheetTabItemArea() : base()
		{
		}
		
		#endregion //Constructor	

		#region Base class overrides

		#region OnApplyTemplate

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (_itemPanel != null)
			{
				// Detaches the old panel from the provider and manager so a dropped template panel
				// no longer follows them.
				_itemPanel.ResourceProvider = null;
				_itemPanel.TabManager = null;
			}

			_itemPanel = this.GetTemplateChild(PartTabItemPanel) as SpreadsheetTabItemPanel;

			if (_itemPanel != null)
			{
				// Values set before the template was applied are passed on here, so the setter
				// order relative to templating does not matter.
				_itemPanel.ResourceProvider = _resourceProvider;
				_itemPanel.TabManager = _tabManager;
			}
		} 
		#endregion //OnApplyTemplate	
    
		#region OnCreateAutomationPeer
		/// <summary>
		/// Returns automation peer for this element.
		/// </summary>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new SpreadsheetTabItemAreaAutomationPeer(this);
		}
		#endregion // OnCreateAutomationPeer
    
		#endregion //Base class overrides

		#region Properties

		#region ResourceProvider

		internal SpreadsheetResourceProvider ResourceProvider
		{
			get { return _resourceProvider; }
			set
			{
				if (value != _resourceProvider)
				{
					// Stored even without a panel, so OnApplyTemplate can hand it on later.
					_resourceProvider = value;
					Infragistics.Controls.Primitives.ResourceProvider.SetResourceProvider(this, value);
					if (_itemPanel != null)
						_itemPanel.ResourceProvider = value;
				}
			}
		}

		#endregion //ResourceProvider

		#region TabManager

		internal SpreadsheetTabManager TabManager
		{
			get { return _tabManager; }
			set
			{
				if (value != _tabManager)
				{
					_tabManager = value;
					if (_itemPanel != null)
						_itemPanel.TabManager = value;
					// The peer, if one was created, also gets the manager so accessibility tools
					// see the current set of tabs.
					var peer = UIElementAutomationPeer.FromElement(this) as SpreadsheetTabItemAreaAutomationPeer;
					if (peer != null)
					{
						peer.TabManager = value;
					}
				}
			}
		}

		#endregion //TabManager

		#endregion //Properties		
    
	}
}
