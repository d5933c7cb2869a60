/*
 * Displays one org chart node, passes its mouse input on to the owning chart's events and
 * selection, and shows an expansion toggle whose visibility and style come from the node first,
 * then its layout, then the chart. OnApplyTemplate finds the toggle and syncs it while
 * IsInitializing is set, so that setting IsChecked does not run the expand handler. It then binds
 * a private property to Visibility, so any visibility change relays out the chart. Toggling the
 * button marks the node, its parents and its children unmeasured, sets a new expansion level and
 * rearranges the chart. Size changes also relay out the chart, except the first sizing and one
 * change flagged by IsRendering.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using System.Windows.Automation;
using System.Windows.Data;
using System.Windows.Controls.Primitives;
using Infragistics;
namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Represents the visual control that displays the contents and expansion indicator of an <see cref="OrgChartNode"/>.
    /// </summary>
    [TemplatePart(Name = ExpanderButtonName, Type = typeof(ToggleButton))]
    [StyleTypedPropertyAttribute(Property = "ExpansionIndicatorStyle", StyleTargetType = typeof(ToggleButton))]
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "MouseOver", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Pressed", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Disabled", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "ReadOnly", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Focused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Unfocused", GroupName = "FocusStates")]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionStates")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionStates")]

    public class OrgChartNodeControl : ContentControl, IUpdateVisualState
    {
        #region Members

        /// <summary>
        /// Must match the part name in the control template; if the template has no ToggleButton
        /// under this name, the expansion indicator methods do nothing.
        /// </summary>
        private const string ExpanderButtonName = "ExpanderButton";

        /// <summary>
        /// Backing field for ExpanderButton; assign through the property so the Checked and
        /// Unchecked handlers move with it.
        /// </summary>
        private ToggleButton _toggleButton;

        /// <summary>
        /// Bound to this control's own Visibility in OnApplyTemplate, so its change callback turns
        /// visibility changes into a chart rearrange.
        /// </summary>
        private static readonly DependencyProperty InnerVisibilityProperty =
            DependencyProperty.Register("InnerVisibility", typeof(Visibility), typeof(OrgChartNodeControl),
            new PropertyMetadata(Visibility.Visible, OnInnerVisibilityChanged));

        #endregion Members

        #region Constructor

        /// <summary>
        /// Creates a new instance of an OrgChartNodeControl
        /// This constructor should not be directly called, it gets called when an OrgChartNode is initialized.
        /// </summary>
        public OrgChartNodeControl()
		{
            this.DefaultStyleKey = typeof(OrgChartNodeControl);
            // The helper handles the mouse and focus gates and the common visual states, so it
            // must exist before any input override or UpdateVisualState runs.
            Interaction = new InteractionHelper(this);
            this.SizeChanged += new SizeChangedEventHandler(OrgChartNodeControl_SizeChanged);
            // Tab order inside the node is resolved locally among this control's children.
            KeyboardNavigation.SetTabNavigation(this, KeyboardNavigationMode.Local);
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// Gets the current node associated with this OrgChartNodeControl.
        /// </summary>
        public OrgChartNode Node { get; internal set; }

        /// <summary>
        /// Set only while OnApplyTemplate syncs the toggle, so ExpanderButton_Check ignores the
        /// Checked or Unchecked events that the sync raises.
        /// </summary>
        internal bool IsInitializing { get; set; }

        /// <summary>
        /// When true, the next SizeChanged is swallowed and the flag is reset to false.
        /// </summary>
        internal bool IsRendering { get; set; }

        /// <summary>
        /// A visibility set on the node wins outright. Otherwise a value set on the layout replaces
        /// the chart's value, and the indicator shows only if the node has children, has not
        /// reached maximum depth, and the chosen value is not Collapsed. So null or Hidden both
        /// count as shown: a chart value of Hidden on a node with two children gives true.
        /// </summary>
        internal bool IsExpansionIndicatorVisible
        {
            get
            {
                if (Node == null || Node.OrgChart == null || Node.NodeLayout == null)
                    return false;
                // The node's own setting applies even to a node with no children.
                if (Node.ExpansionIndicatorVisibility != null)
                    return Node.ExpansionIndicatorVisibility == Visibility.Visible;

                Visibility? visibility = Node.OrgChart.ExpansionIndicatorVisibility;

                if (Node.NodeLayout.ExpansionIndicatorVisibility != null)
                    visibility = Node.NodeLayout.ExpansionIndicatorVisibility;

                if (Node.ChildItems.Count > 0 && !Node.IsMaxDepthAchieved)
                    return visibility != Visibility.Collapsed;

                return false;
            }
        }
        
        private Visibility InnerVisibility
        {
            get { return (Visibility)GetValue(InnerVisibilityProperty); }
            set { SetValue(InnerVisibilityProperty, value); }
        }

        private static void OnInnerVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((OrgChartNodeControl)d).OnInnerVisibilityChanged((Visibility)e.OldValue, (Visibility)e.NewValue);
        }

        /// <summary>
        /// The old and new values are not used; any change relays out the chart.
        /// </summary>
        private void OnInnerVisibilityChanged(Visibility oldValue, Visibility newValue)
        {
            if (Node != null && Node.OrgChart != null)
                Node.OrgChart.RearrangeElements(true, false);
        }

        private ToggleButton ExpanderButton
        {
            get { return _toggleButton; }
            // Detaches the handlers from the old button before attaching them to the new one, so a
            // template applied again leaves no button with duplicate handlers. Checked and
            // Unchecked share one handler, which reads IsChecked.
            set
            {
                if (ExpanderButton != null)
                {
                    ExpanderButton.Checked -= new RoutedEventHandler(ExpanderButton_Check);
                    ExpanderButton.Unchecked -= new RoutedEventHandler(ExpanderButton_Check);
                }

                _toggleButton = value;

                if (ExpanderButton != null)
                {
                    ExpanderButton.Checked += new RoutedEventHandler(ExpanderButton_Check);
                    ExpanderButton.Unchecked += new RoutedEventHandler(ExpanderButton_Check);
                }
            }
        }

        #endregion Properties

        #region Methods

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new OrgChartNodeAutomationPeer(this);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.ExpanderButton = this.GetTemplateChild(OrgChartNodeControl.ExpanderButtonName) as ToggleButton;
            IsInitializing = true;
            this.UpdateExpansionIndicatorVisibility();
            this.UpdateExpansionIndicatorStyle();
            IsInitializing = false;
            // The new template may change the node's size, so the node is marked for measuring
            // again.
            if (Node != null) Node.IsMeasured = false;
            // Binding is set after the toggle is synced, so the first value reaching
            // InnerVisibility triggers a rearrange only once the control is set up.
            Binding binding = new Binding("Visibility") { Source = this };
            SetBinding(InnerVisibilityProperty, binding);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            // Visual state is refreshed on every measure pass, without transitions.
            this.UpdateVisualState(false);
            return base.MeasureOverride(availableSize);
        }

        /// <summary>
        /// Fires when the user left-clicks the OrgChartNodeControl.
        /// </summary>
        /// <param name="e">Provides information about the mouse click.</param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            // The interaction helper can veto the click. When allowed, focus is taken first, the
            // chart event is raised, and only then is the node selected. Selection is skipped for
            // a disabled control or when the chart's SelectionType is None.
            if (Interaction.AllowMouseLeftButtonDown(e))
            {
                this.Focus();
                Interaction.OnMouseLeftButtonDownBase();
                base.OnMouseLeftButtonDown(e);

                if (this.Node != null && this.Node.OrgChart != null)
                    this.Node.OrgChart.RaiseNodeMouseLeftButtonDown(new OrgChartNodeClickEventArgs(this, e));

                if (this.IsEnabled && this.Node != null && this.Node.OrgChart != null && this.Node.OrgChart.SelectionType != SelectionType.None)
                    this.Node.OrgChart.SelectNode(this.Node, OrgChartInvokeAction.Click);
            }
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            if (Interaction.AllowMouseLeftButtonUp(e))
            {
                Interaction.OnMouseLeftButtonUpBase();
                base.OnMouseLeftButtonUp(e);

                if (this.Node != null && this.Node.OrgChart != null)
                    this.Node.OrgChart.RaiseNodeMouseLeftButtonUp(new OrgChartNodeClickEventArgs(this, e));
            }
        }

        /// <summary>
        /// Right button, move, wheel and double click bypass the interaction helper and are only
        /// passed to the chart's node events.
        /// </summary>
        protected override void OnMouseRightButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonDown(e);

            if (this.Node != null && this.Node.OrgChart != null)
                this.Node.OrgChart.RaiseNodeMouseRightButtonDown(new OrgChartNodeClickEventArgs(this, e));
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);

            if (this.Node != null && this.Node.OrgChart != null)
                this.Node.OrgChart.RaiseNodeMouseRightButtonUp(new OrgChartNodeClickEventArgs(this, e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (this.Node != null && this.Node.OrgChart != null)
                this.Node.OrgChart.RaiseNodeMouseMove(new OrgChartNodeMouseEventArgs(this, e));
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            if (Interaction.AllowMouseEnter(e))
            {
                Interaction.OnMouseEnterBase();
                base.OnMouseEnter(e);
            }
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            if (Interaction.AllowMouseLeave(e))
            {
                Interaction.OnMouseLeaveBase();
                base.OnMouseLeave(e);
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);

            if (this.Node != null && this.Node.OrgChart != null)
                this.Node.OrgChart.RaiseNodeMouseWheel(new OrgChartNodeMouseWheelEventArgs(this, e));
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);

            if (this.Node != null && this.Node.OrgChart != null)
                this.Node.OrgChart.RaiseNodeMouseDoubleClick(new OrgChartNodeClickEventArgs(this, e));
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            if (Interaction.AllowGotFocus(e))
            {
                Interaction.OnGotFocusBase();
                base.OnGotFocus(e);
                // Focusing a node makes it the chart's active node.
                if (this.Node != null)
                    this.Node.OrgChart.ActiveNode = this.Node;
            }
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if (Interaction.AllowLostFocus(e))
            {
                Interaction.OnLostFocusBase();
                base.OnLostFocus(e);
            }
        }

        internal void UpdateExpansionIndicatorVisibility()
        {
            if (this.ExpanderButton != null)
            {
                this.ExpanderButton.Visibility = IsExpansionIndicatorVisible ? Visibility.Visible : Visibility.Collapsed;
                // A checked toggle means collapsed. Outside initialization, changing IsChecked
                // here raises Checked or Unchecked and so runs ExpanderButton_Check.
                if (Node != null) this.ExpanderButton.IsChecked = !Node.IsExpanded;
            }
        }

        internal void UpdateExpansionIndicatorStyle()
        {
            if (this.ExpanderButton != null)
            {
                // Style is taken from the node, else its layout, else the chart; if none of them
                // sets one, the button keeps its current style.
                if (this.Node != null &&
                        this.Node.OrgChart != null &&
                        this.Node.NodeLayout != null)
                {
                    if (this.Node.ExpansionIndicatorStyle != null)
                    {
                        this.ExpanderButton.Style = this.Node.ExpansionIndicatorStyle;
                    }
                    else if (this.Node.NodeLayout.ExpansionIndicatorStyle != null)
                    {
                        this.ExpanderButton.Style = this.Node.NodeLayout.ExpansionIndicatorStyle;
                    }
                    else if (this.Node.OrgChart.ExpansionIndicatorStyle != null)
                    {
                        this.ExpanderButton.Style = this.Node.OrgChart.ExpansionIndicatorStyle;
                    }
                }
            }
        }

        /// <summary>
        /// UpdateLayout forces a layout pass now, so DesiredSize reflects current content even
        /// right after creation.
        /// </summary>
        internal Size GetSize()
        {
            // make sure that the control has been rendered.
            this.UpdateLayout();
        
            // return the actual width/height values
            return this.DesiredSize;
        }

        #endregion Methods

        #region EventHandling

        /// <summary>
        /// Fires when the ExpanderButton is checked or unchecked.
        /// Changes the expanded state of the associated node.
        /// </summary>
        /// <param name="sender">The expand/contract ToggleButton.</param>
        /// <param name="e"></param>
        private void ExpanderButton_Check(object sender, RoutedEventArgs e)
        {
            // Ignores changes raised by OnApplyTemplate syncing the toggle.
            if (IsInitializing)
                return;

            ToggleButton b = sender as ToggleButton;
            if (b != null)
            {
                int level = Node.Level;
                // immediately update to the MINIMUM possible size - this is essential when content is
                // is collapsed to ensure correct re-measuring in a minimal number of iterations.
                Node.IsMeasured = false;
                // Ancestors are invalidated too, because their measured subtree size depends on
                // this node.
                Node.RemeasureParents();
                foreach (OrgChartNode node in Node.ChildItems)
                    node.IsMeasured = false;
                XamOrgChart orgChart = this.Node.OrgChart;
                // Unchecked means expand. With LevelsToExpand negative the level passed is
                // int.MaxValue; otherwise it is the node level plus LevelsToExpand, so level 2
                // with LevelsToExpand 1 passes 3. Checked or null passes the node's own level.
                if (b.IsChecked == false)
                {
                    if (Node.OrgChart.LevelsToExpand < 0)
                        Node.SetExpansionLevel(int.MaxValue, false);
                    else
                        Node.SetExpansionLevel(level + Node.OrgChart.LevelsToExpand, false);
                }
                else
                    Node.SetExpansionLevel(level, false);

                // The chart is laid out once, after the measured flags and expansion level have
                // been set.
                orgChart.RearrangeElementsAndSaveOrigin(false);
            }
        }

        #endregion EventHandling

        #region Visual States
        internal InteractionHelper Interaction { get; set; }

        /// <summary>
        /// Updates the visual state of the control.
        /// </summary>
        /// <param name="useTransitions">if set to <c>true</c> [use transitions].</param>
        public void UpdateVisualState(bool useTransitions)
        {
            // The helper sets the common and focus states; the selection group follows from
            // Node.IsSelected and never uses transitions.
            this.Interaction.UpdateVisualStateBase(useTransitions);
            if (Node != null && Node.IsSelected)
                VisualStateManager.GoToState(this, "Selected", false);
            else
                VisualStateManager.GoToState(this, "Unselected", false);
        }

        /// <summary>
        /// Explicit interface member so the interaction helper can reach the public method.
        /// </summary>
        void IUpdateVisualState.UpdateVisualState(bool useTransitions)
        {
            this.UpdateVisualState(useTransitions);
        }
        #endregion Visual States

        //Resizing of a OrgChartNodeControl due to its content causes arrangement of the Organization Chart.
        void OrgChartNodeControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A first sizing, with previous width zero, does not relay out the chart.
            if (e.PreviousSize.Width == 0)
            {
                return;
            }

            // IsRendering marks one expected size change: it is consumed here and cleared without
            // a rearrange.
            if (IsRendering)
            {
                IsRendering = false;
                return;
            }
            if (this.Node != null && this.Node.OrgChart != null)
                Node.OrgChart.RearrangeElements(true, false);
        }
    }
}
