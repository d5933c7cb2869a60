using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infragistics.Controls.Charts.AutomationPeers;
using Infragistics.Themes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a node in the <see cref="XamTreemap"/> control.
	/// </summary>
	[TemplateVisualState(GroupName = "CommonStates", Name = "Normal")]
	[TemplateVisualState(GroupName = "CommonStates", Name = "MouseOver")]
	[TemplateVisualState(GroupName = "CommonStates", Name = "Pressed")]
	[TemplateVisualState(GroupName = "CommonStates", Name = "Disabled")]
	[TemplateVisualState(GroupName = "CommonStates", Name = "ReadOnly")]
	[TemplateVisualState(GroupName = "FocusStates", Name = "Focused")]
	[TemplateVisualState(GroupName = "FocusStates", Name = "Unfocused")]
	public class TreemapNode : Control, IUpdateVisualState
	{
		/// <summary>
		/// Template part name. If the template has no NodesPanel with this name, NodesPanel is null
		/// after OnApplyTemplate and setting NodesPanel.Node throws.
		/// </summary>
		private const string NodesPanelName = "NodesPanel";
        
		/// <summary>
		/// Identifies the <see cref="ToolTip"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ToolTipProperty = DependencyProperty.Register(
			"ToolTip",
			typeof(ToolTip),
			typeof(TreemapNode),
			new PropertyMetadata(
				null,
				new PropertyChangedCallback((sender, e) =>
				{
					// Forwards the value to ToolTipService so the standard tooltip machinery shows
					// it too; OnMouseEnter and OnMouseLeave also open and close it directly.
					ToolTipService.SetToolTip(sender as TreemapNode, e.NewValue);
				})));

		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
			"Text",
			typeof(string),
			typeof(TreemapNode),
			new PropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// Identifies the <see cref="Fill"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FillProperty = DependencyProperty.Register(
			"Fill",
			typeof(Brush),
			typeof(TreemapNode),
			new PropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// Identifies the <see cref="CornerRadius"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register(
			"CornerRadius",
			typeof(CornerRadius),
			typeof(TreemapNode),
			new PropertyMetadata(new CornerRadius(0), (PropertyChangedCallback)null));

		private Image _image;
		private WriteableBitmap _writeableBitmap;
		private TreemapNodeInfo _nodeInfo;
		private NodesPanel _nodesPanel;
		/// <summary>
		/// Set by AddChildren when at least one child is drawn into the bitmap instead of as a
		/// control; PrepareImage reads it to create or drop the Image.
		/// </summary>
		private bool _isImageNodeFound;
		/// <summary>
		/// Prevents a second CaptureMouse on repeated left-button downs. While it is set, enter and
		/// leave do not update the ancestors' hover state.
		/// </summary>
		private bool _isMouseCaptured;

		/// <summary>
		/// Creates a new TreemapNode object.
		/// </summary>
		public TreemapNode()
		{
			// The view is created from the base constructor, before DefaultStyleKey and
			// Interaction are set, so CreateView and OnViewCreated overrides must not use
			// Interaction.
			NodeView = CreateView();
			OnViewCreated(NodeView);
			NodeView.OnInit();

			this.DefaultStyleKey = typeof(TreemapNode);
			Interaction = new InteractionHelper(this);
		}

		static TreemapNode()
		{
			// Runs once per type, before any instance is built, so themes know the control.
			Infragistics.Themes.ThemeManager.RegisterControl(typeof(TreemapNode));
		}

		#region Properties

		/// <summary>
		/// Gets or sets the tooltip.
		/// </summary>
		public ToolTip ToolTip
		{
			get
			{
				return (ToolTip)GetValue(ToolTipProperty);
			}
			set
			{
				SetValue(ToolTipProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the node text.
		/// </summary>
		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the node color.
		/// </summary>
		public Brush Fill
		{
			get
			{
				return (Brush)GetValue(FillProperty);
			}
			set
			{
				SetValue(FillProperty, value);
			}
		}
        
		/// <summary>
		/// Gets or sets the node corner radius.
		/// </summary>
		public CornerRadius CornerRadius
		{
			get
			{
				return (CornerRadius)GetValue(CornerRadiusProperty);
			}
			set
			{
				SetValue(CornerRadiusProperty, value);
			}
		}
        
		/// <summary>
		/// Gets the node children.
		/// </summary>
		public List<TreemapNode> Children
		{
			get
			{
				// Built afresh from NodesPanel on each call and holds only TreemapNode entries, so
				// the bitmap Image is never included; the list is empty before the template is
				// applied.
				return NodeView.GetChildren();
			}
		}

		internal TreemapNodeView NodeView { get; set; }

		internal Image Image
		{
			get
			{
				return _image;
			}

			set
			{
				_image = value;
			}
		}

		internal WriteableBitmap WriteableBitmap
		{
			get
			{
				return _writeableBitmap;
			}

			set
			{
				_writeableBitmap = value;
			}
		}

		internal TreemapNodeInfo NodeInfo
		{
			get
			{
				return _nodeInfo;
			}

			set
			{
				_nodeInfo = value;
			}
		}

		internal NodesPanel NodesPanel
		{
			get
			{
				return _nodesPanel;
			}

			set
			{
				_nodesPanel = value;
			}
		}

		internal bool IsImageNodeFound
		{
			get
			{
				return _isImageNodeFound;
			}

			set
			{
				_isImageNodeFound = value;
			}
		}

		private bool IsMouseCaptured
		{
			get
			{
				return _isMouseCaptured;
			}

			set
			{
				_isMouseCaptured = value;
			}
		}
		#endregion //Properties

		#region Overrides

		#region OnMouseLeftButtonDown
		/// <summary>
		/// Captures the Mouse Left Button.
		/// </summary>
		/// <param name="e"><see cref="MouseButtonEventArgs"/></param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			// Every mouse handler acts only when IsTopNode is true. A bubbling event therefore
			// reaches the treemap once, from the innermost node under the pointer, and not again
			// from each ancestor.
			if (Interaction.AllowMouseLeftButtonDown(e))
			{
				base.OnMouseLeftButtonDown(e);
				if (NodeInfo != null)
				{
					if (IsTopNode(e))
					{
						if (!IsMouseCaptured)
						{
							this.CaptureMouse();
							IsMouseCaptured = true;
						}
						Interaction.OnMouseLeftButtonDownBase();
						NodeInfo.Treemap.RaiseNodeMouseLeftButtonDown(new TreemapNodeClickEventArgs(this, e));
					}
				}
			}
		}
		#endregion //OnMouseLeftButtonDown

		#region OnMouseLeftButtonUp
		/// <summary>
		/// Captures the Mouse Left Button Up event (Released).
		/// </summary>
		/// <param name="e"><see cref="MouseButtonEventArgs"/></param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			// Capture is released before any check, so it never outlives a button-up that
			// Interaction rejects.
			this.ReleaseMouseCapture();
			IsMouseCaptured = false;

			if (Interaction.AllowMouseLeftButtonUp(e))
			{
				base.OnMouseLeftButtonUp(e);

				if (NodeInfo != null)
				{
					if (IsTopNode(e))
					{
						Interaction.OnMouseLeftButtonUpBase();
						NodeInfo.Treemap.RaiseNodeMouseLeftButtonUp(new TreemapNodeClickEventArgs(this, e));
					}
				}
			}
		}
		#endregion //OnMouseLeftButtonUp

		#region OnMouseRightButtonDown
		/// <summary>
		/// Captures the Mouse Right Button.
		/// </summary>
		/// <param name="e"><see cref="MouseButtonEventArgs"/></param>
		protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
		{
			base.OnMouseRightButtonDown(e);
			if (NodeInfo != null)
			{
				if (IsTopNode(e))
				{
					// Marking the event handled keeps ordinary handlers on ancestor elements from
					// seeing the same right-button down.
					e.Handled = true;
					NodeInfo.Treemap.RaiseNodeMouseRightButtonDown(new TreemapNodeClickEventArgs(this, e));
				}
			}
		}
		#endregion //OnMouseRightButtonDown

		#region OnMouseRightButtonUp
        /// <summary>
        /// Captures the Mouse Right Button up event (Released).
        /// </summary>
        /// <param name="e"><see cref="MouseButtonEventArgs"/></param>
		protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
		{
			base.OnMouseRightButtonUp(e);
			if (NodeInfo != null)
			{
				if (IsTopNode(e))
				{
					NodeInfo.Treemap.RaiseNodeMouseRightButtonUp(new TreemapNodeClickEventArgs(this, e));
				}
			}
		}
		#endregion //OnMouseRightButtonUp

		#region OnMouseMove
        /// <summary>
        /// Captures the MouseMove event.
        /// </summary>
        /// <param name="e"><see cref="MouseEventArgs"/></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (NodeInfo != null)
			{
				if (IsTopNode(e))
				{
                    NodeInfo.Treemap.RaiseNodeMouseMove(new TreemapNodeMouseEventArgs(this, e));
				}
			}
		}
		#endregion //OnMouseMove
        
		#region OnMouseEnter
        /// <summary>
        /// Captures the MouseEnter event.
        /// </summary>
        /// <param name="e"><see cref="MouseEventArgs"/></param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			if (Interaction.AllowMouseEnter(e))
			{
				// When the pointer is not captured, entering a node takes all of its ancestors out
				// of hover, so only the innermost node shows MouseOver.
				if (IsTopNode(e))
				{
					if (!IsMouseCaptured)
					{
						MouseLeaveParents(e, true);
					}
					Interaction.OnMouseEnterBase();
					base.OnMouseEnter(e);
				}
			}

			// The tooltip opens and closes whatever Interaction or IsTopNode decide.
			if (null != ToolTip)
			{
				ToolTip.IsOpen = true;
			}
		}
		#endregion //OnMouseEnter

		#region OnMouseLeave
        /// <summary>
        /// Captures the MouseLeave event.
        /// </summary>
        /// <param name="e"><see cref="MouseEventArgs"/></param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			if (Interaction.AllowMouseLeave(e))
			{
				if (IsTopNode(e))
				{
					if (!IsMouseCaptured)
					{
						// Only the immediate parent is put back into hover (recursive is false),
						// because the pointer is now over it.
						MouseEnterParents(e, false);
					}
					Interaction.OnMouseLeaveBase();
					base.OnMouseLeave(e);
				}
			}

			if (null != ToolTip)
			{
				ToolTip.IsOpen = false;
			}
		}
		#endregion //OnMouseLeave

		#region OnMouseWheel
        /// <summary>
        /// Captures the MouseWheel event.
        /// </summary>
        /// <param name="e"><see cref="MouseWheelEventArgs"/></param>
		protected override void OnMouseWheel(MouseWheelEventArgs e)
		{
			base.OnMouseWheel(e);
			if (NodeInfo != null)
			{
				if (IsTopNode(e))
				{
					NodeInfo.Treemap.RaiseNodeMouseWheel(new TreemapNodeMouseWheelEventArgs(this, e));
				}
			}
		}
		#endregion //OnMouseWheel

		#region OnMouseDoubleClick
        /// <summary>
        /// Captures the MouseDoubleClick event.
        /// </summary>
        /// <param name="e"><see cref="MouseButtonEventArgs"/></param>
		protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			if (NodeInfo != null)
			{
				if (IsTopNode(e))
				{
					NodeInfo.Treemap.RaiseNodeMouseDoubleClick(new TreemapNodeClickEventArgs(this, e));
				}
			}
		}
		#endregion //OnMouseDoubleClick

		#region OnGotFocus
		/// <summary>
		/// Invoked whenever an unhandled GotFocus routed event reaches this element in its route.
		/// </summary>
		/// <param name="e"><see cref="RoutedEventArgs"/></param>
		protected override void OnGotFocus(RoutedEventArgs e)
		{
			if (Interaction.AllowGotFocus(e))
			{
				Interaction.OnGotFocusBase();
				base.OnGotFocus(e);
			}
		}
		#endregion //OnGotFocus

		#region OnLostFocus
		/// <summary>
		/// Invoked whenever an unhandled LostFocus routed event reaches this element in its route.
		/// </summary>
		/// <param name="e"><see cref="RoutedEventArgs"/></param>
		protected override void OnLostFocus(RoutedEventArgs e)
		{
			if (Interaction.AllowLostFocus(e))
			{
				Interaction.OnLostFocusBase();
				base.OnLostFocus(e);
			}
		}
		#endregion //OnLostFocus

		#endregion //Overrides

		#region Methods
		internal virtual TreemapNodeView CreateView()
		{
			return new TreemapNodeView(this);
		}

		internal virtual void OnViewCreated(TreemapNodeView view)
        {
        }

		internal void Init(TreemapNodeInfo nodeInfo)
		{
			NodeInfo = nodeInfo;
			DataContext = nodeInfo.DataContext;
			nodeInfo.Node = this;

			SetStyle();
		}

		internal void SetStyle()
		{
			NodeView.SetStyle(this);
		}

		internal void AddChildren()
		{
			// Leaf nodes return here, before ArrangeChildren, so group mappers are never applied
			// to them.
			if (NodeInfo.Children.Count == 0)
			{
				return;
			}

			// Calculate the node area (in specified orientation)
			NodeInfo.ArrangeChildren();

			// Reset on every pass; PrepareImage relies on this flag, so PrepareImage must run
			// after AddChildren.
			IsImageNodeFound = false;
			foreach (TreemapNodeInfo childNodeInfo in NodeInfo.Children)
			{
				switch (childNodeInfo.DisplayMode)
				{
					// An existing control for a UIElement child is kept; a new one is created only
					// when the child has none.
					case TreemapNodeDisplayMode.UIElement:
						if (childNodeInfo.Node == null)
						{
							TreemapNode newTreemapNode = new TreemapNode();
							newTreemapNode.Init(childNodeInfo);

							// set the default mappers on the node once we know
							// they have a template where they are used. Perf win
							if (newTreemapNode.Template != null)
							{
								this.NodeInfo.Treemap.ValueMappers.SetMappers(newTreemapNode);
							}

							double oldFontSize = newTreemapNode.FontSize;
							this.NodesPanel.Children.Add(newTreemapNode);

							if (newTreemapNode.FontSize != oldFontSize)
							{
								// Re-applying the saved fontsize to regain node's visual appearance.
								// We need it here, because otherwise an overridden fontsize would be lost
								// when switching from ImageNode to NormalTreemapNode.
								
								newTreemapNode.FontSize = oldFontSize;
							}
						}
						break;
					// Image children lose their control and are painted into this node's bitmap by
					// DrawImageNodes. TooSmall and TooDeep children are not shown at all.
					case TreemapNodeDisplayMode.Image:
						IsImageNodeFound = true;
						if (childNodeInfo.Node != null)
						{
							RemoveChild(childNodeInfo);
						}
						break;
					case TreemapNodeDisplayMode.TooSmall:
					case TreemapNodeDisplayMode.TooDeep:
						if (childNodeInfo.Node != null)
						{
							RemoveChild(childNodeInfo);
						}
						break;
				}
			}

			// once we have all chilren we can process group mappers
			this.NodeInfo.Treemap.ValueMappers.SetGroupMappers(this);
		}
        
		/// <summary>
		/// Works depth first. Each descendant is removed from its own parent's panel before this
		/// child leaves this panel. Node is then cleared so AddChildren builds a new control if the
		/// child becomes UIElement again.
		/// </summary>
		internal void RemoveChild(TreemapNodeInfo child)
		{
			foreach (TreemapNodeInfo subChild in child.Children)
			{
				if (child.Node != null)
				{
					child.Node.RemoveChild(subChild);
				}
			}
			NodesPanel.Children.Remove(child.Node);
			child.Node = null;
		}

		internal void ArrangeNode()
		{
			// first apply any arrange mappers
			ArrangeNodeImpl();

			// then let the view actually arrange the children
			NodeView.ArrangeNode(this);
		}

		/// <summary>
		/// Only recurses into children that currently have a control.
		/// </summary>
		void ArrangeNodeImpl()
		{
			// On some occasions NodeInfo can be null
			// e.g. some oddball scenario where a node has been removed
			// but a subsequent LayoutUpdated event on an ancestor causes
			// us to find the removed nodes in the tree
			if (NodeInfo != null)
			{
				// map our coordinates -> child control coordinates
				NodeInfo.SetMappings();

				foreach (TreemapNodeInfo childNodeInfo in NodeInfo.Children)
				{
					if (childNodeInfo.Node != null)
					{
						childNodeInfo.Node.ArrangeNodeImpl();
					}
				}
			}
		}

		internal void PrepareImage()
		{
			if (IsImageNodeFound)
			{
				CreateImage();
			}
			else
			{
				RemoveImage();
			}
		}

		/// <summary>
		/// Draws image nodes onto the supplied image.
		/// </summary>
		internal void DrawImageNodes()
		{
			// Passes arranged = true because AddChildren has already arranged this node's
			// children; nested image nodes arrange their own children. WriteableBitmap is set only
			// after PrepareImage has created the image.
			NodeView.DrawImageNodes(NodeInfo, true, new Point(0, 0), WriteableBitmap);
		}

		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// get a handle to a newly instantiated panel
			if (null != NodesPanel && NodesPanel.Children.Count > 0)
			{
				NodesPanel panel = this.GetTemplateChild(NodesPanelName) as NodesPanel;

				while (NodesPanel.Children.Count > 0)
				{
					UIElement item = NodesPanel.Children[0];
					NodesPanel.Children.RemoveAt(0);
					panel.Children.Add(item);
				}

				NodesPanel = panel;
			}
			else
			{
				NodesPanel = this.GetTemplateChild(NodesPanelName) as NodesPanel;
			}

			NodesPanel.Node = this;

			if (NodeInfo != null)
			{
				NodeInfo.SetMappings();

				// merge treemap resources into the treemap node resources.
				// this way we can still support styles directly based off of the 
				// parent types but avoid attached property redundancy on each node.
				if (null != NodeInfo.Treemap && null != NodeInfo.Treemap.Resources)
				{
					foreach (ResourceDictionary r in NodeInfo.Treemap.Resources.MergedDictionaries)
					{
						this.Resources.MergedDictionaries.Add(r);
					}
				}
			}

			Interaction.OnApplyTemplateBase();
		}

		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new TreemapNodeAutomationPeer(this);
		}

		private void CreateImage()
		{
			// Bounds are truncated to whole pixels; for example, 120.7 x 40.2 gives a 120 x 40
			// bitmap.
			int width = (int)NodeInfo.Bounds.Width;
			int height = (int)NodeInfo.Bounds.Height;

			// The Image is reused across passes and only its bitmap is replaced. It is not
			// hit-testable, so mouse input reaches the nodes beneath it.
			if (Image == null)
			{
				Image = new Image();
				Image.IsHitTestVisible = false;
				NodesPanel.Children.Add(Image);
			}

			WriteableBitmap = NodeView.CreateImage(width, height);
			Image.Source = WriteableBitmap;
			Image.Width = width;
			Image.Height = height;
		}

		private void RemoveImage()
		{
			if (Image == null)
			{
				return;
			}

			NodesPanel.Children.Remove(Image);
			Image = null;
			WriteableBitmap = null;
		}

		internal InteractionHelper Interaction { get; set; }

		/// <summary>
		/// Changes to the current VisualState.
		/// </summary>
		/// <param name="useTransitions"><b>true</b> to use transitions when updating the VisualState.</param>
		public void UpdateVisualState(bool useTransitions)
		{
			Interaction.UpdateVisualStateBase(useTransitions);
		}

		#region IVisualStateManager Members
		void IUpdateVisualState.UpdateVisualState(bool useTransitions)
		{
			UpdateVisualState(useTransitions);
		}
		#endregion IVisualStateManager Members
		#endregion //Methods

		/// <summary>
		/// True when the pointer is inside none of the child controls, and always true for a node
		/// without children. Any other argument type is tested at (0,0), which falls inside any
		/// child of positive size.
		/// </summary>
		private bool IsTopNode(RoutedEventArgs e)
		{
			if (Children.Count == 0)
			{
				return true;
			}

			foreach (TreemapNode child in Children)
			{
				// Uses the layout bounds when the child has not been rendered yet and ActualWidth
				// is 0.
				double w = double.NaN != child.ActualWidth && child.ActualWidth > 0 ? child.ActualWidth : child.NodeInfo.Bounds.Width;
				double h = double.NaN != child.ActualHeight && child.ActualHeight > 0 ? child.ActualHeight : child.NodeInfo.Bounds.Height;
				Point pointerPosition = new Point();
				if (e is MouseEventArgs)
				{
					pointerPosition = ((MouseEventArgs)e).GetPosition(child);
				}

				// The range is half-open: a point on the right or bottom edge is outside the
				// child.
				if (pointerPosition.X >= 0 && pointerPosition.Y >= 0
					&& pointerPosition.X < w && pointerPosition.Y < h)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Puts the parent back into hover and climbs further only when recursive is true.
		/// </summary>
		private void MouseEnterParents(MouseEventArgs e, bool recursive)
		{
			if (NodeInfo != null && NodeInfo.Parent != null && NodeInfo.Parent.Node != null)
			{
				if (NodeInfo.Parent.Node.Interaction.AllowMouseEnter(e))
				{
					NodeInfo.Parent.Node.Interaction.OnMouseEnterBase();
				}
				if (recursive)
				{
					NodeInfo.Parent.Node.MouseEnterParents(e, recursive);
				}
			}
		}

		/// <summary>
		/// Also calls the parent's OnMouseLeave, which closes the parent's tooltip.
		/// </summary>
		private void MouseLeaveParents(MouseEventArgs e, bool recursive)
		{
			if (NodeInfo != null && NodeInfo.Parent != null && NodeInfo.Parent.Node != null)
			{
				if (NodeInfo.Parent.Node.Interaction.AllowMouseLeave(e))
				{
					NodeInfo.Parent.Node.Interaction.OnMouseLeaveBase();
					NodeInfo.Parent.Node.OnMouseLeave(e);
				}
				if (recursive)
				{
					NodeInfo.Parent.Node.MouseLeaveParents(e, recursive);
				}
			}
		}
	}
}
