using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.AutomationPeers;
using Infragistics.Collections;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Primitives;
using Infragistics.Controls;
using Infragistics.Windows.Controls;

namespace Infragistics.Controls.Editors
{
    [TemplatePart(Name = ItemLayoutPanel_PartName, Type = typeof(PropertyGridItemLayoutPanel))]
    [TemplatePart(Name = PropertyGridFilterAreaControl_PartName, Type = typeof(PropertyGridFilterAreaControl))]
    [TemplatePart(Name = VerticalScrollBar_PartName, Type = typeof(ScrollBar))]
    [TemplatePart(Name = NameColumnDragThumb_PartName, Type = typeof(Thumb))]
    [TemplatePart(Name = DescriptionAreaSplitter_PartName, Type = typeof(GridSplitter))]
    public class XamPropertyGrid : Control, ICommandTarget
    {
        #region Constants

        private const string ItemLayoutPanel_PartName                       = "PART_ItemLayoutPanel";
        private const string PropertyGridFilterAreaControl_PartName        = "PART_PropertyGridFilterAreaControl";
        private const string PropertyGridDescriptionAreaControl_PartName   = "PART_PropertyGridDescriptionAreaControl";
        private const string VerticalScrollBar_PartName                     = "PART_VerticalScrollBar";
        private const string NameColumnDragThumb_PartName                   = "PART_NameColumnDragThumb";
        private const string DescriptionAreaSplitter_PartName               = "PART_DescriptionAreaSplitter";

        private const double COLUMN_RESIZE_OFFSET_PADDING_LEFT              = 75d;
        private const double COLUMN_RESIZE_OFFSET_PADDING_RIGHT             = 95d;
        private const double NAME_COLUMN_DEFAULT_WIDTH                      = 150d;

        #endregion //Constants

        #region Fields

        #region Private/Internal

        private PropertyGridItemLayoutPanel _itemLayoutPanel;
        private PropertyGridFilterAreaControl _propertyGridFilterAreaControl;
        private PropertyGridDescriptionAreaControl _propertyGridDescriptionAreaControl;

        private Thumb _columnResizeThumb;
		private double _columnResizeThumbOffsetMin;
		private double _columnResizeThumbOffsetMax;

        private ObservableCollectionExtended<PropertyGridItem> _items;

		private PropertyGeneratorBase _defaultPropertyGenerator;
		private bool _selectedObjectsProcessingInProgress;
        private List<PropertyGridItem> _currentGeneratedPropertyItems;

		private PropertyGenerationOptions _propertyGenerationOptions;

        private FlatItemList _flatItemList;

        private ScrollBarInfoMediator _scrollBarInfoMediator;
        private Dictionary<object, PropertyDescriptorCollection> _propertyDescriptorCollectionCache;
        private PropertyGridCommandsHelper _commands;

        private bool _hasTemplateBeenAppliedPreviously;

        private bool _resolvingSelectedItemAndFocus;
        private bool _bypassSelectionResolution;
        private double _columnResizeThumbOffsetLastActual = NAME_COLUMN_DEFAULT_WIDTH;
        private bool _internallySettingNameColumnWidth;

        private PropertyGridCommandType[] _commandsToIgnore;

        private TypeDescriptorRefreshedListener _refreshedListener;

        private bool _isLoaded;

        private IComparer<PropertyGridCategoryItem> _categorySortComparer;
        private IComparer<PropertyGridPropertyItem> _propertySortComparer;

        private Dictionary<string, int> _customCategorySortOrders;

        private bool _preventEditingOfBoundProperties;

        #endregion //Private/Internal

        #endregion //Fields

        #region Constructor

