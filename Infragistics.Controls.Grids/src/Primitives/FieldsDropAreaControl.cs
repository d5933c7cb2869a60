namespace Infragistics.Controls.Grids.Primitives
{
    using System;
    using System.Collections.Specialized;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Automation.Peers;

    /// <summary>
    /// A control that displays the fields dropped on an area of the pivot grid.
    /// </summary>
    [TemplateVisualState(Name = "Normal", GroupName = "CommonStates")]
    [TemplateVisualState(Name = "Disabled", GroupName = "CommonStates")]
    public class FieldsDropAreaControl : ItemsControl
    {
        #region Members

        /// <summary>
        /// Exposes the <see cref="ComputedHorizontalScrollBarVisibility"/> property.
        /// </summary>
        public static readonly DependencyProperty ComputedHorizontalScrollBarVisibilityProperty =
            DependencyProperty.Register("ComputedHorizontalScrollBarVisibility",
                                        typeof(Visibility), 
                                        typeof(FieldsDropAreaControl),
                                        null);

        /// <summary>
        /// Identifies the <see cref="EmptyContent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EmptyContentProperty =
            DependencyProperty.Register("EmptyContent",
                                        typeof(object),
                                        typeof(FieldsDropAreaControl),
                                        new PropertyMetadata(null));

        /// <summary>
        /// Identifies the <see cref="ScrollWidth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ScrollWidthProperty =
            DependencyProperty.Register("ScrollWidth",
                                        typeof(double),
                                        typeof(FieldsDropAreaControl),
                                        new PropertyMetadata(new PropertyChangedCallback(ScrollWidthChanged)));

        /// <summary>
        /// Cached template parts; OnApplyTemplate replaces them on each template application.
        /// </summary>
        private ItemsPresenter _itemsPresenter;
        private ScrollViewer _scrollViewerElement;

        /// <summary>
        /// Held so their Click handlers can be detached before the template parts are looked up
        /// again.
        /// </summary>
        private RepeatButton _leftButton;
        private RepeatButton _rightButton;

        #endregion //Members

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="FieldsDropAreaControl"/>
        /// </summary>
        public FieldsDropAreaControl()
        {
            // Each subclass sets its own DefaultStyleKey in its constructor, which runs after this
            // one, so the subclass style wins.
            this.DefaultStyleKey = typeof(FieldsDropAreaControl);

            // Starts collapsed until a ScrollableWidth binding reports room to scroll.
            this.ComputedHorizontalScrollBarVisibility = Visibility.Collapsed;

            this.IsEnabledChanged += new DependencyPropertyChangedEventHandler(FieldsDropAreaControl_IsEnabledChanged);

        }

        /// <summary>
        /// Keeps the CommonStates group in step with IsEnabled; transitions are not animated.
        /// </summary>
        void FieldsDropAreaControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            string state = IsEnabled ? "Normal" : "Disabled";
            VisualStateManager.GoToState(this, state, false);

        }

        /// <summary>
        /// Walks the visual tree below originalSource depth first and strips the drag source from
        /// the first element that has one. It detaches and clears that source's event triggers so
        /// they stop handling events on a recycled container. Non-DependencyObject input is
        /// ignored.
        /// </summary>
        internal static void SetDropSourceToNull(object originalSource)
        {
            DependencyObject pParentChild = originalSource as DependencyObject;
            if (pParentChild != null)
            {
                int pChildrenCount = VisualTreeHelper.GetChildrenCount(pParentChild);
                for (int i = 0; i < pChildrenCount; i++)
                {
                    DependencyObject pChild = VisualTreeHelper.GetChild(pParentChild, i);
                    // A child with no drag source is searched recursively; a child with one is
                    // cleaned and ends the whole loop.
                    Infragistics.DragDrop.DragSource pDragSource = Infragistics.DragDrop.DragDropManager.GetDragSource(pChild);
                    if (pDragSource != null)
                    {
                        XamEventTriggerCollection pTriggers = XamTriggers.GetEventTriggers(pDragSource);
                        if (pTriggers != null)
                        {
                            foreach (XamEventTriggerBase item in pTriggers)
                            {
                                // Each trigger is detached before the collection is cleared so
                                // none stays hooked to its element.
                                item.Detach(); 
                            }
                            pTriggers.Clear();
                            ((DependencyObject)pDragSource).SetValue(XamTriggers.EventTriggersProperty, null);
                        
                        }
                       
                        // Both clearing the local value and setting null are done, so the element
                        // reads null whether or not a style supplies a drag source.
                        pChild.ClearValue(Infragistics.DragDrop.DragDropManager.DragSourceProperty);
                        Infragistics.DragDrop.DragDropManager.SetDragSource(pChild, null);
                        

                        // Only the first drag source found among the siblings is cleaned; later
                        // siblings are not visited.
                        break;
                    }
                    else
                    {
                        SetDropSourceToNull(pChild);
                    }
                }
            }
        }

        #endregion //Constructor

        #region DependencyProperty Wrappers

        #region ComputedHorizontalScrollBarVisibility

        /// <summary>
        /// Gets or sets the computed value for the visibility of the horizontal scroll bar.
        /// </summary>
        /// <value>The visibility of the horizontal scroll bar.</value>
        public Visibility ComputedHorizontalScrollBarVisibility
        {
            get
            {
                return (Visibility)this.GetValue(ComputedHorizontalScrollBarVisibilityProperty);
            }
            set
            {
                this.SetValue(ComputedHorizontalScrollBarVisibilityProperty, value);
            }
        }

        #endregion //ComputedHorizontalScrollBarVisibility

        #region DropTargetType

        /// <summary>
        /// Returns the type of area.
        /// </summary>
        public virtual PivotPartType DropTargetType
        {
            get
            {
                // Reads the attached pivot part type set on this control; subclasses override this
                // with a fixed area type.
                return Infragistics.Controls.Grids.XamPivotGrid.GetPivotPartType(this);
            }
        }

        #endregion //DropTargetType

        #region EmptyContent

        /// <summary>
        /// Gets or sets the empty content for the replacement of the ItemsSource.
        /// </summary>
        /// <value>The object to show.</value>
        public object EmptyContent
        {
            get
            {
                return this.GetValue(EmptyContentProperty);
            }
            set
            {
                this.SetValue(EmptyContentProperty, value);
            }
        }

        #endregion //EmptyContent

        #region ScrollWidth

        /// <summary>
        /// Gets or sets the ScrollWidth for Horizontal Scrolling.
        /// </summary>
        /// <value>The width part to scroll.</value>
        public double ScrollWidth
        {
            get
            {
                return (double)this.GetValue(ScrollWidthProperty);
            }
            internal set
            {
                this.SetValue(ScrollWidthProperty, value);
            }
        }

        /// <summary>
        /// Called when [scroll width changed].
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void ScrollWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // The cast is to the derived PivotGridFieldsDropAreaControl, so a plain
            // FieldsDropAreaControl never gets its visibility updated here.
            PivotGridFieldsDropAreaControl fieldsDropAreaControl = obj as PivotGridFieldsDropAreaControl;
            if (fieldsDropAreaControl != null)
            {
                // Any positive scrollable width shows the scroll bar; zero, the value when the
                // items fit, collapses it.
                fieldsDropAreaControl.ComputedHorizontalScrollBarVisibility = 
                                                                (double)e.NewValue > 0 ? 
                                                                            Visibility.Visible : 
                                                                            Visibility.Collapsed;
            }
        }
        #endregion //ScrollWidthProperty

        #endregion //DependencyProperty Wrappers

        #region Properties

      

        #region PivotViewModel

        internal virtual IPivotViewModel PivotViewModel { get; set; }

        #endregion //PivotViewModel

        #region ItemsHost
        /// <summary>
        /// Returns the panel that hosts the item containers, found as the visual parent of the
        /// first container. It is null while there are no items or the first container is not
        /// generated yet, and nothing is cached in that case, so a later call tries again.
        /// </summary>
        internal System.Windows.Controls.Panel ItemsHost
        {
            get
            {
                if (_itemsHost == null)
                {
                    // With no items there is no container to climb from.
                    if (Items.Count == 0)
                        return null;

                    DependencyObject container = ItemContainerGenerator.ContainerFromIndex(0);
                    if (container == null)
                        return null;

                    _itemsHost = VisualTreeHelper.GetParent(container) as System.Windows.Controls.Panel;
                   
                }

                return _itemsHost;
            }
        }

        private System.Windows.Controls.Panel _itemsHost;

        /// <summary>
        /// Base areas have no settings; the row, measure and filter areas return their grid's area
        /// settings.
        /// </summary>
        internal virtual HeaderAreaSettings Settings
        {
            get
            {
                return null;
            }
        }

        #endregion //ItemsHost

        #endregion //Properties

        #region Overrides

        #region OnApplyTemplate
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            //Ensure we don't use the cached version of this.ItemsHost after we've
            //regenerated all of our parts.
            _itemsHost = null;
            // The base call must run before GetTemplateChild so the new template's parts exist.
            base.OnApplyTemplate();

            this.EnsureVisualState();
            // Handlers are removed from the old buttons first so a re-applied template never
            // leaves two subscriptions.
            if (_leftButton != null)
            {
                _leftButton.Click -= this.LeftButton_Scroll;
            }
            if (_rightButton != null)
            {
                _rightButton.Click -= this.RightButton_Scroll;
            }

            
            _scrollViewerElement = this.GetTemplateChild("scrollViewer") as ScrollViewer;
            if (_scrollViewerElement != null)
            {
                // ScrollableWidth on the ScrollViewer is read-only, so it is mirrored one way into
                // ScrollWidth, whose change callback drives the scroll bar visibility.
                Binding myBinding = new Binding("ScrollableWidth") { Source = _scrollViewerElement, Mode = BindingMode.OneWay };
                this.SetBinding(ScrollWidthProperty, myBinding);
            }

            
            _leftButton = this.GetTemplateChild("leftRepeat") as RepeatButton;
            if (_leftButton != null)
            {
                _leftButton.Click += this.LeftButton_Scroll;
            }

            
            _rightButton = this.GetTemplateChild("rightRepeat") as RepeatButton;
            if (_rightButton != null)
            {
                _rightButton.Click += this.RightButton_Scroll;
            }

        }
        #endregion //OnApplyTemplate

        #region LeftButton_Scroll_RightButton_Scroll
        /// <summary>
        /// Handles the Scroll event of the LeftButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void LeftButton_Scroll(object sender, RoutedEventArgs e)
        {
            // Each click moves a tenth of the scrollable width. For example, a ScrollableWidth of
            // 200 moves 20, and an offset of 15 goes to 0 after the clamp.
            if (_scrollViewerElement != null)
            {
                double scrollValue = _scrollViewerElement.ScrollableWidth / 10;
                double currentHorizontalValue = _scrollViewerElement.HorizontalOffset - scrollValue;
                if (currentHorizontalValue < 0)
                {
                    currentHorizontalValue = 0;
                }
                _scrollViewerElement.ScrollToHorizontalOffset(currentHorizontalValue);
            }
        }

        /// <summary>
        /// Handles the Scroll event of the RightButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void RightButton_Scroll(object sender, RoutedEventArgs e)
        {
            // Mirrors the left button. With a ScrollableWidth of 200 and an offset of 190, the
            // offset becomes 210, then is clamped to 200.
            if (_scrollViewerElement != null)
            {
                double scrollValue = _scrollViewerElement.ScrollableWidth / 10;
                double currentHorizontalValue = _scrollViewerElement.HorizontalOffset + scrollValue;
                if (currentHorizontalValue > _scrollViewerElement.ScrollableWidth)
                {
                    currentHorizontalValue = _scrollViewerElement.ScrollableWidth;
                }
                _scrollViewerElement.ScrollToHorizontalOffset(currentHorizontalValue);
            }
        }
        #endregion //LeftButton_Scroll_RightButton_Scroll

        #region GetContainerForItemOverride

        /// <summary>
        /// Creates or identifies the element that is used to display the given item.
        /// </summary>
        /// <returns>
        /// The element that is used to display the given item.
        /// </returns>
        protected override DependencyObject GetContainerForItemOverride()
        {
            // Advanced filtering needs both the model flag and a data source that supports
            // filters; otherwise the plain measure and filter containers are used.
            var model = this.PivotViewModel;
            bool advFilter = model != null && model.EnableAdvancedFiltering && model.DataSource is Infragistics.Olap.Data.ISupportFilters;

            // The method receives no item, so it looks for the first item that has no container
            // yet and picks the control type from that item's view model interface. Items matching
            // none of the interfaces fall through to a plain ContentControl.
            foreach (object item in this.Items)
            {

                if (ItemContainerGenerator.ContainerFromItem(item) == null)
                {
                    // Calculated items are tested first; an item that is also a measure view model
                    // gets the calculated container.
                    if (item is Infragistics.Olap.ICalculatedItemViewModel)
                    {
                        return new CalculatedFieldItemControl();
                    }

                    if (item is Infragistics.Olap.IMeasureListViewModel)
                    {
                        return new Infragistics.Controls.Grids.Primitives.FieldMeasuresItemControl();
                    }

                    if (item is Infragistics.Olap.IMeasureViewModel)
                    {
                        if (advFilter)
                        {
                            return new Infragistics.Controls.Grids.Primitives.MeasureFilterFieldItemControl();
                        }
                        else
                        {
                            return new Infragistics.Controls.Grids.Primitives.MeasureFieldItemControl();
                        }
                    }

                    if (item is Infragistics.Olap.IFilterViewModel)
                    {
                        if (advFilter)
                        {
                            return new AdvancedFilterFieldItemControl();
                        }
                        else 
                        {
                            return new Infragistics.Controls.Grids.Primitives.FilterFieldItemControl();
                        }
                        
                    }
                }
            }

            return new ContentControl();
        }
        #endregion //GetContainerForItemOverride

        #region IsItemItsOwnContainerOverride

        /// <summary>
        /// Indicates whether the specified item is (or is eligible to be) its own container.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>
        /// true if the item is (or is eligible to be) its own container; otherwise, false.
        /// </returns>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Only FieldItemControl instances may stand in the Items collection as their own
            // containers.
            return item is FieldItemControl;
        }
        #endregion //IsItemItsOwnContainerOverride

        #region PrepareContainerForItemOverride

        /// <summary>
        /// Prepares the specified element to display the specified item.
        /// </summary>
        /// <param name="element">The element that is used to display the specified item.</param>
        /// <param name="item">The item to display.</param>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            ((ContentControl)element).Content = item;
            // Owner links the field item back to this drop area; the Content cast assumes every
            // container is a ContentControl, which holds for those made by
            // GetContainerForItemOverride.
            if (element is FieldItemControl)
            {
                (element as FieldItemControl).Owner = this;
            }
            base.PrepareContainerForItemOverride(element, item);
        }
        #endregion //PrepareContainerForItemOverride

        #region ClearContainerForItemOverride

        /// <summary>
        /// Undoes the effects of the
        /// <see cref="M:System.Windows.Controls.ItemsControl.PrepareContainerForItemOverride(System.Windows.DependencyObject,System.Object)"/>
        /// method.
        /// </summary>
        /// <param name="element">The container element.</param>
        /// <param name="item">The item.</param>
        protected override void ClearContainerForItemOverride(DependencyObject element, object item)
        {

            // After the base clears the container, its drag source and triggers are removed so a
            // reused container carries no stale drag state.
            base.ClearContainerForItemOverride(element, item);

            ClearCommand(element);
            SetDropSourceToNull(element);
        }
        #endregion //ClearContainerForItemOverride

        #region OnItemsChanged

        /// <summary>
        /// Handles the changed to the item collection.
        /// </summary>
        /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);

            // Re-evaluates the Empty/NonEmpty state whenever items are added or removed.
            this.EnsureVisualState();

        }

        #endregion //OnItemsChanged

        #region OnCreateAutomationPeer
        /// <summary>
        /// Creates <see cref="T:System.Windows.Automation.Peers.AutomationPeer"/> for <see cref="Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl" />.
        /// </summary>
        /// <returns>
        /// A <see cref="Infragistics.Controls.Grids.AutomationPeers.FieldsDropAreaControlAutomationPeer"/> object for the <see cref="Infragistics.Controls.Grids.Primitives.FieldsDropAreaControl" />.
        /// </returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new Infragistics.Controls.Grids.AutomationPeers.FieldsDropAreaControlAutomationPeer(this);
        }
        #endregion //OnCreateAutomationPeer

        #endregion //Overrides

        #region Internal Methods

        #region HasDefaultValue

        /// <summary>
        /// True when the property has no local value, so a value from a style, inheritance or the
        /// default is counted as default.
        /// </summary>
        internal static bool HasDefaultValue(DependencyObject control, DependencyProperty property)
        {
            return control.ReadLocalValue(property) == DependencyProperty.UnsetValue;
        }
        #endregion //HasDefaultValue

        #endregion //Internal Methods

        #region Private Methods

        #region ClearCommand
        private void ClearCommand(DependencyObject element)
        {


        }
        #endregion //ClearCommand

        #region EnsureVisualState
        /// <summary>
        /// Sets both state groups; called after a template is applied and when the items change, so
        /// a new template gets the current states.
        /// </summary>
        private void EnsureVisualState()
        {
            VisualStateManager.GoToState(this, this.Items.Count == 0 ? "Empty" : "NonEmpty", false);
            VisualStateManager.GoToState(this, this.IsEnabled ? "Normal" : "Disabled", false);
        }
        #endregion //EnsureVisualState

        #endregion //Private Methods

    }
}