        static XamPropertyGrid()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamPropertyGrid), new FrameworkPropertyMetadata(typeof(XamPropertyGrid)));

            InitializeHandlersForFrameworkCommands();

            Infragistics.Themes.ThemeManager.RegisterControl(typeof(XamPropertyGrid));
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public XamPropertyGrid()
        {
            Infragistics.Windows.Utilities.ValidateLicense(typeof(XamPropertyGrid), this);

            this.EditorDefinitions = new PropertyGridEditorDefinitionCollection(this);
            this.EditorDefinitions.CollectionChanged += this.OnEditorDefinitionsCollectionChanged;            

            _items = new ObservableCollectionExtended<PropertyGridItem>();
            this.Items = new PropertyGridItemCollection(_items, this);

            CommandSourceManager.RegisterCommandTarget(this);

            _commands = new PropertyGridCommandsHelper();

            this.Loaded += this.OnXamPropertyGridLoaded;

            _refreshedListener = new TypeDescriptorRefreshedListener(this);
        }

        #endregion //Constructor

        #region Base Class Overrides

        #region OnApplyTemplate

        /// <summary>
        /// Called when the object associated with this instance is updated.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Attempt to get the scroll bar
            ScrollBar verticalScrollBar;
            if ((verticalScrollBar = this.GetTemplateChild(VerticalScrollBar_PartName) as ScrollBar) == null)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart",
                    VerticalScrollBar_PartName,
                    typeof(ScrollBar).Name,
                    typeof(XamPropertyGrid).Name));
            }

            // Attempt to get the item area panel
            if ((_itemLayoutPanel = this.GetTemplateChild(ItemLayoutPanel_PartName) as PropertyGridItemLayoutPanel) == null)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart",
                    ItemLayoutPanel_PartName,
                    typeof(PropertyGridItemLayoutPanel).Name,
                    typeof(XamPropertyGrid).Name));
            }

            // The scroll info gets the current ScrollBarVisibility here. Later changes go through
            // OnScrollBarVisibilityPropertyChanged, which checks that the mediator exists because
            // it may run before a template is applied.
            ScrollInfo scrollInfo = new ScrollInfo();
            scrollInfo.ScrollBarVisibility = ScrollInfoUtilities.ToScrollInfoBarVisibility(this.ScrollBarVisibility);
            _scrollBarInfoMediator = new ScrollBarInfoMediator(scrollInfo);
            _scrollBarInfoMediator.ScrollBar = XamlScrollBarAdapter.Create(verticalScrollBar);

			// Hook it up to the scrolling code
			_itemLayoutPanel.Initialize(this, scrollInfo);

            // Attempt to get the filter area control
            if ((_propertyGridFilterAreaControl = this.GetTemplateChild(PropertyGridFilterAreaControl_PartName) as PropertyGridFilterAreaControl) == null)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart",
                    PropertyGridFilterAreaControl_PartName,
                    typeof(PropertyGridFilterAreaControl).Name,
                    typeof(XamPropertyGrid).Name));
            }
            _propertyGridFilterAreaControl.Initialize(this);

            // Attempt to get the description area control
            if ((_propertyGridDescriptionAreaControl = this.GetTemplateChild(PropertyGridDescriptionAreaControl_PartName) as PropertyGridDescriptionAreaControl) == null)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart",
                    PropertyGridDescriptionAreaControl_PartName,
                    typeof(PropertyGridDescriptionAreaControl).Name,
                    typeof(XamPropertyGrid).Name));
            }
            _propertyGridDescriptionAreaControl.Initialize(this);

            // Attempt to get the splitter bar
            if (_columnResizeThumb != null)
            {
                _columnResizeThumb.DragDelta -= this.OnColumnResizeThumb_DragDelta;
				BindingOperations.ClearAllBindings(_columnResizeThumb);
				BindingOperations.ClearAllBindings(_columnResizeThumb.RenderTransform);
				_columnResizeThumb.RenderTransform = null;
            }
                _columnResizeThumb = this.GetTemplateChild(NameColumnDragThumb_PartName) as Thumb;
                if (_columnResizeThumb == null)
                {
                    throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart",
                        NameColumnDragThumb_PartName,
                        typeof(Thumb).Name,
                        typeof(XamPropertyGrid).Name));
                }
                _columnResizeThumb.DragDelta += this.OnColumnResizeThumb_DragDelta;
				// The thumb's visibility and X translation are bound one way to the grid's
				// read-only properties. Code changes ColumnResizeThumbOffset and the template
				// element follows.
				_columnResizeThumb.SetBinding(Thumb.VisibilityProperty, new Binding("ColumnResizeThumbVisibility") { Source = this, Mode = BindingMode.OneWay });
				TranslateTransform renderTransform;
				_columnResizeThumb.RenderTransform = renderTransform = new TranslateTransform();
				BindingOperations.SetBinding(renderTransform, TranslateTransform.XProperty, new Binding("ColumnResizeThumbOffset") { Source = this, Mode = BindingMode.OneWay });

            GridSplitter descriptionAreaSplitter;
            if ((descriptionAreaSplitter = this.GetTemplateChild(DescriptionAreaSplitter_PartName) as GridSplitter) == null)
            {
                throw new InvalidOperationException(PropertyGridUtilities.GetString("LE_MissingTemplatePart",
                    DescriptionAreaSplitter_PartName,
                    typeof(GridSplitter).Name,
                    typeof(XamPropertyGrid).Name));
            }

            // Column width and thumb position are reconciled once the template parts exist.
            ResolveNameColumnWidth();

            // The first template application does not generate items; that happens on Loaded. A
            // later re-templating regenerates because the new panel has no item views.
            if (_hasTemplateBeenAppliedPreviously)
            {
                this.ProcessSelectedObjectsChanged();
            }
            else
                _hasTemplateBeenAppliedPreviously = true;
        }

        #endregion // OnApplyTemplate

        #region OnCreateAutomationPeer
        /// <summary>
        /// Returns class specific instances of the AutomationPeer class. 
        /// </summary>
        /// <returns>Returns AutomationPeer object for Popup</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new XamPropertyGridAutomationPeer(this);
        }
        #endregion // OnCreateAutomationPeer

        #region OnKeyDown

        /// <summary>
        /// This method handles the KeyDown event.
        /// </summary>
        /// <param name="e">Provides state information and event data about the KeyDown event.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.ProcessKeyDown(e);

            if (!e.Handled)
                base.OnKeyDown(e);
        }

        #endregion // OnKeyDown

        #region OnMouseLeftButtonDown
        /// <summary>
        /// Raised when a left mouse button is pressed while the mouse pointer is over this element.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
        }
        #endregion //OnMouseLeftButtonDown

        #region OnMouseWheel

        /// <summary>
        /// Raised when the mouse wheel has been rotated while the control has focus.
        /// </summary>
        /// <param name="e">The event data associated with the event.</param>
        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // The wheel is only taken over when there are items. Otherwise the event is left
            // unhandled here.
            if (this.FlatItemList.Count > 0)	
            {
                // One wheel notch is 120 units, so the step is notches times the system
                // lines-per-notch times the estimated item height. Example: a delta of -120 with 3
                // lines and height 22 scrolls 66 down.
                int delta = -e.Delta / 120 * SystemParameters.WheelScrollLines * (int)this.ItemLayoutPanel.EstimatedItemHeight;
                _scrollBarInfoMediator.ScrollInfo.Scroll(delta);
                e.Handled = true;
            }

            base.OnMouseWheel(e);
        }

        #endregion // OnMouseWheel

        #region OnPreviewKeyDown
        /// <summary>
        /// Provides class handling for the PreviewKeyDown routed event that occurs when the user presses a key while the element has focus.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs args)
        {
            ModifierKeys modifierKeys = Keyboard.Modifiers;

            if (Infragistics.Controls.PresentationUtilities.GetKey(args) == Key.Tab && // Is a tab
                (modifierKeys == ModifierKeys.None || // Tab with no modifiers or with shift down
                    modifierKeys == ModifierKeys.Shift))
            {

                if (this.SelectedItem != null)
                {
                    var recyclingManager = this.ItemLayoutPanel.RecyclingManager;
                    PropertyGridPropertyItemView selectedItemView = recyclingManager.ElementFromItem(this.SelectedItem) as PropertyGridPropertyItemView;

                    if (selectedItemView != null)
                    {
                        // Tab from inside an editor first lets the editor move focus inside
                        // itself. Only when focus cannot move within it does the grid go to the
                        // next or previous property.
                        if (selectedItemView.EditorElement.IsKeyboardFocusWithin) // Selected item is property item and its editor is focused
                        {
                            // Determine whether the tab is in reverse
                            bool inReverse = modifierKeys == ModifierKeys.Shift;

                            FrameworkElement oldFocusedElement = Keyboard.FocusedElement as FrameworkElement;

                            // Try to give it a chance to handle the key, instead of us taking the initiative and moving to the next/prev item
                            IComplexFocusableControl focusableControl = Infragistics.Windows.Utilities.GetAncestorFromType(oldFocusedElement, typeof(IComplexFocusableControl), true, this) as IComplexFocusableControl;
                            if (focusableControl != null)
                            {
                                if (focusableControl.CanTabInternally(inReverse) == true)
                                {
                                    args.Handled = true;
                                    return;
                                }
                            }
                            else
                            {
                                // A text box that accepts tabs keeps the Tab key, so the grid does
                                // nothing.
                                if (oldFocusedElement is TextBoxBase && ((TextBoxBase)oldFocusedElement).AcceptsTab)
                                    return;

                                // The one-shot handler cancels any focus move that would leave
                                // this property's editor. MoveFocus then only succeeds within the
                                // editor, and a focus that did not change means the grid should
                                // take over. The handler removes itself on its first call.
                                KeyboardFocusChangedEventHandler onPreviewLostKeyboardFocus = null;
                                onPreviewLostKeyboardFocus = (s, e) =>
                                {
                                    if (e.NewFocus != null && !selectedItemView.EditorElement.IsAncestorOf(e.NewFocus as FrameworkElement))
                                        e.Handled = true;

                                    oldFocusedElement.PreviewLostKeyboardFocus -= onPreviewLostKeyboardFocus;
                                };
                                oldFocusedElement.PreviewLostKeyboardFocus += onPreviewLostKeyboardFocus;
                                oldFocusedElement.MoveFocus(new TraversalRequest(inReverse ? FocusNavigationDirection.Previous : FocusNavigationDirection.Next));
                                if (Keyboard.FocusedElement != oldFocusedElement)
                                {
                                    args.Handled = true;
                                    return;
                                }
                            }

                            // Tab only moves between property items. Category rows are skipped
                            // because GetAdjacentItem is asked for ItemType.Property.
                            var nextDisplayItem = this.FlatItemList.GetAdjacentItem(modifierKeys == ModifierKeys.Shift, this.SelectedItem, true, ItemType.Property) as PropertyGridPropertyItem;
                            if (nextDisplayItem != null)
                            {
                                var nextDisplayElement = recyclingManager.ElementFromItem(nextDisplayItem) as PropertyGridPropertyItemView;

                                if (nextDisplayElement != null)
                                {
                                    this.SelectedItem = nextDisplayItem;
                                    nextDisplayElement.Focus();
                                    this.EnsureItemIsInView(nextDisplayItem, true, null, true);

                                    args.Handled = true;
                                    return;
                                }
                                else
                                {
                                    this.EnsureItemIsInView(nextDisplayItem, true, null, true);

                                    args.Handled = true;
                                    return;
                                }
                            }
                            // Tab is always marked handled while an editor has focus, even when
                            // there is no next property, so focus stays in the grid.
                            args.Handled = true;
                            return;
                        }
                        else // Selected item is property item and its editor is not focused
                        {
                            bool inReverse = modifierKeys == ModifierKeys.Shift;
                            var nextDisplayItem = this.FlatItemList.GetAdjacentItem(inReverse, this.SelectedItemResolved, true, ItemType.Property) as PropertyGridPropertyItem;

                            if (SelectedItemResolved.ItemType == ItemType.Property)
                            {
                                var selectedPropertyItem = SelectedItemResolved as PropertyGridPropertyItem;
                                // With the editor not focused, Tab first puts the current property
                                // into edit mode. It moves on only if edit mode cannot be entered.
                                if (!selectedPropertyItem.IsInEditMode)
                                {
                                    selectedPropertyItem.EnterEditMode();

                                    if (selectedPropertyItem.IsInEditMode)
                                    {
                                        //we better make sure we are showing the widget
                                        this.EnsureItemIsInView(selectedPropertyItem, false, null, true);
                                    }
                                    else if (nextDisplayItem != null)
                                    {
                                        this.EnsureItemIsInView(nextDisplayItem, true, null, true);
                                    }

                                    //always set handled one the editor element is focused
                                    args.Handled = true;
                                    return;
                                }
                            }

                            if (nextDisplayItem != null)
                            {
                                this.EnsureItemIsInView(nextDisplayItem, true, null, true);
                            }

                            args.Handled = true;
                            return;
                        }
                    }
                }
            }
            base.OnPreviewKeyDown(args);
        }
        #endregion // OnPreviewKeyDown

        #endregion //Base Class Overrides

        #region Public Properties

        #region CategorySortComparer

        /// <summary>
        /// Gets/sets a custom comparer to be used when sorting PropertyGridCategoryItems.
        /// </summary>
        /// <remarks>
        /// <p class="body">When a comparer is not specified the PropertyGridCategoryItem will be sorted based on the
        /// value of the CategorySortOrderAttribute on the source object or its PropertyName value.</p>
        /// </remarks>
        public IComparer<PropertyGridCategoryItem> CategorySortComparer
        {
            get { return _categorySortComparer; }
            set
            {
                // Setting a comparer re-sorts the current items without regenerating them.
                _categorySortComparer = value;

                //regenerating list so that it can re-sort
                UpdateItemListsFromCurrentGeneratedPropertyItems(false);
            }
        }

        #endregion //CategorySortComparer

        #region ColumnResizeThumbOffset

        /// <summary>
        /// Identifies the <see cref="ColumnResizeThumbOffset"/> dependency property
        /// </summary>
        internal static readonly DependencyPropertyKey ColumnResizeThumbOffsetPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ColumnResizeThumbOffset",
            typeof(double), typeof(XamPropertyGrid),
            NAME_COLUMN_DEFAULT_WIDTH, null);

        /// <summary>
        /// Identifies the <see cref="ColumnResizeThumbOffset"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ColumnResizeThumbOffsetProperty = ColumnResizeThumbOffsetPropertyKey.DependencyProperty;

        /// <summary>
        /// Returns the current <see cref="ColumnResizeThumbOffset"/>
        /// </summary>
        public double ColumnResizeThumbOffset
        {
            get { return (double)this.GetValue(ColumnResizeThumbOffsetProperty); }
            private set { this.SetValue(ColumnResizeThumbOffsetPropertyKey, value); }
        }
        #endregion //ColumnResizeThumbOffset

        #region ColumnResizeThumbVisibility

        /// <summary>
        /// Identifies the <see cref="ColumnResizeThumbVisibility"/> dependency property
        /// </summary>
        internal static readonly DependencyPropertyKey ColumnResizeThumbVisibilityPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ColumnResizeThumbVisibility",
            typeof(Visibility), typeof(XamPropertyGrid),
            KnownBoxes.VisibilityVisibleBox, null);

        /// <summary>
        /// Identifies the <see cref="ColumnResizeThumbVisibility"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ColumnResizeThumbVisibilityProperty = ColumnResizeThumbVisibilityPropertyKey.DependencyProperty;

        /// <summary>
        /// Returns the current <see cref="ColumnResizeThumbVisibility"/>
        /// </summary>
        public Visibility ColumnResizeThumbVisibility
        {
            get { return (Visibility)this.GetValue(ColumnResizeThumbVisibilityProperty); }
            private set { this.SetValue(ColumnResizeThumbVisibilityPropertyKey, value); }
        }
        #endregion //ColumnResizeThumbVisibility

        #region DescriptionAreaVisibility

        /// <summary>
        /// Identifies the <see cref="DescriptionAreaVisibility"/> dependency property
        /// </summary>
        public static readonly DependencyProperty DescriptionAreaVisibilityProperty = DependencyPropertyUtilities.Register("DescriptionAreaVisibility",
            typeof(Visibility), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox, OnDescriptionAreaVisibilityPropertyChanged));

        private static void OnDescriptionAreaVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets or sets the visibility of the <see cref="PropertyGridDescriptionAreaControl"/> control, allowing it to be hidden or shown. For <see cref="Visibility.Collapsed"/> the control will not be included in the PropertyGrid layout.
        /// </summary>
        /// <remarks>
        /// <p class="notes">Setting this property to <see cref="Visibility.Visible"/> will only show the associated control if there is content available to display and is otherwise treated like <see cref="Visibility.Collapsed"/>.</p>
        /// </remarks>
        public Visibility DescriptionAreaVisibility
        {
            get { return (Visibility)this.GetValue(DescriptionAreaVisibilityProperty); }
            set { this.SetValue(DescriptionAreaVisibilityProperty, value); }
        }
        #endregion //DescriptionAreaVisibility

        #region EditorDefinitions

        /// <summary>
        /// Identifies the <see cref="EditorDefinitions"/> dependency property
        /// </summary>
        public static readonly DependencyProperty EditorDefinitionsProperty = DependencyPropertyUtilities.Register("EditorDefinitions",
            typeof(PropertyGridEditorDefinitionCollection), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(null, null));

        /// <summary>
        /// Returns a collection of <see cref="PropertyGridEditorDefinition"/>s that are used while creating the edit portion of the <see cref="PropertyGridPropertyItem"/>'s <see cref="ContentPresenter"/>
        /// </summary>
        public PropertyGridEditorDefinitionCollection EditorDefinitions
        {
            get { return (PropertyGridEditorDefinitionCollection)this.GetValue(EditorDefinitionsProperty); }
            set { this.SetValue(EditorDefinitionsProperty, value); }
        }
        #endregion //EditorDefinitions

        #region FilterAreaVisibility

        /// <summary>
        /// Identifies the <see cref="FilterAreaVisibility"/> dependency property
        /// </summary>
        public static readonly DependencyProperty FilterAreaVisibilityProperty = DependencyPropertyUtilities.Register("FilterAreaVisibility",
            typeof(Visibility), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox, OnFilterAreaVisibilityPropertyChanged));

        private static void OnFilterAreaVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            // The filter area's visibility is part of command state, so command sources requery
            // whether they can run.
            CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridCommand));
			CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridPropertyItemCommand));
        }

        /// <summary>
        /// Gets or sets the visibility of the <see cref="PropertyGridFilterAreaControl"/> control, allowing it to be hidden or shown. For <see cref="Visibility.Collapsed"/> the control will not be included in the PropertyGrid layout.
        /// </summary>
        /// <remarks>
        /// <p class="note"><b>Note: </b>Setting this property to <see cref="Visibility.Visible"/> will only show the associated control if there is content available to display and is otherwise treated like <see cref="Visibility.Collapsed"/>.</p>
        /// </remarks>
        public Visibility FilterAreaVisibility
        {
            get { return (Visibility)this.GetValue(FilterAreaVisibilityProperty); }
            set { this.SetValue(FilterAreaVisibilityProperty, value); }
        }
        #endregion //FilterAreaVisibility

        #region FilterText

        /// <summary>
        /// Identifies the <see cref="FilterText"/> dependency property
        /// </summary>
        public static readonly DependencyProperty FilterTextProperty = DependencyPropertyUtilities.Register("FilterText",
            typeof(string), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(string.Empty, OnFilterTextPropertyChanged));

        private static void OnFilterTextPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var propertyGrid = o as XamPropertyGrid;
            propertyGrid.ApplyItemFilters();
        }

        /// <summary>
        /// Gets or sets a string containing filter criteria used to filter <see cref="PropertyGridPropertyItem"/> instances based on criteria used to compare the item's DisplayName property.
        /// </summary>
        /// <remarks>
        /// <p class="body">The filter expression is a string parsed by the XamPropertyGrid to generate the filter conditions that are applied to filter the collection of items in the XamPropertyGrid. The result will include any <see cref="PropertyGridPropertyItem"/> instances that have a DisplayName that contains the filter criteria string. If the filter string has multiple delimited sections separated by the vertical bar '|' character then the result will contain all items that contain any of the delimited filter strings. All filters are case insensitive. </p>
        /// <p class="note"><b>Note: </b>The FilterText property does not support wildcards so to return all items the FilterText would need to be set to an empty string.</p>
        /// <p class="body">The resulting filter is combined with any custom filter defined by the <see cref="ItemFilters"/> property to determine the final list of <see cref="PropertyGridItem"/> instances that are displayed in the XamPropertyGrid.</p>
        /// </remarks>
        public string FilterText
        {
            get { return (string)this.GetValue(FilterTextProperty); }
            set { this.SetValue(FilterTextProperty, value); }
        }
        #endregion //FilterText

        #region IsCategorized

        /// <summary>
        /// Identifies the <see cref="IsCategorized"/> dependency property
        /// </summary>
        public static readonly DependencyProperty IsCategorizedProperty = DependencyPropertyUtilities.Register("IsCategorized",
            typeof(bool), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(KnownBoxes.TrueBox, OnIsCategorizedPropertyChanged));

        private static void OnIsCategorizedPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;

			// The editor is closed before the lists are rebuilt, because the editing item's view
			// may be recycled when the layout changes.
			PropertyGridPropertyItem prop = propertyGrid.SelectedItemResolved as PropertyGridPropertyItem;
			if (prop != null)
				prop.ExitEditMode();

            propertyGrid.UpdateItemListsFromCurrentGeneratedPropertyItems(false);

            // if we are changing to non-categorized mode then check to see if the current selected item
            // is a category item and if so select the next appropriate item.
            // if we don't do this then the item layout will get very confused
            if ((bool)e.NewValue == false)
            {
                var selectedCategoryItem = propertyGrid.SelectedItem as PropertyGridCategoryItem;

                if (selectedCategoryItem != null)
                {
                    var propertyItem = propertyGrid.FlatItemList.GetFirstOrLastDisplayableItem(true);
                    if (propertyItem != null)
                        propertyItem.Select();
                }
            }
			propertyGrid.ResolveSelectionAndFocus(ResolutionTrigger.SortChange);
        }

        /// <summary>
        /// Gets/sets whether the item layout shows items sorted by category or as an alphabetized list.
        /// </summary>
        public bool IsCategorized
        {
            get { return (bool)this.GetValue(IsCategorizedProperty); }
            set { this.SetValue(IsCategorizedProperty, value); }
        }
        #endregion //IsCategorized

        #region ItemFilters

        /// <summary>
        /// Identifies the <see cref="ItemFilters"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ItemFiltersProperty = DependencyPropertyUtilities.Register("ItemFilters",
            typeof(ICondition), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(null, OnItemFiltersPropertyChanged));

        private static void OnItemFiltersPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var propertyGrid = o as XamPropertyGrid;
            propertyGrid.ApplyItemFilters();
        }

        /// <summary>
        /// Gets or sets a condition used to filter the property items.
        /// </summary>
        /// <remarks>
        /// <p class="body">Property values compared to the condition are:
        /// <ul>
        /// <li><b>DisplayName</b> - The name of the property taken from the PropertyName or the DisplayNameAttribute.DisplayName of the CLRProperty.</li>
        /// <li><b>Name</b> - The name of the property taken from the PropertyName of the property or field.</li>
        /// <li><b>ValueType</b> - A string representing the type of the value. For custom <see cref="PropertyGridPropertyDescriptor"/> subclasses this
        /// will be the type of the underlying object. For a CLRProperty, if the value of the property is not null this value will be the CLR type name and
        /// if the value is null, if the returned type is an abstract type it will be the type of the property e.g. System.Color and otherwise will be the value 'null'.</li>
        /// <li><b>IsReadOnly</b> - This value will be either 'True', or 'False', indicating whether the underlying CLRProperty can be set.</li>
        /// <li><b>IsModified</b> - no longer supported in this release</li>
        /// <li><b>ValueAsString</b> - The value of the property as a string. This will be generated by either the UITypeEditor/TypeConverter or by calling
        /// ToString() on the value of the property.</li>
        /// <li><b>Value</b> - The underlying value of the property</li>
        /// </ul></p>
        /// <p class="note"><b>Note: </b>The FilterText property compares the filter criteria to the DisplayName value which may behave differently
        /// than using the ItemFilter property and using filter criteria that compares the DisplayName property.</p>
        /// <p class="body">ItemFilters combined with FilterText to determine the list of <see cref="PropertyGridItem">PropertyGridItems</see> that are shown in the XamPropertyGrid.</p>
        /// </remarks>
        public ICondition ItemFilters
        {
            get { return this.GetValue(ItemFiltersProperty) as ICondition; }
            set { this.SetValue(ItemFiltersProperty, value); }
        }
        #endregion //ItemFilters

        #region Items

        /// <summary>
        /// Identifies the <see cref="Items"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyPropertyUtilities.Register("Items",
            typeof(PropertyGridItemCollection), typeof(XamPropertyGrid),
			DependencyPropertyUtilities.CreateMetadata(null, null));

        /// <summary>
        /// Returns a reference to the property grid item collection that contains the current flattened list of resolved and visable PropertyGridItem.
        /// </summary>
        public PropertyGridItemCollection Items
        {
            get { return (PropertyGridItemCollection)this.GetValue(ItemsProperty); }
            private set { this.SetValue(ItemsProperty, value); }
        }
        #endregion //Items

        #region NameColumnWidth

        /// <summary>
        /// Identifies the <see cref="NameColumnWidth"/> dependency property
        /// </summary>
        public static readonly DependencyProperty NameColumnWidthProperty = DependencyPropertyUtilities.Register("NameColumnWidth",
            typeof(double), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(NAME_COLUMN_DEFAULT_WIDTH, OnNameColumnWidthPropertyChanged));

        private static void OnNameColumnWidthPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;

            // An outside change makes the width the source of truth. A change made by
            // ResolveNameColumnWidth itself only re-syncs the thumb, which avoids an endless
            // width-to-thumb-to-width loop.
            if (!propertyGrid._internallySettingNameColumnWidth)
            {
                propertyGrid.ResolveNameColumnWidth(false, true);
            }
            else
            {
                propertyGrid.ResolveNameColumnWidth();
            }
        }

        /// <summary>
        /// Returns or set the width of the NameColumn of all PropertyGridPropertyItem instances.
        /// </summary>
        public double NameColumnWidth
        {
            get { return (double)this.GetValue(NameColumnWidthProperty); }
			set { this.SetValue(NameColumnWidthProperty, value); }
        }
        #endregion //NameColumnWidth

        #region OptionsMenu

        /// <summary>
        /// <see cref="DependencyProperty"/> object for the <see cref="OptionsMenu"/> property.
        /// </summary>
        public static readonly DependencyProperty OptionsMenuProperty = DependencyPropertyUtilities.Register("OptionsMenu",
            typeof(ContextMenu), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata((ContextMenu)null, OnOptionsMenuPropertyChanged));

        private static void OnOptionsMenuPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets/Sets the <see cref="ContextMenu"/> that will be used as the options menu for the <see cref="XamPropertyGrid"/>
        /// </summary>
        public ContextMenu OptionsMenu
        {
            get { return (ContextMenu)this.GetValue(OptionsMenuProperty); }
            set { this.SetValue(OptionsMenuProperty, value); }
        }
        #endregion //OptionsMenu

        #region OptionsMenuVisibility

        /// <summary>
        /// <see cref="DependencyProperty"/> object for the <see cref="OptionsMenuVisibility"/> property.
        /// </summary>
        public static readonly DependencyProperty OptionsMenuVisibilityProperty = DependencyPropertyUtilities.Register("OptionsMenuVisibility",
            typeof(Visibility), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(KnownBoxes.VisibilityVisibleBox, OnOptionsMenuVisibilityPropertyChanged));

        private static void OnOptionsMenuVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Gets/Sets the visibilty of the options menu
        /// </summary>
        public Visibility OptionsMenuVisibility
        {
            get { return (Visibility)this.GetValue(OptionsMenuVisibilityProperty); }
            set { this.SetValue(OptionsMenuVisibilityProperty, value); }
        }
        #endregion //OptionsMenuVisibility

        #region PreventEditingOfBoundProperties

        /// <summary>
        /// Gets/sets whether the <see cref="PropertyGridPropertyItem"/>'s <see cref="PropertyGridPropertyItem.EditorDefinition"/> will be set to <see langword="null"/> when the <see cref="PropertyGridPropertyItem.BindingSource"/> is not <see langword="null"/>.
        /// </summary>
        /// <remarks>
        /// <p class="body">Setting this value to True can be useful when you are using the PropertyGrid to change the properties of an object and want to prevent the user from changing the bound values directly.</p>
        /// <p class="body">When this value is set the properties are regenerated as with the <see cref="RegenerateProperties"/> method.</p>
        /// </remarks>
        public bool PreventEditingOfBoundProperties
        {
            get { return _preventEditingOfBoundProperties; }
            set
            {
                // The flag is read while items are generated, so changing it rebuilds every item.
                _preventEditingOfBoundProperties = value;
                ProcessSelectedObjectsChanged();                
            }
        }
        #endregion //PreventEditingOfBoundProperties

        #region PropertyGenerator

        /// <summary>
        /// Identifies the <see cref="PropertyGenerator"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PropertyGeneratorProperty = DependencyPropertyUtilities.Register("PropertyGenerator",
            typeof(PropertyGeneratorBase),
            typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(null, OnPropertyGeneratorPropertyChanged));

        private static void OnPropertyGeneratorPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;
            propertyGrid.ProcessSelectedObjectsChanged();
        }

        /// <summary>
        /// Gets/Sets the <see cref="PropertyGeneratorBase"/>-derived instance responsible for creating the collection of <see cref="PropertyGridPropertyItem"/> for the current <see cref="SelectedObject"/>.
        /// </summary>
        public PropertyGeneratorBase PropertyGenerator
        {
            get { return this.GetValue(PropertyGeneratorProperty) as PropertyGeneratorBase; }
            set { this.SetValue(PropertyGeneratorProperty, value); }
        }
        #endregion //PropertyGenerator

        #region PropertyGenerationOptions

        /// <summary>
        /// Gets/Sets options that controlling the the properties that are added to the PropertyGrid.
        /// </summary>
        public PropertyGenerationOptions PropertyGenerationOptions
        {
            get { return _propertyGenerationOptions; }
            set
            {
                // Changing the options does not regenerate. The new options take effect on the
                // next generation.
                if (value != _propertyGenerationOptions)
                {
                    _propertyGenerationOptions = value;
                }
            }
        }
        #endregion //PropertyGenerationOptions

        #region PropertySortComparer

        /// <summary>
        /// Gets/sets a custom comparer to be used when sorting PropertyGridPropertyItems.
        /// </summary>
        /// <remarks>
        /// <p class="body">When a comparer is not specified the PropertyGridPropertyItem.PropertyName value will be used for sorting</p>
        /// </remarks>
        public IComparer<PropertyGridPropertyItem> PropertySortComparer
        {
            get { return _propertySortComparer; }
            set
            {
                _propertySortComparer = value;

                //regenerating list so that it can re-sort
                UpdateItemListsFromCurrentGeneratedPropertyItems(false);
            }
        }

        #endregion //PropertySortComparer

        #region ScrollBarVisibility

        /// <summary>
        /// Identifies the <see cref="ScrollBarVisibility"/> dependency property
        /// </summary>
        public static readonly DependencyProperty ScrollBarVisibilityProperty = DependencyPropertyUtilities.Register("ScrollBarVisibility",
            typeof(ScrollBarVisibility), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(ScrollBarVisibility.Auto, OnScrollBarVisibilityPropertyChanged));

        private static void OnScrollBarVisibilityPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;

            if (propertyGrid._scrollBarInfoMediator != null && propertyGrid._scrollBarInfoMediator.ScrollInfo != null)
                propertyGrid._scrollBarInfoMediator.ScrollInfo.ScrollBarVisibility = ScrollInfoUtilities.ToScrollInfoBarVisibility((ScrollBarVisibility)e.NewValue);
        }

        /// <summary>
        /// Gets/Sets the <see cref="ScrollBarVisibility"/> property.
        /// </summary>
        public ScrollBarVisibility ScrollBarVisibility
        {
            get { return (ScrollBarVisibility)this.GetValue(ScrollBarVisibilityProperty); }
            set { this.SetValue(ScrollBarVisibilityProperty, value); }
        }
        #endregion //ScrollBarVisibility

        #region SelectedItem

        /// <summary>
        /// Identifies the <see cref="SelectedItem"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyPropertyUtilities.Register("SelectedItem",
            typeof(PropertyGridItem), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(null, OnSelectedItemPropertyChanged));

        private static void OnSelectedItemPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;

            // Clearing the selection skips resolution. It raises the event and unflags the old
            // item directly. Any other change, unless it is a bypassed internal set, goes through
            // resolution, which may pick a different item.
            if (e.NewValue == null && e.OldValue != null)
            {
                propertyGrid.RaiseSelectedItemChanged(new SelectedItemChangedEventArgs(e.OldValue as PropertyGridItem, e.NewValue as PropertyGridItem));
                (e.OldValue as PropertyGridItem).IsSelected = false;
            }
            else
            {
                if (propertyGrid._bypassSelectionResolution)
                {
                    propertyGrid.RaiseSelectedItemChanged(new SelectedItemChangedEventArgs(e.OldValue as PropertyGridItem, e.NewValue as PropertyGridItem));
                }
                else
                {
                    propertyGrid.ResolveSelectionAndFocus(ResolutionTrigger.SelectionChange);
                }
            }
        }

        /// <summary>
        /// Returns or set the currently selected <see cref="PropertyGridItem"/>
        /// </summary>
        public PropertyGridItem SelectedItem
        {
            get { return this.GetValue(SelectedItemProperty) as PropertyGridItem; }
            set { this.SetValue(SelectedItemProperty, value); }
        }
        #endregion //SelectedItem

        #region SelectedObject

        /// <summary>
        /// Identifies the <see cref="SelectedObject"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedObjectProperty = DependencyPropertyUtilities.Register("SelectedObject",
            typeof(object), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(null, OnSelectedObjectPropertyChanged));

        private static void OnSelectedObjectPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;
            if (propertyGrid._selectedObjectsProcessingInProgress == true)
                return;

            // Make sure we are not setting it to the same value
            if (e.NewValue == e.OldValue)
                return;

            // The flag stops the SelectedObjects change handler from writing back into
            // SelectedObject while the two properties are kept in step. Without it, each setter
            // would call the other's handler again.
            propertyGrid._selectedObjectsProcessingInProgress = true;
            try
            {
                if (e.NewValue == null)
                    propertyGrid.SelectedObjects = null;
                else
                    propertyGrid.SelectedObjects = new object[] { e.NewValue };
            }
            finally
            {
                propertyGrid._selectedObjectsProcessingInProgress = false;
            }

            // This repeats the equality test above, so when control reaches here the event is
            // always raised.
            if (e.NewValue != e.OldValue)
                propertyGrid.RaiseSelectedObjectsChanged(new SelectedObjectsChangedEventArgs());

            // This takes care of the scenario where our selection does not change but the 
            // SelectedObject changes, and the SelectedObject's type is actually changed.
            propertyGrid.ProcessSelectedObjectsChanged();
        }

        /// <summary>
        /// Gets/sets the currently selected object.
        /// </summary>
        public object SelectedObject
        {
            get { return this.GetValue(SelectedObjectProperty); }
            set { this.SetValue(SelectedObjectProperty, value); }
        }
        #endregion //SelectedObject

        #region SelectedObjects

        /// <summary>
        /// Identifies the <see cref="SelectedObjects"/> dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedObjectsProperty = DependencyPropertyUtilities.Register("SelectedObjects",
            typeof(IEnumerable), typeof(XamPropertyGrid),
            DependencyPropertyUtilities.CreateMetadata(null, OnSelectedObjectsPropertyChanged));

        private static void OnSelectedObjectsPropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            XamPropertyGrid propertyGrid = o as XamPropertyGrid;

            if (propertyGrid._selectedObjectsProcessingInProgress == true)
                return;

            propertyGrid._selectedObjectsProcessingInProgress = true;
            try
            {
                // SelectedObject mirrors only the first entry. A null or empty array clears it.
                // Later entries take part only through SelectedObjects.
                IEnumerable newObjects = e.NewValue as IEnumerable;
                if (newObjects == null || !newObjects.Cast<object>().Any())
                    propertyGrid.SelectedObject = null;
                else
                    propertyGrid.SelectedObject = newObjects.Cast<object>().First();
            }
            finally
            {
                propertyGrid._selectedObjectsProcessingInProgress = false;
            }

            if (e.NewValue != e.OldValue)
                propertyGrid.RaiseSelectedObjectsChanged(new SelectedObjectsChangedEventArgs());

            // This runs after the flag is cleared and outside the try, so regeneration always sees
            // both properties already in step.
            propertyGrid.ProcessSelectedObjectsChanged();
        }

        /// <summary>
        /// Gets or sets a collection of items the PropertyGrid is going to populate itself with.
        /// </summary>
        public object[] SelectedObjects
        {
            get
            {
                object value = this.GetValue(SelectedObjectsProperty);
                if (value is object[] || !(value is IEnumerable))
                    return value as object[];
                return ((IEnumerable)value).Cast<object>().ToArray();
            }
            set { this.SetValue(SelectedObjectsProperty, value); }
        }
        #endregion //SelectedObjects

        #endregion //Public Properties

        #region Internal/Private Properties

        #region CategorySortComparerResolved

        internal IComparer<PropertyGridCategoryItem> CategorySortComparerResolved
        {
            get
            {
                // Without a custom comparer, a new default comparer is created on every read.
                if (_categorySortComparer != null)
                    return _categorySortComparer;
                else
                    return new FlatItemList.PropertyGridCategoryItemComparer();
            }
        }

        #endregion //CategorySortComparerResolved

        #region ColumnResizeThumb

        internal Thumb ColumnResizeThumb
        {
            get { return _columnResizeThumb; }
        }

        #endregion //ColumnResizeThumb

		#region DisplayableItems

		internal IEnumerable<PropertyGridItem> DisplayableItems
		{
			get
			{
				foreach (PropertyGridItem item in this.FlatItemList)
				{
					// Only items whose resolved displayability is true are yielded. Collapsed and
					// filtered items are skipped.
					if (item.IsDisplayableResolved)
						yield return item;
				}
			}
		}

		#endregion // DisplayableItems

        #region FlatItemList

        internal FlatItemList FlatItemList
        {
            get
            {
                // The flat list is created lazily, so property handlers that run before templating
                // still have a list to work on.
                if (_flatItemList == null)
                    _flatItemList = new FlatItemList(this);

                return _flatItemList;
            }
            private set { _flatItemList = value; }
        }

        #endregion //FlatItemList

        #region IsListFiltered

        internal bool IsListFiltered
        {
            get
            {
                return this.ItemFiltersResolved != null;
            }
        }

        #endregion //IsListFiltered

        #region ItemFiltersResolved

        internal ICondition ItemFiltersResolved
        {
            get
            {
				// FilterText and ItemFilters combine with And. When only one of them is set, it is
				// used alone, and when neither is set the result is null, which IsListFiltered
				// reads as "no filter".
				if (this.ItemFilters == null)
					return this.CreateFilterConditionFromFilterText();

				ICondition filterTextItemFilters = this.CreateFilterConditionFromFilterText();
				if (filterTextItemFilters == null)
					return this.ItemFilters;

				PropertyGridConditionGroup group = new PropertyGridConditionGroup()
				{
					LogicalOperator = LogicalOperator.And,
				};

				group.Add(this.ItemFilters);
				group.Add(filterTextItemFilters);

				return group;
            }
        }

        #endregion //ItemFiltersResolved

        #region ItemLayoutPanel

        internal PropertyGridItemLayoutPanel ItemLayoutPanel
        {
            get { return _itemLayoutPanel; }
        }

        #endregion //ItemLayoutPanel

        #region PropertyGeneratorResolved

        internal PropertyGeneratorBase PropertyGeneratorResolved
        {
            get
            {
                if (this.PropertyGenerator != null)
                    return this.PropertyGenerator;
                else
                    return this.DefaultPropertyGenerator;
            }
        }

        #endregion //PropertyGeneratorResolved

        #region PropertySortComparerResolved

        internal IComparer<PropertyGridPropertyItem> PropertySortComparerResolved
        {
            get
            {
                if (_propertySortComparer != null)
                    return _propertySortComparer;
                else
                    return new FlatItemList.PropertyGridPropertyItemComparer();
            }
        }

        #endregion //PropertySortComparerResolved

		#region ScrollBarInfoMediator

        internal ScrollBarInfoMediator ScrollBarInfoMediator
		{
			get { return _scrollBarInfoMediator; }
		}

		#endregion //ScrollBarInfoMediator

        #region SelectedItemResolved

        internal PropertyGridItem SelectedItemResolved { get; private set; }

        #endregion //SelectedItemResolved

        #region CustomCategorySortOrders

        private Dictionary<string, int> CustomCategorySortOrders
        {
            get { return _customCategorySortOrders; }
        }

        #endregion //CustomCategorySortOrders

        #region DefaultPropertyGenerator

        private PropertyGeneratorBase DefaultPropertyGenerator
        {
            get
            {
                if (_defaultPropertyGenerator == null)
                {
                    _defaultPropertyGenerator = new TypeDescriptorPropertyGenerator();
                }
                return _defaultPropertyGenerator;
            }
        }

        #endregion //DefaultPropertyGenerator

        #region PropertyDescriptorCollectionCache

        private Dictionary<object, PropertyDescriptorCollection> PropertyDescriptorCollectionCache
        {
            get
            {
                if (_propertyDescriptorCollectionCache == null)
                    _propertyDescriptorCollectionCache = new Dictionary<object, PropertyDescriptorCollection>(5);

                return _propertyDescriptorCollectionCache;
            }
        }

        #endregion //PropertyDescriptorCollectionCache

        #endregion //Internal/Private Properties

        #region Public Methods

        #region FindPropertyItem

        /// <summary>
        /// Finds the item with the associated PropertyName from the provided SourceObject source object.
        /// </summary>
        /// <returns></returns>
        public PropertyGridPropertyItem FindPropertyItem(object sourceObject, string propertyName)
        {
            CoreUtilities.ValidateNotNull(sourceObject, "sourceObject");
            CoreUtilities.ValidateNotEmpty(propertyName, "propertyName");

            // Lookup happens only while there is a selected object. FlatItemList is never null
            // here because its getter creates it.
            if (this.SelectedObject == null || this.FlatItemList == null)
                return null;

            return this.FlatItemList.FindPropertyItem(sourceObject, propertyName);
        }
        #endregion //FindPropertyItem

        #region RegenerateProperties

        /// <summary>
        /// Regenerates all properties and effectively resets the property grid.
        /// </summary>
        public void RegenerateProperties()
        {
            this.ProcessSelectedObjectsChanged();
        }
        #endregion //RegenerateProperties

        #endregion //Public Methods

        #region Internal/Private Methods

        #region CanExecuteCommand

        internal bool CanExecuteCommand(PropertyGridCommandType command, object commandParameter)
        {
            PropertyGridStates currentState = this.GetCurrentState(command, commandParameter);
            return this.CanExecuteCommand(command, commandParameter, (long)currentState);
        }

        private bool CanExecuteCommand(PropertyGridCommandType command, object commandParameter, long currentState)
        {
            bool? doesMinimumStateMatch = _commands.DoesMinimumStateMatch(command, currentState);
            // Only an explicit false blocks execution. A null result from the helper is treated as
            // allowed.
            if (doesMinimumStateMatch == false)
                return false;

            return true;
        }

        #endregion //CanExecuteCommand

        #region ExecuteCommand

        internal bool ExecuteCommand(PropertyGridCommandType command, object commandParameter, FrameworkElement sourceElement, bool showErrorMessage = false)
        {
            long currentState = (long)this.GetCurrentState(command, commandParameter);
            return this.ExecuteCommand(command, commandParameter, sourceElement, currentState, showErrorMessage);
        }

        private bool ExecuteCommand(PropertyGridCommandType command, object commandParameter, FrameworkElement sourceElement, long currentState, bool showErrorMessage)
        {
            if (this.CanExecuteCommand(command, commandParameter, currentState) == false)
                return false;

            bool handled = true;

            // While a sort command is setting IsCategorized, the same command is put in this list.
            // Any matching command triggered by that change runs without the executing and
            // executed events, so handlers see one event pair per user action.
            if (_commandsToIgnore == null || !_commandsToIgnore.Contains(command))
            {
                PropertyGridCommandExecutingEventArgs commandExecutingArg = new PropertyGridCommandExecutingEventArgs(command, commandParameter, sourceElement);
                this.OnCommandExecuting(commandExecutingArg);
                // A cancelled command still counts as handled, so the key or framework command
                // that triggered it is not passed on.
                if (commandExecutingArg.Cancel == true)
                    return true;

                PropertyGridItem selectedItemResolved = this.SelectedItemResolved;
                PropertyGridPropertyItem selectedPropertyItem = this.SelectedItemResolved as PropertyGridPropertyItem;

                switch (command)
                {
                    case PropertyGridCommandType.AddListEntry:
                        selectedPropertyItem = commandParameter as PropertyGridPropertyItem;
                        if (selectedPropertyItem != null)
                            selectedPropertyItem.AddListEntry();
                        break;
                    case PropertyGridCommandType.RemoveListEntry:
                        selectedPropertyItem = commandParameter as PropertyGridPropertyItem;
                        if (selectedPropertyItem != null)
                            selectedPropertyItem.RemoveFromList();
                        break;
                    case PropertyGridCommandType.SelectNextItem:
                        var nextDisplayItem = this.FlatItemList.GetAdjacentItem(false, this.SelectedItemResolved, true);
                        if (nextDisplayItem != null)
                        {
                            //we better make sure we are showing the widget
                            this.EnsureItemIsInView(nextDisplayItem, true, null, false);
                        }
                        break;
                    case PropertyGridCommandType.SelectPreviousItem:
                        var prevDisplayItem = this.FlatItemList.GetAdjacentItem(true, this.SelectedItemResolved, true);
                        if (prevDisplayItem != null)
                        {
                            //we better make sure we are showing the widget
                            this.EnsureItemIsInView(prevDisplayItem, true, null, false);
                        }

                        break;
                    case PropertyGridCommandType.ExpandSelectedItem:
                        if (selectedItemResolved != null)
                            selectedItemResolved.IsExpanded = true;
                        break;
                    case PropertyGridCommandType.CollapseSelectedItem:
                        if (selectedItemResolved != null)
                            selectedItemResolved.IsExpanded = false;
                        break;
                    case PropertyGridCommandType.ToggleSelectedItemExpandedState:
                        if (selectedItemResolved != null)
                            selectedItemResolved.IsExpanded = !selectedItemResolved.IsExpanded;
                        break;
                    case PropertyGridCommandType.EnterEditMode:
                        if (selectedPropertyItem != null)
                        {
							this.EnsureItemIsInView(selectedPropertyItem, false, () => selectedPropertyItem.EnterEditMode(), false);
                        }
                        break;
                    case PropertyGridCommandType.ExitEditMode:
                        if (selectedPropertyItem != null)
                            selectedPropertyItem.ExitEditMode();
                        break;
                    case PropertyGridCommandType.SortByCategory:
                        // The ignore list is cleared right after the property is set, so it covers
                        // only the commands raised synchronously by that change.
                        _commandsToIgnore = new PropertyGridCommandType[] { PropertyGridCommandType.SortByCategory };
                        this.IsCategorized = true;
                        _commandsToIgnore = null;
                        break;
                    case PropertyGridCommandType.SortAlphabetically:
                        _commandsToIgnore = new PropertyGridCommandType[] { PropertyGridCommandType.SortAlphabetically };
                        this.IsCategorized = false;
                        _commandsToIgnore = null;
                        break;
                    case PropertyGridCommandType.ToggleSortType:
                        _commandsToIgnore = new PropertyGridCommandType[] { PropertyGridCommandType.SortAlphabetically, PropertyGridCommandType.SortByCategory };
                        this.IsCategorized = !this.IsCategorized;
                        _commandsToIgnore = null;
                        break;
                    case PropertyGridCommandType.ClearFilterText:
                        this.FilterText = string.Empty;
                        break;
                    case PropertyGridCommandType.ToggleFilterAreaFocus:
                        if (_propertyGridFilterAreaControl.IsKeyboardFocusWithin == false)
                            _propertyGridFilterAreaControl.SetFocusToTextBox();
                        else
                            this.Focus();
                        break;
                    case PropertyGridCommandType.MoveToHome:
                    case PropertyGridCommandType.MoveToEnd:
                        {
                            // Home jumps forward from the start, meaning the first displayable
                            // item. End takes the last one.
                            bool isJumpForward = command == PropertyGridCommandType.MoveToHome;
                            PropertyGridItem adjacentItem = this.FlatItemList.GetFirstOrLastDisplayableItem(isJumpForward);
                            if (adjacentItem != null)
                            {
                                this.EnsureItemIsInView(adjacentItem, true, null, false);
                            }
                        }
                        break;
                    case PropertyGridCommandType.ScrollLineUp:
                        this.ItemLayoutPanel.ScrollLineUp();
                        this.Focus();
                        break;
                    case PropertyGridCommandType.ScrollLineDown:
                        this.ItemLayoutPanel.ScrollLineDown();
                        this.Focus();
                        break;
                    case PropertyGridCommandType.ScrollPageUp:
                    case PropertyGridCommandType.ScrollPageDown:
                        {
							bool up = command == PropertyGridCommandType.ScrollPageUp;
                            PropertyGridItemLayoutPanel panel = this.ItemLayoutPanel;
							PropertyGridItem displayedItem = panel.GetFirstOrLastDisplayedItem(up, true);

							// Select the outer-most visible item
							if (displayedItem != this.SelectedItemResolved)
							{
								displayedItem.Select();
							}
							else
							{
								panel.PostArrangeAction = () =>
								{
									displayedItem = this.ItemLayoutPanel.GetFirstOrLastDisplayedItem(up, true);

									if (displayedItem != null)
										displayedItem.Select();

									panel.PostArrangeAction = null;
									this.Focus();
								};

								if (up == true)
									panel.ScrollPageUp();
								else
									panel.ScrollPageDown();
							}
                        }
                        break;
                    case PropertyGridCommandType.CreateExpandableObject:
                        selectedPropertyItem = commandParameter as PropertyGridPropertyItem;
                        if (selectedPropertyItem != null)
                            selectedPropertyItem.CreateExpandableObjectInstance();
                        break;
                    case PropertyGridCommandType.ResetPropertyValue:
                        selectedPropertyItem = commandParameter as PropertyGridPropertyItem;
                        if (selectedPropertyItem != null)
                            selectedPropertyItem.ResetValue();
                        break;
                    case PropertyGridCommandType.ShowOptionsMenu:
                        selectedPropertyItem = commandParameter as PropertyGridPropertyItem;
                        if (selectedPropertyItem != null)
                        {
                            // When no OptionsMenu is supplied, a menu with one Reset item is built
                            // each time, bound to the property that asked for it. A supplied menu
                            // gets the property only through its DataContext.
                            ContextMenu cm = this.OptionsMenu;
                            if (cm == null)
                            {
                                cm = new ContextMenu();
                                cm.PlacementTarget = this;

                                MenuItem mi = new MenuItem();
                                mi.Header = PropertyGridUtilities.GetString("OptionsMenu_Reset");

                                PropertyGridPropertyItemCommandSource pgmiCmdSource = new PropertyGridPropertyItemCommandSource();
                                pgmiCmdSource.CommandType = PropertyGridCommandType.ResetPropertyValue;
                                pgmiCmdSource.Parameter = selectedPropertyItem;
                                pgmiCmdSource.EventName = "Click";
                                pgmiCmdSource.Target = this;

                                mi.SetValue(Commanding.CommandsProperty, new CommandSourceCollection { pgmiCmdSource });
                                cm.Items.Add(mi);
                            }

							// Command sources are told to requery before the menu opens, so its
							// items reflect the property now in the DataContext.
							CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridPropertyItemCommand));
							cm.DataContext = selectedPropertyItem;
                            cm.IsOpen = true;
                        }
                        break;

                    default:
                        handled = false;
                        break;
                }

                // CommandExecuted fires for every command that reached the switch, including ones
                // the switch did not handle.
                this.OnCommandExecuted(new PropertyGridCommandExecutedEventArgs(command, commandParameter, sourceElement));
            }

            return handled;
        }
        #endregion //ExecuteCommand

        #region GetCurrentGenerationOptions

        internal PropertyGenerationOptions GetCurrentGenerationOptions(bool generatingRootItems)
        {
            // When no options are set, a new default set includes attached and read-only
            // properties. The generatingRootItems argument does not change the result.
            if (this.PropertyGenerationOptions != null)
                return this.PropertyGenerationOptions;

            return new PropertyGenerationOptions()
            {
                IncludeAttachedProperties = true,
                IncludeReadOnlyProperties = true
            };
        }
        #endregion //GetCurrentGenerationOptions

        #region GetPropertyDescriptor

        internal PropertyDescriptor GetPropertyDescriptor(object sourceObject, string property)
        {
            PropertyDescriptorCollection properties = null;

			// Descriptor collections are cached per object instance. The cache is pruned when the
			// selection changes and fully cleared when TypeDescriptor refreshes.
			if (!this.PropertyDescriptorCollectionCache.TryGetValue(sourceObject, out properties))
			{
				properties = TypeDescriptor.GetProperties(sourceObject);
				this.PropertyDescriptorCollectionCache.Add(sourceObject, properties);
			}

            // The collection indexer looks up the property by name. A name that is not found gives
            // null.
            return properties[property];
        }
        #endregion //GetPropertyDescriptor

        #region InvalidateLayout

        internal void InvalidateLayout()
        {
            if (_propertyGridDescriptionAreaControl != null)
                _propertyGridDescriptionAreaControl.InvalidateMeasure();

            if (_propertyGridFilterAreaControl != null)
                _propertyGridFilterAreaControl.InvalidateMeasure();

            if (this.ItemLayoutPanel != null)
                this.ItemLayoutPanel.InvalidateMeasure();
        }
        #endregion //InvalidateLayout

        #region OnItemCollapsed

        internal void OnItemCollapsed(PropertyGridItem collapsedItem)
        {
            this.ResolveSelectionAndFocus(ResolutionTrigger.ItemCollapsed, collapsedItem);
        }
        #endregion //OnItemCollapsed

		#region ProcessKeyDown

		internal void ProcessKeyDown(KeyEventArgs args)
        {
            bool handled = false;

			Key key = Infragistics.Controls.PresentationUtilities.GetKey(args);
            ModifierKeys modifierKeys = Keyboard.Modifiers;
            // Key handling computes every state once and passes it to each matching command, so
            // commands run in the same key press see the state from before the first one ran.
            long currentState = (long)this.GetCurrentState(PropertyGridStates.All, null);

            IEnumerable<PropertyGridCommandType> matchingCommands = _commands.GetMatchingCommands(key, modifierKeys, currentState);
            if (matchingCommands != null)
            {
                foreach (PropertyGridCommandType cmd in matchingCommands)
                {
                    this.ExecuteCommand(cmd, null, this, currentState, true);
                    handled = true;
                }
            }

            if (handled)
                args.Handled = true;
        }
        #endregion //ProcessKeyDown

        #region ResolveNameColumnWidth

        internal void ResolveNameColumnWidth(bool updateAsync = false, bool givePriorityToNameColumnWidth = false)
        {
            // The first property view that is not quiesced by the layout panel gives the name
            // column's left offset. Recycled, quiesced views are skipped because their position
            // does not reflect the current layout.
            PropertyGridPropertyItemView propertyItemView = PresentationUtilities.GetVisualDescendant<PropertyGridPropertyItemView>(this, p => PropertyGridItemLayoutPanel.GetIsQuiesced(p) == false, null);

            double offsetFromLayoutRoot = 0;
            if (propertyItemView != null &&
                propertyItemView.DisplayNameBorder != null &&
                propertyItemView.Visibility == Visibility.Visible)
            {
                // The view's name border origin is turned into grid coordinates. Its X value is
                // the gap between the grid's edge and the start of the name column.
                offsetFromLayoutRoot = propertyItemView.DisplayNameBorder.TransformToAncestor(this).Transform(new Point(0, 0)).X;
            }

            this.UpdateColumnResizeThumbOffset();

            double newNameColumnWidth = 0;
            // When NameColumnWidth is set from outside, it wins and the thumb moves to match.
            // Otherwise the width follows the thumb. Example: width 150 with offset 20 puts the
            // thumb at 170, and a thumb at 170 with offset 20 gives width 150.
            if (givePriorityToNameColumnWidth)
            {
                // We need to override the resizeThumbOffset with the nameColumnWidth in order to support right-to-left flow direction
                this.ColumnResizeThumbOffset = this.NameColumnWidth + offsetFromLayoutRoot;
                this._columnResizeThumbOffsetLastActual = this.ColumnResizeThumbOffset;
            }
            else
            {
                newNameColumnWidth = this.ColumnResizeThumbOffset - offsetFromLayoutRoot;
                // Small floating-point differences are ignored, so this method does not keep
                // setting nearly equal widths and re-entering itself through the change handler.
                if (!PropertyGridUtilities.DoublesAreClose(newNameColumnWidth, this.NameColumnWidth))
                {
                    if (updateAsync == true)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            this._internallySettingNameColumnWidth = true;
                            try
                            {
                                this.NameColumnWidth = newNameColumnWidth;
                            }
                            finally
                            {
                                this._internallySettingNameColumnWidth = false;
                            }
                        }));
                    }
                    else
                    {
                        this._internallySettingNameColumnWidth = true;
                        try
                        {
                            this.NameColumnWidth = newNameColumnWidth;
                        }
                        finally
                        {
                            this._internallySettingNameColumnWidth = false;
                        }
                    }
                }
            }
        }

        #endregion //ResolveNameColumnWidth

		#region UpdateColumnResizeThumbVisibility

		internal void UpdateColumnResizeThumbVisibility(bool visible)
		{
			// The value is written only when it changes, so the thumb's visibility binding is not
			// woken for nothing.
			if (this.ColumnResizeThumbVisibility != (visible ? Visibility.Visible : Visibility.Collapsed))
				this.ColumnResizeThumbVisibility = visible ? Visibility.Visible : Visibility.Collapsed;
		}

		#endregion //UpdateColumnResizeThumbVisibility

		#endregion //Internal/Private Methods

        #region Private Methods

        #region ApplyItemFilters

        /// <summary>
        /// Applies the item filters. Note that the items are filtered, but the whole list is not refreshed.
        /// </summary>
        private void ApplyItemFilters()
        {
			// Filtering an empty list is skipped, along with the selection resolution that would
			// follow.
			if (this.FlatItemList.Count < 1)
				return;

			// The filter is applied to the existing flat list in place. Items are not regenerated.
			this.FlatItemList.ApplyItemFilters(this.ItemFiltersResolved, true);
			this.ResolveSelectionAndFocus(ResolutionTrigger.FilterChange);
        }
        #endregion //ApplyItemFilters

        #region CategorizePropertyList

        /// <summary>
        /// Categories are created in the order properties are first seen. Sorting by category
        /// happens later, in UpdateItemListsFromCurrentGeneratedPropertyItems.
        /// </summary>
        private List<PropertyGridItem> CategorizePropertyList(List<PropertyGridItem> propertyList)
        {
            // Update dictionary to include all new attributes since this is the only point in time where we
            // can guarantee their presence.
            UpdateCustomCategorySortOrders();

            Dictionary<string, PropertyGridCategoryItem> categoryDictionary = new Dictionary<string, PropertyGridCategoryItem>(10);

            for (int i = 0; i < propertyList.Count; i++)
            {
                PropertyGridPropertyItem propItem = propertyList[i] as PropertyGridPropertyItem;
                // Every entry is treated as a property item and grouped by its exact CategoryName,
                // so names that differ only in case become separate categories.
                string categoryName = propItem.CategoryName;

                if (categoryDictionary.ContainsKey(categoryName) == false)
                {
                    var newCategoryItem = new PropertyGridCategoryItem() { DisplayName = categoryName };

                    int sortOrder = 0;
                    // Categories without a CategorySortOrder attribute keep sort order 0.
                    if (CustomCategorySortOrders.TryGetValue(categoryName, out sortOrder))
                    {
                        newCategoryItem.SortOrder = sortOrder;
                    }

                    categoryDictionary.Add(propItem.CategoryName, newCategoryItem);
                }

                categoryDictionary[propItem.CategoryName].ChildrenInternal.Add(propItem);
            }

            return new List<PropertyGridItem>(categoryDictionary.Values);
        }
        #endregion // CategorizePropertyList

        #region CreateFilterConditionFromFilterText

        private ICondition CreateFilterConditionFromFilterText()
        {
            if (this.FilterText == null)
            {
                return null;
            }

            // Text that trims to empty means no filter.
            string filterText = this.FilterText.Trim();
            if (string.IsNullOrEmpty(filterText))
            {
                return null;
            }

            string[] conditionStrings = filterText.Split(new char[] { '|' });
            // Without '|', the whole trimmed text is one Contains test on DisplayName. With '|',
            // each non-empty trimmed part becomes its own test, joined with Or. Example: "back |
            // fore" matches names containing "back" or "fore", and "|" on its own gives no filter.
            if (conditionStrings.Length == 1)
            {
                return new PropertyGridComparisonCondition(ComparisonOperator.Contains, filterText) { OperandSource = PropertyGridFilterOperandSource.DisplayName };
            }

            PropertyGridConditionGroup group = new PropertyGridConditionGroup();
            group.LogicalOperator = LogicalOperator.Or;
            foreach (string conditionString in conditionStrings)
            {
                string conditionString2 = conditionString.Trim();
                if (conditionString2.Length > 0)
                {
                    group.Add(new PropertyGridComparisonCondition(ComparisonOperator.Contains, conditionString2){ OperandSource = PropertyGridFilterOperandSource.DisplayName });
                }
            }

            if (group.Count > 0)
            {
                return group;
            }
            return null;
		}
		#endregion //CreateFilterConditionFromFilterText

		#region EnsureItemIsInView

		/// <param name="targetItem"></param>
		/// <param name="selectTargetItem"></param>
		/// <param name="postScrollAction">Associated action that will get invoked once the item is confirmed as being in view.</param>
		private void EnsureItemIsInView(PropertyGridItem targetItem, bool selectTargetItem = true, Action postScrollAction = null, bool enterEditMode = false)
        {
            if (targetItem == null)
                return;

			PropertyGridItemLayoutPanel panel = this.ItemLayoutPanel;

			// A true result means the panel must scroll first. Selection, edit mode and the
			// callback then wait until after the next arrange, when the item's view exists.
			if (panel.EnsureItemIsInView(targetItem, true))
            {
                if (selectTargetItem || enterEditMode)
                {
                    // The action clears itself before running postScrollAction, so an action set
                    // by the callback is not overwritten.
                    panel.PostArrangeAction = () =>
                    {
                        if (selectTargetItem)
                            targetItem.Select();

						if (enterEditMode)
						{
							PropertyGridPropertyItem propertyItem = targetItem as PropertyGridPropertyItem;

							if (propertyItem != null)
								propertyItem.EnterEditMode();
						}

                        panel.PostArrangeAction = null;

                        if (postScrollAction != null)
                            postScrollAction();
                    };
                }
                else
                {
                    if (postScrollAction != null)
                        postScrollAction();
                }
            }
            else
            {
                if (selectTargetItem)
                    targetItem.Select();

				if (enterEditMode)
				{
					PropertyGridPropertyItem propertyItem = targetItem as PropertyGridPropertyItem;

					if (propertyItem != null)
						propertyItem.EnterEditMode();
				}

                if (postScrollAction != null)
                    postScrollAction();
            }
        }
        #endregion //EnsureItemIsInView

		#region GetCurrentState

		private PropertyGridStates GetCurrentState(PropertyGridCommandType command, object commandParameter)
        {
            var pgCmdDef = _commands.GetDefinition(command);
            
            // Only the states a command lists as required or disallowed are computed. An unknown
            // command queries every state bit within 32 bits.
            PropertyGridStates statesToQuery = (PropertyGridStates)(pgCmdDef == null ? (long)uint.MaxValue : pgCmdDef._disallowedState | pgCmdDef._requiredState);

            return this.GetCurrentState(statesToQuery, commandParameter);
        }

        private PropertyGridStates GetCurrentState(PropertyGridStates statesToQuery, object commandParameter)
        {
            PropertyGridStates currentState = (PropertyGridStates)0;

            PropertyGridItem selectedItemResolved = this.SelectedItemResolved;
            PropertyGridPropertyItem selectedPropertyItem = this.SelectedItemResolved as PropertyGridPropertyItem;

            // Each state bit is tested only when it was asked for, so costly checks such as
            // displayable items run only when a command needs them.
            if ((statesToQuery & PropertyGridStates.HasSelectedItem) != 0)
            {
                if (this.SelectedItemResolved != null)
                            currentState |= PropertyGridStates.HasSelectedItem;
            }

            if ((statesToQuery & PropertyGridStates.SelectedItemIsExpandable) != 0)
            {
                if(selectedItemResolved != null && selectedItemResolved.IsExpandableResolved == true)
                            currentState |= PropertyGridStates.SelectedItemIsExpandable;
            }

            if ((statesToQuery & PropertyGridStates.SelectedItemIsNotExpandable) != 0)
            {
                if (selectedItemResolved != null && selectedItemResolved.IsExpandableResolved == false)
                            currentState |= PropertyGridStates.SelectedItemIsNotExpandable;
            }

            if ((statesToQuery & PropertyGridStates.SelectedItemIsExpanded) != 0)
            {
                if (selectedItemResolved != null && selectedItemResolved.IsExpanded == true)
                            currentState |= PropertyGridStates.SelectedItemIsExpanded;
            }

            if ((statesToQuery & PropertyGridStates.SelectedItemIsCollapsed) != 0)
            {
                if (selectedItemResolved != null && selectedItemResolved.IsExpanded == false)
                            currentState |= PropertyGridStates.SelectedItemIsCollapsed;
            }

            if ((statesToQuery & PropertyGridStates.SelectedItemIsProperty) != 0)
            {
                if (selectedItemResolved != null && selectedItemResolved.ItemType == ItemType.Property)
                            currentState |= PropertyGridStates.SelectedItemIsProperty;
            }

            if ((statesToQuery & PropertyGridStates.SelectedItemIsCategory) != 0)
            {
                if (selectedItemResolved != null && selectedItemResolved.ItemType == ItemType.Category)
                            currentState |= PropertyGridStates.SelectedItemIsCategory;
            }
            

            if ((statesToQuery & PropertyGridStates.SelectedPropertyIsDirectlyEditable) != 0)
            {
                if (selectedPropertyItem != null && selectedPropertyItem.IsDirectlyEditable == true)
                            currentState |= PropertyGridStates.SelectedPropertyIsDirectlyEditable;
            }

            if ((statesToQuery & PropertyGridStates.SelectedPropertyIsInEditMode) != 0)
            {
                // Both edit-mode bits require a directly editable property. A non-editable
                // property is neither in nor out of edit mode.
                if (selectedPropertyItem != null && selectedPropertyItem.IsDirectlyEditable == true && selectedPropertyItem.IsInEditMode == true)
                            currentState |= PropertyGridStates.SelectedPropertyIsInEditMode;
            }

            if ((statesToQuery & PropertyGridStates.SelectedPropertyIsNotInEditMode) != 0)
            {
                if (selectedPropertyItem != null && selectedPropertyItem.IsDirectlyEditable == true && selectedPropertyItem.IsInEditMode == false)
                            currentState |= PropertyGridStates.SelectedPropertyIsNotInEditMode;
            }

            if ((statesToQuery & PropertyGridStates.HasDisplayableItems) != 0)
            {
				if (this.FlatItemList.GetHasDisplayableItems())
                    currentState |= PropertyGridStates.HasDisplayableItems;
            }

            if ((statesToQuery & PropertyGridStates.FilterAreaIsVisible) != 0)
            {
                if (this.FilterAreaVisibility == Visibility.Visible)
                    currentState |= PropertyGridStates.FilterAreaIsVisible;
            }

            return currentState;
        }

		#endregion //GetCurrentState

		#region InitializeHandlersForFrameworkCommands

		private static void InitializeHandlersForFrameworkCommands()
        {
            RegisterClassCommandBinding(ComponentCommands.MoveToHome, PropertyGridCommandType.MoveToHome);
            RegisterClassCommandBinding(ComponentCommands.MoveToEnd, PropertyGridCommandType.MoveToEnd);
            RegisterClassCommandBinding(ComponentCommands.MoveToPageUp, PropertyGridCommandType.ScrollPageUp);
            RegisterClassCommandBinding(ComponentCommands.MoveToPageDown, PropertyGridCommandType.ScrollPageDown);
            RegisterClassCommandBinding(ComponentCommands.MoveUp, PropertyGridCommandType.SelectPreviousItem);
            RegisterClassCommandBinding(ComponentCommands.MoveDown, PropertyGridCommandType.SelectNextItem);
            // ScrollByLine is mapped only to scrolling up.
            RegisterClassCommandBinding(ComponentCommands.ScrollByLine, PropertyGridCommandType.ScrollLineUp);
            RegisterClassCommandBinding(ComponentCommands.ScrollPageDown, PropertyGridCommandType.ScrollPageDown);
            RegisterClassCommandBinding(ComponentCommands.ScrollPageUp, PropertyGridCommandType.ScrollPageUp);
        }
		#endregion //InitializeHandlersForFrameworkCommands

		#region RegisterClassCommandBinding

		private static void RegisterClassCommandBinding(RoutedUICommand applicationCommand, PropertyGridCommandType propertyGridCommandType)
        {
            // Class command bindings are shared by all grids. The sender is cast back to the
            // instance that received the routed command.
            var fe = new CommandBinding(applicationCommand, (o, e) => ((XamPropertyGrid)o).HandleFrameworkCommandExecute(propertyGridCommandType, e),
                        (o, e) => ((XamPropertyGrid)o).HandleFrameworkCommandCanExecute(propertyGridCommandType, e));

            CommandManager.RegisterClassCommandBinding(typeof(XamPropertyGrid), fe);
        }
		#endregion //RegisterClassCommandBinding

		#region HandleFrameworkCommandExecute

		private void HandleFrameworkCommandExecute(PropertyGridCommandType propertyGridCommandType, ExecutedRoutedEventArgs e)
        {
            var cmd = new PropertyGridCommand(propertyGridCommandType);
            cmd.Execute(this);
        }


        #endregion //HandleFrameworkCommandExecute

        #region HandleFrameworkCommandCanExecute

        private void HandleFrameworkCommandCanExecute(PropertyGridCommandType propertyGridCommandType, CanExecuteRoutedEventArgs e)
        {
            var cmd = new PropertyGridCommand(propertyGridCommandType);
            e.CanExecute = cmd.CanExecute(this);

            // When the grid cannot run the command, routing continues so an ancestor can handle
            // the same framework command.
            if (e.CanExecute == false)
                e.ContinueRouting = true;
        }
        #endregion //HandleFrameworkCommandCanExecute

        #region MergePropertyLists

        private List<PropertyGridPropertyItem> MergePropertyLists(List<PropertyGridPropertyItem>[] propertyLists)
        {
            // A single list goes back unmerged. Its items are not wrapped in a merged item, so one
            // selected object shows its own generated items directly.
            if (propertyLists == null || propertyLists.Length < 1)
                throw new ArgumentException("propertyLists parameter cannot be empty/null in MergePropertyLists!");
            else if (propertyLists.Length == 1)
                return propertyLists[0];

            //catalog properties
            Dictionary<string, PropertyGridPropertyItem>[] propertyLookupTables = new Dictionary<string, PropertyGridPropertyItem>[propertyLists.Length];
            for (int i = 0; i < propertyLists.Length; i++)
            {
                var propertyDictionary = new Dictionary<string, PropertyGridPropertyItem>();
                propertyLookupTables[i] = propertyDictionary;

                foreach (var prop in propertyLists[i])
                {
                    prop.ResolvePropertyKind();
                    // Each property is keyed by name, type, read-only flag, kind and
                    // type-converter flag joined with '|'. Two objects share a row only when all
                    // five parts match. A property that is read-only on one object and writable on
                    // another therefore gets two different keys and is left out of the merge.
                    // ResolvePropertyKind runs first because the key reads PropertyKind.Value.
                    propertyDictionary.Add(string.Format("{0}|{1}|{2}|{3}|{4}", prop.PropertyName, prop.PropertyType.ToString(), prop.IsReadOnly.ToString(),
                        prop.PropertyKind.Value.ToString(), prop.IsTypeConverterCustomProperty.ToString()), prop);
                }
            }

            //using the smallest list determine the union of the property lists
            // PropertyGridPropertyItem or field will not be added to the property grid if there are no public properties in the source object
            Dictionary<string, PropertyGridPropertyItem> smallestPropertyLookupTable = null;
            // Start the search from the table with the fewest entries. Only keys in that table can
            // be present in every table, so checking its keys against the others finds the
            // intersection with the fewest lookups. Example: with tables of 12, 4 and 9 entries,
            // at most 4 keys are tested, each against the two other tables.
            int smallestCount = int.MaxValue;
            for (int i = 0; i < propertyLookupTables.Length; i++)
            {
                int currentCount = propertyLookupTables[i].Count;
                if (currentCount < smallestCount)
                {
                    smallestPropertyLookupTable = propertyLookupTables[i];
                    smallestCount = currentCount;
                }
            }

            // we need to be compare all related lists to the 
            // ones with the fewest items and not the other way around.
            List<string> propertiesInAllSelectedObjects = new List<string>();
            foreach (string key in smallestPropertyLookupTable.Keys)
            {
                // Here addKey means "missing from some other table", so a key is kept only while
                // it stays false. The break stops at the first table that lacks the key.
                bool addKey = false;

                // iterate the lists and search for misses in the with the count being the total number of selected objects
                for (int j = 0; j < propertyLookupTables.Length; j++)
                {
                    var otherPropertyLookupTable = propertyLookupTables[j];
                    if (otherPropertyLookupTable != smallestPropertyLookupTable)
                    {
                        if (!(otherPropertyLookupTable.ContainsKey(key)))
                        {
                            addKey = true;
                            break;
                        }
                    }
                }

                if (!addKey)
                    propertiesInAllSelectedObjects.Add(key);
            }

            //create a list Of PropertyGridProperyItems with only the source for each fo the associated PropertyGridProertyItems to the list                        
            List<PropertyGridPropertyItem> mergedPropertyList = new List<PropertyGridPropertyItem>(propertiesInAllSelectedObjects.Count);
            for (int i = 0; i < propertiesInAllSelectedObjects.Count; i++)
            {
                string propertyKey = propertiesInAllSelectedObjects[i];
                var mergedPropertyItem = new PropertyGridPropertyItem();

                // If any selected object reports its item as not mergable, the whole row is
                // dropped, even when every other object has the same property. Children added
                // before the break are thrown away along with mergedPropertyItem.
                bool hasNonMergableChild = false;
                for (int j = 0; j < propertyLookupTables.Count(); j++)
                {
                    PropertyGridPropertyItem selectedObjectPropertyItem;
                    if (propertyLookupTables[j].TryGetValue(propertyKey, out selectedObjectPropertyItem))
                    {
                        if (selectedObjectPropertyItem.IsMergable == false)
                        {
                            hasNonMergableChild = true;
                            break;
                        }
                        mergedPropertyItem.MergedChildren.Add(selectedObjectPropertyItem);
                    }
                }

                if (!hasNonMergableChild)
                {
                    // The merged item takes its state from its children only after every selected
                    // object has contributed one, which is why this waits until the inner loop
                    // ends.
                    mergedPropertyItem.InitializeFromMergedChildren();
                    mergedPropertyList.Add(mergedPropertyItem);
                }
            }

            return mergedPropertyList;
        }
        #endregion // MergePropertyLists

        #region NormalizeColumnResizeThumbOffsetValue

        private double NormalizeColumnResizeThumbOffsetValue(double offset)
        {
            //need to set the limits and do a bit of a dance with them instead of setting the limits directly in case PropertyGridColumnResize*Limit change.
            this.UpdateColumnResizeThumbLimits();

            // Clamp order: minimum first, then maximum. If the maximum is below the minimum (the
            // 95-to-75 case cannot occur, but the pre-layout 150 default can), the maximum wins.
            if (offset < _columnResizeThumbOffsetMin)
            {
                offset = _columnResizeThumbOffsetMin;
            }

            if (offset > _columnResizeThumbOffsetMax)
            {
                offset = _columnResizeThumbOffsetMax;
            }

            return offset;
        }
        #endregion //NormalizeColumnResizeThumbOffsetValue

        #region OnEditorDefinitionsCollectionChanged

        private void OnEditorDefinitionsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RegenerateProperties();
        }
		#endregion //OnEditorDefinitionsCollectionChanged

		#region OnXamPropertyGridLoaded

		private void OnXamPropertyGridLoaded(object sender, RoutedEventArgs e)
        {
            _isLoaded = true;

            // only need to listen for first loaded
            this.Loaded -= this.OnXamPropertyGridLoaded;
            this.Unloaded += this.OnXamPropertyGridUnloaded;

            // We cannot call this method unless we know SelectedObjects is not null.
            if (SelectedObjects != null)
                this.ProcessSelectedObjectsChanged(true);
        }

        #endregion //OnXamPropertyGridLoaded

        #region OnXamPropertiesGridUnloaded

        private void OnXamPropertyGridUnloaded(object sender, RoutedEventArgs e)
        {
            _isLoaded = false;

            // the element maybe used in multiple windows so we only care about the last unload
            this.Unloaded -= this.OnXamPropertyGridUnloaded;
            this.Loaded += this.OnXamPropertyGridLoaded;
        }
        #endregion //OnXamPropertiesGridUnloaded

        #region OnColumnResizeThumb_DragDelta

        private void OnColumnResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            //offset by current AO (Adjusting Offset) and set the new AO value - and then normalize to "fit" the value appropriately
            _columnResizeThumbOffsetLastActual = this.NormalizeColumnResizeThumbOffsetValue(((TranslateTransform)(_columnResizeThumb.RenderTransform)).X + e.HorizontalChange);

            //move the thumb appropriately            
            this.UpdateColumnResizeThumbOffset();

            //rectify the desired value w/ the actual value
            this.ResolveNameColumnWidth();
        }
        #endregion //OnColumnResizeThumb_DragDelta

        #region ProcessSelectedObjectsChanged

        private void ProcessSelectedObjectsChanged(bool forceIsLoadedTrue = false)
        {
            // Generation waits until the control is loaded. The Loaded handler passes
            // forceIsLoadedTrue because _isLoaded is set just before the call, but callers of this
            // method may also run before Loaded with the flag false and nothing happens.
            if (_isLoaded == false && forceIsLoadedTrue == false)
                return;

            // The selection is cleared with resolution bypassed, so the old item does not go
            // through selection resolution while the item lists it belongs to are rebuilt.
            this.SetSelectedItemWithNoResolution(null);
            this.VerifyPropertyDescriptorCollectionCache();

            // Category sort orders come from the attributes on SelectedObjects[0]. Setting this to
            // null makes CategorizePropertyList read them again for the new selection.
            this._customCategorySortOrders = null;
            if (this.SelectedObjects != null && this.SelectedObjects.Count() > 0)
            {
                var propertyGenerator = this.PropertyGeneratorResolved;
                List<PropertyGridPropertyItem>[] perObjectPropertyItems = new List<PropertyGridPropertyItem>[this.SelectedObjects.Length];
                for (int i = 0; i < this.SelectedObjects.Length; i++)
                {
					// Each object gets its own item list from the same generator and options.
					// Every item is tied back to this grid before merging so merged children can
					// reach it.
					perObjectPropertyItems[i] = propertyGenerator.GenerateProperties(this.SelectedObjects[i], this.GetCurrentGenerationOptions(true), null);
					foreach (PropertyGridPropertyItem propertyItem in perObjectPropertyItems[i])
						propertyItem.PropertyGrid = this;
                }

                // The merged list is copied into a List of the base item type. Categorizing and
                // sorting later build new lists from it instead of changing it in place.
                _currentGeneratedPropertyItems = new List<PropertyGridItem>(this.MergePropertyLists(perObjectPropertyItems));
            }
            else
            {
                _currentGeneratedPropertyItems = null;
            }

            // Passing true marks the items as newly generated, which lets PropertiesGenerated fire
            // and tells FlatItemList the items are new.
            this.UpdateItemListsFromCurrentGeneratedPropertyItems(true);
        }
        #endregion //ProcessSelectedObjectsChanged

        #region ResolveScrollBarVisibility
        private void ResolveScrollBarVisibility()
        {
        }
        #endregion //ResolveScrollBarVisibility

        #region ResolveSelectionAndFocus

        private void ResolveSelectionAndFocus(ResolutionTrigger resolutionTrigger, PropertyGridItem collapsedItem = null)
        {
			// In design mode no selection is resolved and no focus is moved.
			if (DesignerProperties.GetIsInDesignMode(this))
				return;

            // Recursion was way to easy to accidentally have and it just causes major headaches when it happens so we just need to avoid it
            if (_resolvingSelectedItemAndFocus)
                return;

            _resolvingSelectedItemAndFocus = true;
            try
            {
                // A collapse with no collapsed item gives nothing to resolve against. The finally
                // block still clears the guard flag.
                if (resolutionTrigger == ResolutionTrigger.ItemCollapsed && collapsedItem == null)
                    return;

                PropertyGridItem currentResolvedSelectedItem = this.SelectedItemResolved;
                PropertyGridItem newSelectedItemResolved = null;
                PropertyGridItem currentUnresolvedSelectedItem = this.SelectedItem;

                if (newSelectedItemResolved == null) // not yet determined
                {
                    // if the selected item is being collapsed, then we need to select the 
                    // collapsed item since the selected item is in the collapsed items descendants
                    if (newSelectedItemResolved == null && resolutionTrigger == ResolutionTrigger.ItemCollapsed)
                    {
                        // When the collapsed item is an ancestor of the current selection, the
                        // selection would be hidden, so selection moves to the collapsed item
                        // itself.
                        if (currentResolvedSelectedItem != null && collapsedItem.GetIsItemDescendant(currentResolvedSelectedItem))
                            newSelectedItemResolved = collapsedItem;
                    }
                }

                if (newSelectedItemResolved == null) // not yet determined
                {
                    if (currentUnresolvedSelectedItem != null)
                    {

                        // if an ancestor of our requested item is not expanded, then expand it
                        //
                        if (currentUnresolvedSelectedItem.IsDisplayableResolved == false)
                        {
                            PropertyGridItem ancestor = currentUnresolvedSelectedItem.ParentItem;
                            while (ancestor != null)
                            {
                                if (ancestor.IsExpandableResolved == true && ancestor.IsExpanded == false)
                                    ancestor.IsExpanded = true;

                                ancestor = ancestor.ParentItem;
                            }
                        }

                        // if our requested item is now visible, we're done
                        if (currentUnresolvedSelectedItem.IsDisplayableResolved == true)
                        {
                            // A category item is accepted only in categorized mode. In
                            // alphabetical mode it falls through to the default choice below.
                            if (currentUnresolvedSelectedItem.ItemType == ItemType.Category)
                            {
                                if (this.IsCategorized == true)
                                {
                                    newSelectedItemResolved = currentUnresolvedSelectedItem;
                                }
                            }
                            else
                            {
                                newSelectedItemResolved = currentUnresolvedSelectedItem;
                            }
                        }
                    }
                }

                // at this point, we have to resolve the displayed selected item
                if (newSelectedItemResolved == null) // not yet determined
                {
                    if (this.SelectedObjects != null && _currentGeneratedPropertyItems != null && this.FlatItemList.Count > 0)
                    {
                        // select based on the default property value itself within the source object
                        if (this.SelectedObjects != null && this.SelectedObjects.Length > 0)
                        {
                            // The first selected object's DefaultPropertyAttribute value is
                            // matched against DisplayName. When no item has that name, the first
                            // displayable item is chosen instead.
                            var defaultPropertyName = this.SelectedObjects[0].GetType().DefaultPropertyAttributeValue();

                            if (!string.IsNullOrEmpty(defaultPropertyName))
                            {
                                PropertyGridItem defaultPropertyItem = this.FlatItemList.FirstOrDefault(i => i.ItemType == ItemType.Property &&
                                        i.DisplayName == defaultPropertyName);

                                if (defaultPropertyItem != null)
                                    newSelectedItemResolved = defaultPropertyItem;
                            }
                        }

                        //nothing is still selected we choose the first item as a default selection item
                        if (newSelectedItemResolved == null)
                        {
                            newSelectedItemResolved = this.FlatItemList.GetFirstOrLastDisplayableItem(true);
						}
                    }
                }

                // Flags, SelectedItem and the event change only when the resolved item actually
                // differs. When resolution gives the same item, no SelectedItemChanged is raised.
                if (currentResolvedSelectedItem != newSelectedItemResolved)
                {
                    this.SelectedItemResolved = newSelectedItemResolved;

                    if (currentResolvedSelectedItem != null)
                        currentResolvedSelectedItem.IsSelected = false;

                    if (newSelectedItemResolved != null)
                        newSelectedItemResolved.IsSelected = true;


                    // SelectedItem could have been changed externally.  Only need to update it here if it changes.
                    if (!object.ReferenceEquals(this.SelectedItem, newSelectedItemResolved))
                        this.SelectedItem = newSelectedItemResolved;

                    this.RaiseSelectedItemChanged(new SelectedItemChangedEventArgs(currentResolvedSelectedItem, newSelectedItemResolved));
                }

                // Focus moves back to the grid only when it is already inside the grid, and not
                // when it is in the filter box, so typing a filter does not lose the caret.
                if (this.IsKeyboardFocusWithin && _propertyGridFilterAreaControl != null && _propertyGridFilterAreaControl.IsKeyboardFocusWithin == false)
                    this.Focus();

                // Because the layout panel is quiesced during drawing, we need to ensure that we're able to make the selected item
                // visible on the screen in both the positive and negative direction.
                if (this.ItemLayoutPanel != null && newSelectedItemResolved != null && newSelectedItemResolved.IsDisplayableResolved)
                {
					// Scrolling into view needs arranged item positions. The action runs after the
					// next arrange pass and removes itself so it runs once.
					this.ItemLayoutPanel.InvalidateArrange();

                    this.ItemLayoutPanel.PostArrangeAction = () =>
                        {
                            this.EnsureItemIsInView(newSelectedItemResolved, false, null, false);
                            this.ItemLayoutPanel.PostArrangeAction = null;

                            // Done in an attempt to refresh estimated item height again (asynchronously)
                            this.Dispatcher.BeginInvoke(new Action(() => { this.EnsureItemIsInView(newSelectedItemResolved, false, null, false); }));
                        };
                }

				CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridCommand));
				CommandSourceManager.NotifyCanExecuteChanged(typeof(PropertyGridPropertyItemCommand));
            }
            finally
            {
                _resolvingSelectedItemAndFocus = false;
            }
        }
        #endregion //ResolveSelectionAndFocus

        #region SetSelectedItemWithNoResolution

        private void SetSelectedItemWithNoResolution(PropertyGridItem selectedItem)
        {
            _bypassSelectionResolution = true;
            try
            {
                // The public and resolved selections are set together while resolution is
                // bypassed, so the change handler only raises the event.
                this.SelectedItem = this.SelectedItemResolved = selectedItem;
            }
            finally
            {
                _bypassSelectionResolution = false;
            }
        }
        #endregion //SetSelectedItemWithNoResolution

        #region UpdateColumnResizeThumbOffset

        private void UpdateColumnResizeThumbOffset()
        {
            double normalizedValue = this.NormalizeColumnResizeThumbOffsetValue(_columnResizeThumbOffsetLastActual);
            this.ColumnResizeThumbOffset = normalizedValue;
        }
        #endregion //UpdateColumnResizeThumbOffset

        #region UpdateColumnResizeThumbLimits

        private void UpdateColumnResizeThumbLimits()
        {
            // Before the first layout pass, width is zero, so the maximum falls back to the
            // default column width. After layout, the thumb must stay at least 95 from the right
            // edge. Example: a width of 400 gives a maximum of 305. Math.Max keeps the maximum at
            // 95 or more for very narrow grids.
            if (this.DesiredSize.Width > 0 && this.ActualWidth > 0)
            {
                _columnResizeThumbOffsetMax = Math.Max(COLUMN_RESIZE_OFFSET_PADDING_RIGHT, this.ActualWidth - COLUMN_RESIZE_OFFSET_PADDING_RIGHT);
            }
            else
            {
                _columnResizeThumbOffsetMax = NAME_COLUMN_DEFAULT_WIDTH;
            }

            // The minimum is fixed at 75 from the left edge, so the thumb cannot be dragged off
            // the name column.
            _columnResizeThumbOffsetMin = COLUMN_RESIZE_OFFSET_PADDING_LEFT;
        }
        #endregion //UpdateColumnResizeThumbLimits

        #region UpdateCustomCategorySortOrders

        private void UpdateCustomCategorySortOrders()
        {
            // The dictionary is built once per generation and reset to null in
            // ProcessSelectedObjectsChanged.
            if (_customCategorySortOrders != null)
                return;

            _customCategorySortOrders = new Dictionary<string, int>(10);

            var enumeratedSelectedObject = this.SelectedObjects[0];
            Type selectedObjectType = enumeratedSelectedObject.GetType();

            foreach (CustomAttributeData attrData in CustomAttributeData.GetCustomAttributes(selectedObjectType))
            {
                Type attrType = attrData.Constructor.DeclaringType;
                // The attribute type is matched by name, in either its short or Attribute-suffixed
                // form, rather than by type identity.
                if (attrType.Name == "CategorySortOrder" || attrType.Name == "CategorySortOrderAttribute") // Run-Time Version is coming up as CategorySortOrderAttribute instead of CategorySortOrder, doing Name clause as hack to workaround
                {
                    if (attrData.ConstructorArguments.Count == 2)
                    {
                        // Evaluate where things are in the list
                        // This ensures that the two are always sent to the control in a specific order in case the
                        // programmer decides to add them to the attribute in the incorrect order.
                        CustomAttributeTypedArgument? strArg = null;
                        CustomAttributeTypedArgument? intArg = null;

                        bool bStringFound = false;
                        bool bIntFound = false;

                        // The two constructor arguments may come in either order. They are found
                        // by type, so one string and one int are needed.
                        for (int i = 0; i < 2; i++)
                        {
                            CustomAttributeTypedArgument arg = attrData.ConstructorArguments[i];
                            if (arg.ArgumentType == typeof(string))
                            {
                                strArg = arg;
                                bStringFound = true;
                            }
                            else if (arg.ArgumentType == typeof(int))
                            {
                                intArg = arg;
                                bIntFound = true;
                            }
                        }

                        if (bStringFound && bIntFound)
                        {
                            // A second attribute for the same category name makes Add throw, and
                            // the first sort order is kept.
                            try
                            {
                               _customCategorySortOrders.Add((string)strArg.Value.Value, (int)intArg.Value.Value);
                            }
                            catch (Exception)
                            {
                                // already in the list
                            }
                        }
                    }
                }
            }
        }
        #endregion //UpdateCustomCategorySortOrders

        #region UpdateItemListsFromCurrentGeneratedPropertyItems

        private void UpdateItemListsFromCurrentGeneratedPropertyItems(bool generatedPropertyItemsAreNew)
        {
            List<PropertyGridItem> itemsToUseToPopulate = null;

            if (_currentGeneratedPropertyItems != null)
            {
                if (this.IsCategorized == true)
                {
                    itemsToUseToPopulate = this.CategorizePropertyList(_currentGeneratedPropertyItems);
                }
                else
                {
                    itemsToUseToPopulate = _currentGeneratedPropertyItems;
                }
            }

            // With no generated items, both the public item collection and the flat list are
            // emptied. The flat list also disposes its old items.
            if (itemsToUseToPopulate == null)
            {
                _items.BeginUpdate();
                _items.Clear();
                _items.EndUpdate();

                this.FlatItemList.BeginUpdate();
                this.FlatItemList.ClearAndDisposeItems();
                this.FlatItemList.EndUpdate(null);
            }
			else
			{
				// Categorized mode sorts only the top-level category items. Alphabetical mode
				// sorts the property items with the property comparer, which falls back to
				// PropertyName.
				if (this.IsCategorized)
				{
					itemsToUseToPopulate = itemsToUseToPopulate
						.OrderBy(i => (PropertyGridCategoryItem)i, this.CategorySortComparerResolved)
						.ToList();
				}
				else
				{
					itemsToUseToPopulate = itemsToUseToPopulate
						.OrderBy(i => (PropertyGridPropertyItem)i, this.PropertySortComparerResolved)
						.ToList();
				}

				// BeginUpdate and EndUpdate wrap the Clear and AddRange, so listeners on the item
				// collection get one batched change.
				_items.BeginUpdate();
				_items.Clear();
				_items.AddRange(itemsToUseToPopulate);
				_items.EndUpdate();

				this.FlatItemList.PopulateFromGeneratedItems(itemsToUseToPopulate, generatedPropertyItemsAreNew);
			}

            // The flat list's aggregate info is rebuilt after every repopulation, including the
            // empty case.
            this.FlatItemList.InvalidateAggregateInfoOnAllNodes();

            // PropertiesGenerated fires only for fresh generation with at least one item.
            // Re-sorting or re-categorizing does not raise it.
            if (generatedPropertyItemsAreNew == true && this.FlatItemList.Count > 0)
                this.RaisePropertiesGenerated(new PropertiesGeneratedEventArgs());

            this.ResolveSelectionAndFocus(ResolutionTrigger.SelectedObjectsChanged);
        }
        #endregion //UpdateItemListsFromCurrentGeneratedPropertyItems

        #region VerifyPropertyDescriptorCollectionCache

        private void VerifyPropertyDescriptorCollectionCache()
        {
            // An empty or null selection drops every cached descriptor collection.
            if (this.SelectedObjects == null || this.SelectedObjects.Count() < 1)
            {
                this.PropertyDescriptorCollectionCache.Clear();
                return;
            }

            // Keys are copied to a list first because entries are removed while iterating.
            foreach (var obj in this.PropertyDescriptorCollectionCache.Keys.ToList())
            {
                if (this.SelectedObjects.Contains(obj) == false)
                {
                    this.PropertyDescriptorCollectionCache.Remove(obj);
                }
            }
        }
        #endregion //VerifyPropertyDescriptorCollectionCache

        #endregion //Private Methods

		#region TypeDescriptorRefreshedListener

		/// <summary>
		/// A class to listen for when the TypeDescriptor refreshes and clears the PropertyGrid's cache of property descriptions.
		/// </summary>
		private class TypeDescriptorRefreshedListener
		{
			/// <summary>
			/// The listener holds the grid weakly, so the static TypeDescriptor.Refreshed event
			/// does not keep the grid alive. After the grid is collected, the next refresh
			/// unsubscribes the handler.
			/// </summary>
			private readonly WeakReference _owner;
			private RefreshEventHandler _handler;

			internal TypeDescriptorRefreshedListener(XamPropertyGrid owner)
			{
				_owner = new WeakReference(owner);

				_handler = e =>
				{
					// The null check stops work on a refresh that arrives after the handler has
					// unsubscribed itself.
					if (_handler != null)
					{
						XamPropertyGrid pGrid = CoreUtilities.GetWeakReferenceTargetSafe(_owner) as XamPropertyGrid;

						if (pGrid != null)
						{
							// Refreshed can be raised on any thread. The cache is cleared right
							// away on the grid's own thread, and otherwise marshalled at Send
							// priority.
							if (Dispatcher.CurrentDispatcher == pGrid.Dispatcher)
							{
								pGrid.PropertyDescriptorCollectionCache.Clear();
							}
							else
							{
								pGrid.Dispatcher.BeginInvoke((Action)(() => pGrid.PropertyDescriptorCollectionCache.Clear()), DispatcherPriority.Send);
							}
						}
						else
						{
							TypeDescriptor.Refreshed -= _handler;
							_handler = null;
						}
					}
				};

				TypeDescriptor.Refreshed += _handler;
			}
		}

		#endregion // TypeDescriptorRefreshedListener

		#region ResolutionTrigger

		private enum ResolutionTrigger
		{
			SortChange = 0,
			SelectionChange = 1,
			FilterChange = 2,
			ItemCollapsed = 3,
			SelectedObjectsChanged = 4,
		}

		#endregion // ResolutionTrigger

        #region Events

		#region BrushResourcesLoading

		/// <summary>
		/// Called before the decendent <see cref="PropertyGridPropertyItem"/>s build their collections of <see cref="PropertyGridBrushResource"/> instances.
		/// </summary>
		public event EventHandler<BrushResourcesEventArgs> BrushResourcesLoading;

		/// <summary>
		/// Raises the <see cref="BrushResourcesLoading"/> event.
		/// </summary>
		/// <param name="args">Arguments for the event.</param>
		protected virtual void OnBrushResourcesLoading(BrushResourcesEventArgs args)
		{
			var handler = this.BrushResourcesLoading;
			if (handler != null)
				handler(this, args);
		}

		internal void RaiseBrushResourcesLoading(BrushResourcesEventArgs args)
		{
			this.OnBrushResourcesLoading(args);
		}
		#endregion //BrushResourcesLoading

		#region BrushResourceSelected

		/// <summary>
		/// Called when a <see cref="PropertyGridBrushResource"/> from one of the decendent <see cref="PropertyGridPropertyItem"/>s <see cref="PropertyGridPropertyItem.BrushResources"/> collection.
		/// </summary>
		public event EventHandler<BrushResourceEventArgs> BrushResourceSelected;

		/// <summary>
		/// Raises the <see cref="BrushResourceSelected"/> event.
		/// </summary>
		/// <param name="args">Arguments for the event.</param>
		protected virtual void OnBrushResourceSelected(BrushResourceEventArgs args)
		{
			var handler = this.BrushResourceSelected;
			if (handler != null)
				handler(this, args);
		}

		internal void RaiseBrushResourceSelected(BrushResourceEventArgs args)
		{
			this.OnBrushResourceSelected(args);
		}
		#endregion //BrushResourceSelected

		#region CommandExecuted

		/// <summary>
		/// Raised after the XamPropertyGrid executes a command.
		/// </summary>
        /// <seealso cref="PropertyGridCommand"/>
        /// <seealso cref="PropertyGridItemCommand"/>
		/// <seealso cref="PropertyGridCommandExecutedEventArgs"/>
		public event EventHandler<PropertyGridCommandExecutedEventArgs> CommandExecuted;

		/// <summary>
		/// Raises the <see cref="CommandExecuted"/> event.
		/// </summary>
		/// <param name="e">Arguments for the event.</param>
		protected virtual void OnCommandExecuted(PropertyGridCommandExecutedEventArgs e)
		{
			var handler = this.CommandExecuted;
			if (handler != null)
				handler(this, e);
		}
		#endregion //CommandExecute

		#region CommandExecuting

		/// <summary>
		/// Raised before the XamPropertyGrid executes a command which can be cancelled to prevent the command's execution.
		/// </summary>
        /// <seealso cref="PropertyGridCommand"/>
        /// <seealso cref="PropertyGridItemCommand"/>
		/// <seealso cref="PropertyGridCommandExecutingEventArgs"/>
		public event EventHandler<PropertyGridCommandExecutingEventArgs> CommandExecuting;

		/// <summary>
		/// Raises the <see cref="CommandExecuting"/> event.
		/// </summary>
		/// <param name="e">Arguments for the event.</param>
		protected virtual void OnCommandExecuting(PropertyGridCommandExecutingEventArgs e)
		{
			var handler = this.CommandExecuting;
			if (handler != null)
				handler(this, e);
		}
		#endregion //CommandExecuting

		#region PropertiesGenerated

		/// <summary>
		/// Called after the XamPropertyGrid has successfully generated <see cref="PropertyGridPropertyItem"/> and <see cref="PropertyGridCategoryItem"/> instances for the current <see cref="SelectedObject"/> or <see cref="SelectedObjects"/>.
		/// </summary>
		public event EventHandler<PropertiesGeneratedEventArgs> PropertiesGenerated;

		/// <summary>
		/// Raises the <see cref="PropertiesGenerated"/> event.
		/// </summary>
		/// <param name="args">Argument for the event.</param>
		protected virtual void OnPropertiesGenerated(PropertiesGeneratedEventArgs args)
		{
			var handler = this.PropertiesGenerated;
			if (handler != null)
				handler(this, args);
		}

		internal void RaisePropertiesGenerated(PropertiesGeneratedEventArgs args)
		{
			this.OnPropertiesGenerated(args);
		}
		#endregion //PropertiesGenerated

		#region PropertyItemValueChanged

		/// <summary>
		/// Raised after the value of a <see cref="PropertyGridPropertyItem"/> has changed.
		/// </summary>
		public event EventHandler<PropertyItemEventArgs> PropertyItemValueChanged;

		/// <summary>
		/// Raises the <see cref="PropertyItemValueChanged"/> event.
		/// </summary>
		/// <param name="args">Arguments for the event.</param>
		protected virtual void OnPropertyItemValueChanged(PropertyItemEventArgs args)
		{
			var handler = this.PropertyItemValueChanged;
			if (handler != null)
				handler(this, args);
		}

		internal void RaisePropertyItemValueChanged(PropertyItemEventArgs args)
		{
			this.OnPropertyItemValueChanged(args);
		}
		#endregion //PropertyItemValueChanged

		#region PropertyItemValueChanging

		/// <summary>
		/// Raised when the value of a <see cref="PropertyGridPropertyItem"/> is about to change.
		/// </summary>
		public event EventHandler<PropertyItemEventArgs> PropertyItemValueChanging;

		/// <summary>
		/// Raises the <see cref="PropertyItemValueChanging"/> event.
		/// </summary>
		/// <param name="args">Arguments for the event.</param>
		protected virtual void OnPropertyItemValueChanging(PropertyItemEventArgs args)
		{
			var handler = this.PropertyItemValueChanging;
			if (handler != null)
				handler(this, args);
		}

		internal void RaisePropertyItemValueChanging(PropertyItemEventArgs args)
		{
			this.OnPropertyItemValueChanging(args);
		}
		#endregion //PropertyItemValueChanging

		#region SelectedItemChanged

		/// <summary>
		/// Called when the value of the <see cref="SelectedItem"/> property has been changed.
		/// </summary>
		public event EventHandler<SelectedItemChangedEventArgs> SelectedItemChanged;

		/// <summary>
		/// Raises the <see cref="SelectedItemChanged"/> event.
		/// </summary>
		/// <param name="args">Arguments for the event.</param>
		protected virtual void OnSelectedItemChanged(SelectedItemChangedEventArgs args)
		{
			var handler = this.SelectedItemChanged;
			if (handler != null)
				handler(this, args);
		}

		internal void RaiseSelectedItemChanged(SelectedItemChangedEventArgs args)
		{
			this.OnSelectedItemChanged(args);
		}
		#endregion //SelectedItemChanged

		#region SelectedObjectsChanged

		/// <summary>
		/// Called when the value of the <see cref="SelectedObject"/> property or items in the <see cref="SelectedObjects"/> collection have been changed.
		/// </summary>
		/// <remarks>
		/// <p class="body">This event will be raised when either the <see cref="SelectedObjects"/> collection is changed or the <see cref="SelectedObject"/> property is changed. For scenarios where using the Single PropertyGrid and the Multiple Object PropertyGrid with two way binding to the same instance of the <see cref="SelectedObject"/> or <see cref="SelectedObjects"/> property to provide hosting this event should likely hooked up to for ensuring an updated value.</p>
		/// </remarks>
		public event EventHandler<SelectedObjectsChangedEventArgs> SelectedObjectsChanged;

		/// <summary>
		/// Raises the <see cref="SelectedObjectsChanged"/> event.
		/// </summary>
		/// <param name="args">Arguments for the event.</param>
		protected virtual void OnSelectedObjectsChanged(SelectedObjectsChangedEventArgs args)
		{
			var handler = this.SelectedObjectsChanged;
			if (handler != null)
				handler(this, args);
		}

		internal void RaiseSelectedObjectsChanged(SelectedObjectsChangedEventArgs args)
		{
			this.OnSelectedObjectsChanged(args);
		}
		#endregion //SelectedObjectsChanged

        #endregion //Events

        #region ICommandTarget Members

        object ICommandTarget.GetParameter(Infragistics.Controls.CommandSource source)
        {
			// The grid is the command parameter only for its own command types.
			if (source.Command is PropertyGridCommand || source.Command is PropertyGridPropertyItemCommand)
                return this;

            return null;
        }

        bool ICommandTarget.SupportsCommand(System.Windows.Input.ICommand command)
        {
			return command is PropertyGridCommand || command is PropertyGridPropertyItemCommand;
        }

        #endregion
    }
}
