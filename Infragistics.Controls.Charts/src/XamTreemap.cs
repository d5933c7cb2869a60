/*
 * Hosts a treemap. It turns the ItemsSource data into a tree of node infos rooted at RootNodeInfo
 * and shows that tree through a TreemapNode placed inside the template's RootElement presenter. It
 * keeps the display current as binders, value mappers, layout settings and the navigated root item
 * change. Property-changed callbacks lead into UpdateBindings, UpdateMappings, SetItemsSourceRoot
 * or InitRootNode, which rebuild the root node and its layout grids and then re-arrange it.
 * Nothing is built until OnApplyTemplate has found the presenter, so many paths return early while
 * LayoutContainer is null. An error sets ExceptionOccured and shows a message through the view,
 * and the next update clears it and rebuilds instead of doing its own work.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Specialized;
using Infragistics.Controls.Charts.AutomationPeers;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Reflection;
using System.ComponentModel;
using Infragistics.Windows.Licensing;
using System.ComponentModel.Design;
using Infragistics.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the XamTreemap control.
    /// </summary>
    /// 
    [TemplatePart(Name = RootElementName, Type = typeof(ContentPresenter))]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [UltraLicense("XamTreemap", UltraLicenseAttribute.WpfProductType.Default)]
    public class XamTreemap : Control
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XamTreemap"/> class.
        /// </summary>
        public XamTreemap()
        {
            // The view is created and initialised before DefaultStyleKey and the collections are
            // set. An override of CreateView or OnViewCreated therefore runs while RootNodeInfo,
            // NodeBinders and ValueMappers are still null.
            this.View = this.CreateView();
            this.OnViewCreated();
            this.View.OnInit();

            this.DefaultStyleKey = typeof(XamTreemap);
            // In this class only the constructor assigns RootNodeInfo. Later rebuilds change its
            // DataContext and children rather than replacing the object.
            this.RootNodeInfo = new TreemapNodeInfo(this);
            // Both collections are set through their dependency properties. Their changed
            // callbacks run here, which hooks CollectionChanged and sets each collection's Treemap
            // back-reference.
            this.NodeBinders = new NodeBinderCollection();
            this.ValueMappers = new ValueMapperCollection();

            // License validation for this type runs last, once the view, the node info root and
            // both collections are in place.
            Utilities.ValidateLicense(typeof(XamTreemap), this);
        }

        #endregion

        #region View Creation

        /// <summary>
        /// Factory for the view that measures the control, reacts to the template and displays
        /// errors. A derived control can override it, and the constructor stores the result in View
        /// before doing anything else.
        /// </summary>
        internal virtual XamTreemapView CreateView()
        {
            return new XamTreemapView(this);
        }

        /// <summary>
        /// Called right after CreateView and before the view's OnInit. It is empty here, so a
        /// derived control can adjust the new view at that point.
        /// </summary>
        internal virtual void OnViewCreated()
        {
        }

        #endregion //View Creation

        #region Static Members

        #region RootElementName

        /// <summary>
        /// Name of the template part that must be a ContentPresenter. OnApplyTemplate looks it up,
        /// and the whole node tree is placed in its Content.
        /// </summary>
        private const string RootElementName = "RootElement";

        #endregion //RootElementName

        #region NodeBindersProperty

        /// <summary>
        /// Identifies the <see cref="NodeBinders"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty NodeBindersProperty =
            DependencyProperty.Register("NodeBinders", typeof(NodeBinderCollection),
            typeof(XamTreemap), new PropertyMetadata(null, OnNodeBindersChanged));

        #endregion NodeBindersProperty

        #region OnNodeBindersChanged

        /// <summary>
        /// Static callback that forwards to the instance handler with typed old and new
        /// collections.
        /// </summary>
        private static void OnNodeBindersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnNodeBindersChanged((NodeBinderCollection)e.OldValue, (NodeBinderCollection)e.NewValue);
        }

        /// <summary>
        /// Moves the CollectionChanged subscription from the old collection to the new one, so that
        /// edits to the binder list reach NodeBinders_CollectionChanged. The old collection stops
        /// reporting to this control.
        /// </summary>
        private void OnNodeBindersChanged(NodeBinderCollection oldValue, NodeBinderCollection newValue)
        {
            if (oldValue != null)
                oldValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(NodeBinders_CollectionChanged);
            if (newValue != null)
                newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(NodeBinders_CollectionChanged);

            // When this callback runs, the property already holds newValue, so the back-reference
            // is set on the new collection.
            this.NodeBinders.Treemap = this;
        }

        /// <summary>
        /// Each added, removed or replaced binder is passed to UpdateBindings one at a time, so a
        /// change of several binders rebuilds and re-arranges once per binder. Move has no case and
        /// changes nothing.
        /// </summary>
        private void NodeBinders_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (NodeBinder binder in e.NewItems)
                        this.UpdateBindings(binder);
                    break;

                // A removed binder is still passed to UpdateBindings, so the update runs for the
                // binder that has just left the collection.
                case NotifyCollectionChangedAction.Remove:
                    foreach (NodeBinder binder in e.OldItems)
                        this.UpdateBindings(binder);
                    break;

                // For Replace only the incoming binders are visited. The outgoing ones in OldItems
                // are not passed on.
                case NotifyCollectionChangedAction.Replace:
                    foreach (NodeBinder binder in e.NewItems)
                        this.UpdateBindings(binder);
                    break;

                // A reset carries no item lists, so the node tree is updated from ItemsSource as a
                // whole through RootNodeInfo.
                case NotifyCollectionChangedAction.Reset:
                    this.RootNodeInfo.UpdateNode(this.RootNode, this.ItemsSource);
                    break;
            }
        }

        #endregion OnNodeBindersChanged

        #region ValueMappersProperty

        /// <summary>
        /// Identifies the <see cref="ValueMappers"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueMappersProperty =
            DependencyProperty.Register("ValueMappers", typeof(ValueMapperCollection),
            typeof(XamTreemap), new PropertyMetadata(null, OnValueMappersChanged));

        #endregion //ValueMappersProperty

        #region OnValueMappersChanged

        /// <summary>
        /// Static callback that forwards typed old and new mapper collections to the instance
        /// handler.
        /// </summary>
        private static void OnValueMappersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnValueMappersChanged((ValueMapperCollection)e.OldValue, (ValueMapperCollection)e.NewValue);
        }

        /// <summary>
        /// Same subscription swap as for the binders: unhook the old mapper collection, hook the
        /// new one, then set the Treemap back-reference on the collection the property now holds.
        /// </summary>
        private void OnValueMappersChanged(ValueMapperCollection oldValue, ValueMapperCollection newValue)
        {
            if (oldValue != null)
                oldValue.CollectionChanged -= new NotifyCollectionChangedEventHandler(ValueMappers_CollectionChanged);
            if (newValue != null)
                newValue.CollectionChanged += new NotifyCollectionChangedEventHandler(ValueMappers_CollectionChanged);

            this.ValueMappers.Treemap = this;
        }

        /// <summary>
        /// Keeps CustomValueMappers in step with the custom mappers in the list. It also collects
        /// the mappers whose mappings must be reset and passes them to UpdateMappings. Before the
        /// template is applied, changes are ignored, and OnApplyTemplate gathers the custom mappers
        /// itself.
        /// </summary>
        private void ValueMappers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this.LayoutContainer == null)
                return;
            List<ValueMapper> mappers;
            switch (e.Action)
            {
                #region Add Replace Delete
                // Add falls through to the same handling as Remove and Replace. Each action fills
                // in only the item lists it uses, which is why NewItems and OldItems are each
                // checked for null.
                case NotifyCollectionChangedAction.Add:
                    
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                    
                    if (e.NewItems != null)
                        foreach (object o in e.NewItems)
                        {
                            // Items that are not ValueMapper become null through the as cast and
                            // are skipped.
                            ValueMapper mapper = o as ValueMapper;
                            if (mapper != null && mapper.IsCustomMapper())
                                this.CustomValueMappers.Add(mapper);
                        }

                    // List handed to UpdateMappings as the mappers to reset. For a pure Add it
                    // stays empty.
                    mappers = new List<ValueMapper>();
                    if (e.OldItems != null)
                        foreach (object o in e.OldItems)
                        {
                            ValueMapper mapper = o as ValueMapper;
                            if (mapper != null)
                            {
                                if (mapper.IsCustomMapper())
                                    this.CustomValueMappers.Remove(mapper);
                                foreach (ValueMapper existingMapper in this.ValueMappers)
                                {
                                    if (this.ValueMappers.IndexOf(existingMapper) >= e.OldStartingIndex)
                                        mappers.Add(mapper);

                                    // Any other mapper that targets the same property as the
                                    // removed one is added too, because both write to that
                                    // property.
                                    if (mapper != existingMapper && mapper.TargetProperty == existingMapper.TargetProperty)
                                        mappers.Add(existingMapper);
                                }
                                // Makes sure the removed mapper itself ends up in the reset list
                                // at least once.
                                if (!mappers.Contains(mapper))
                                    mappers.Add(mapper);
                            }
                        }
                    this.UpdateMappings(mappers);
                    break;
                #endregion

                #region Reset
                // A reset reports no old items, so the custom mappers recorded earlier are the
                // only record of what left the collection. Their mappings are reset first, while
                // the list still holds them.
                case NotifyCollectionChangedAction.Reset:
                    
                    // update the require changes
                    this.UpdateMappings(this.CustomValueMappers);
                    // The helper list is emptied only after UpdateMappings has used it. From here
                    // on it holds no mappers until new custom ones are added.
                    this.CustomValueMappers.Clear();

                    // update the remaining mapper properties
                    mappers = new List<ValueMapper>();
                    mappers.AddRange(this.ValueMappers);
                    this.UpdateMappings(mappers);
                    break;
                #endregion
            }
        }

        #endregion OnValueMappersChanged

        #region LayoutTypeProperty

        /// <summary>
        /// Identifies the <see cref="LayoutType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LayoutTypeProperty =
            DependencyProperty.Register("LayoutType", typeof(LayoutType),
            typeof(XamTreemap), new PropertyMetadata(Charts.LayoutType.Squarified, OnLayoutTypeChanged));

        #endregion //LayoutTypeProperty

        #region OnLayoutTypeChanged

        /// <summary>
        /// Static callback that unboxes both values and forwards them to the instance handler.
        /// </summary>
        private static void OnLayoutTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnLayoutTypeChanged((LayoutType)e.OldValue, (LayoutType)e.NewValue);
        }

        /// <summary>
        /// Re-arranges the existing node tree, re-applies all mappings with an empty reset list,
        /// and only then raises LayoutTypeChanged. Before a root node exists nothing happens,
        /// including the event.
        /// </summary>
        private void OnLayoutTypeChanged(LayoutType oldValue, LayoutType newValue)
        {
            if (this.RootNode != null)
            {
                this.RootNode.ArrangeNode();
                this.UpdateMappings(new List<ValueMapper>());
                this.RaiseLayoutTypeChanged(new LayoutTypeChangedEventArgs(newValue));
            }
        }

        #endregion OnLayoutTypeChanged

        #region LayoutOrientationProperty

        /// <summary>
        /// Identifies the <see cref="LayoutOrientation"/> dependency property. Works only when <see cref="LayoutType"/> is different from Squarified.
        /// </summary>
        public static readonly DependencyProperty LayoutOrientationProperty =
            DependencyProperty.Register("LayoutOrientation", typeof(Orientation),
            typeof(XamTreemap), new PropertyMetadata(Orientation.Horizontal, OnLayoutOrientationChanged));

        #endregion //LayoutOrientationProperty

        #region OnLayoutOrientationChanged

        /// <summary>
        /// Static callback that unboxes the orientations and forwards them.
        /// </summary>
        private static void OnLayoutOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnLayoutOrientationChanged((Orientation)e.OldValue, (Orientation)e.NewValue);
        }

        /// <summary>
        /// Orientation only matters for the non-squarified layouts. With Squarified the value is
        /// stored but there is no re-arrange and no LayoutOrientationChanged event.
        /// </summary>
        private void OnLayoutOrientationChanged(Orientation oldValue, Orientation newValue)
        {
            if (this.RootNode != null && this.LayoutType != Charts.LayoutType.Squarified)
            {
                this.RootNode.ArrangeNode();
                this.UpdateMappings(new List<ValueMapper>());
                this.RaiseLayoutOrientationChanged(new LayoutOrientationChangedEventArgs(newValue));
            }
        }

        #endregion OnLayoutOrientationChanged

        #region ShowingDepthProperty

        /// <summary>
        /// Identifies the <see cref="ShowingDepth"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowingDepthProperty =
            DependencyProperty.Register("ShowingDepth", typeof(int),
            typeof(XamTreemap), new PropertyMetadata(-1, OnShowingDepthChanged));

        #endregion //ShowingDepthProperty

        #region OnShowingDepthChanged

        /// <summary>
        /// Static callback that forwards the old and new depth.
        /// </summary>
        private static void OnShowingDepthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnShowingDepthChanged((int)e.OldValue, (int)e.NewValue);
        }

        /// <summary>
        /// After the re-arrange, ActualShowingDepth is recomputed from the node info tree, relative
        /// to ItemsSourceRoot when one is set.
        /// </summary>
        private void OnShowingDepthChanged(int oldValue, int newValue)
        {
            if (this.RootNode != null)
            {
                this.RootNode.ArrangeNode();
                this.CalculateActualShowingDepth();
            }
        }

        #endregion OnShowingDepthChanged

        #region ItemMinSizeProperty

        /// <summary>
        /// Identifies the <see cref="ItemMinSize"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemMinSizeProperty =
            DependencyProperty.Register("ItemMinSize", typeof(double),
            typeof(XamTreemap), new PropertyMetadata(3d, OnItemMinSizeChanged));

        #endregion //ItemMinSizeProperty

        #region OnItemMinSizeChanged

        /// <summary>
        /// Static callback that forwards the old and new minimum size.
        /// </summary>
        private static void OnItemMinSizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnItemMinSizeChanged((double)e.OldValue, (double)e.NewValue);
        }

        /// <summary>
        /// Only a re-arrange is needed because the data and the mappings are unchanged. Before a
        /// root node exists the value is only stored.
        /// </summary>
        private void OnItemMinSizeChanged(double oldValue, double newValue)
        {
            if (this.RootNode != null)
                this.RootNode.ArrangeNode();
        }

        #endregion OnItemMinSizeChanged

        #region ItemsSourceProperty

        /// <summary>
        /// Identifies the <see cref="ItemsSource"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable),
            typeof(XamTreemap), new PropertyMetadata(null, OnItemsSourceChanged));

        #endregion //ItemsSourceProperty

        #region OnItemsSourceChanged

        /// <summary>
        /// Static callback that forwards typed old and new sources.
        /// </summary>
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnItemsSourceChanged((IEnumerable)e.OldValue, (IEnumerable)e.NewValue);
        }

        /// <summary>
        /// Clears ItemsSourceRoot first, so navigation starts again at the top of the new data. If
        /// a root item was set, that change runs SetItemsSourceRoot with null, which empties
        /// RootNodeInfo.DataContext and rebuilds from the new ItemsSource.
        /// </summary>
        private void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            this.ItemsSourceRoot = null;
            if (this.LayoutContainer != null)
            {
                // After an earlier error, only the error state is cleared. ClearError rebuilds
                // through InitRootNode, and the in-place update below is skipped.
                if (this.ExceptionOccured)
                {
                    this.ClearError();
                    return;
                }

                // RootNodeInfo is pointed at the new data and the current root node, then the tree
                // is updated in place.
                this.RootNodeInfo.DataContext = newValue;
                this.RootNodeInfo.Node = this.RootNode;
                this.RootNodeInfo.UpdateNode(this.RootNode, newValue);
            }
        }

        #endregion OnItemsSourceChanged

        #region ItemsSourceRootProperty

        /// <summary>
        /// Identifies the <see cref="ItemsSourceRoot"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceRootProperty =
            DependencyProperty.Register("ItemsSourceRoot", typeof(object),
            typeof(XamTreemap), new PropertyMetadata(null, OnItemsSourceRootChanged));

        #endregion //ItemsSourceRootProperty

        #region OnItemsSourceRootChanged

        /// <summary>
        /// Static callback that passes the raw event arguments to the overridable instance handler.
        /// </summary>
        private static void OnItemsSourceRootChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnItemsSourceRootChanged(e);
        }

        /// <summary>
        /// Called when the ItemsSourceRoot property has been changed.
        /// </summary>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnItemsSourceRootChanged(DependencyPropertyChangedEventArgs e)
        {
            // Every change, including back to null, goes through SetItemsSourceRoot, which
            // rebuilds the displayed root for the new item.
            this.SetItemsSourceRoot(e.NewValue);
        }
        #endregion OnItemsSourceRootChanged

        #region DefaultStyleProperty

        /// <summary>
        /// Identifies the <see cref="DefaultStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DefaultStyleProperty =
            DependencyProperty.Register("DefaultStyle", typeof(Style),
            typeof(XamTreemap), new PropertyMetadata((Style)null, OnDefaultStyleChanged));

        #endregion //DefaultStyleProperty

        #region OnDefaultStyleChanged

        /// <summary>
        /// Static callback forwarding to the overridable handler.
        /// </summary>
        private static void OnDefaultStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnDefaultStyleChanged(e);
        }

        /// <summary>
        /// Called when the DefaultStyle property has been changed.
        /// </summary>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnDefaultStyleChanged(DependencyPropertyChangedEventArgs e)
        {
            // Compares references, so assigning a different Style object makes the node info tree
            // reset its styles. The null check covers a change made before the constructor has
            // created RootNodeInfo.
            if (e.OldValue != e.NewValue && this.RootNodeInfo != null)
                this.RootNodeInfo.ResetStyles();
        }
        #endregion OnDefaultStyleChanged

        #endregion //Static Members

        #region Members

        /// <summary>
        /// Backing field for ActualShowingDepth. Within this class it is written only by
        /// CalculateActualShowingDepth.
        /// </summary>
        int _actualShowingDepth;
        /// <summary>
        /// Current root visual. Each rebuild replaces it with a new TreemapNode.
        /// </summary>
        TreemapNode _rootNode;
        /// <summary>
        /// Template presenter found in OnApplyTemplate. It is null before that, and many update
        /// paths return early while it is null.
        /// </summary>
        ContentPresenter _layoutContainer;
        /// <summary>
        /// Grids reused across rebuilds. LayoutGrid holds the root node, then MappersGrid and
        /// BindersGrid, which hold the mappers and binders as child elements.
        /// </summary>
        Grid _layoutGrid, _mappersGrid, _bindersGrid;
        TreemapNodeInfo _rootNodeInfo;
        /// <summary>
        /// Set by ErrorMessage and cleared by ClearError. While it is set, the next update call
        /// clears it and rebuilds instead of doing its own work.
        /// </summary>
        bool _exceptionOccurred;

        #endregion //Members

        #region Properties

        #region Public Properties

        #region ActualShowingDepth
        /// <summary>
        /// Returns the actual number of levels that the Treemap displays.
        /// </summary>
        public int ActualShowingDepth
        {
            get
            {
                return _actualShowingDepth;
            }
            // Internal setter. CalculateActualShowingDepth is the only writer in this class, so
            // the value goes stale until that method runs again.
            internal set
            {
                _actualShowingDepth = value;
            }
        }

        #endregion //ActualShowingDepth

        #region NodeBinders

        /// <summary>
        /// Returns a mutable collection of <see cref="NodeBinder"/> objects for the <see cref="XamTreemap"/> control.
        /// </summary>
        public NodeBinderCollection NodeBinders
        {
            get
            {
                return (NodeBinderCollection)this.GetValue(XamTreemap.NodeBindersProperty);
            }
            // Assigning a new collection runs OnNodeBindersChanged, which moves the change handler
            // to it.
            set
            {
                this.SetValue(XamTreemap.NodeBindersProperty, value);
            }
        }

        #endregion //NodeBinders

        #region ValueMappers
        /// <summary>
        /// Gets or sets the collection of <see cref="ValueMapper"/> objects for the <see cref="XamTreemap"/> control.
        /// </summary>
        public ValueMapperCollection ValueMappers
        {
            get
            {
                return (ValueMapperCollection)this.GetValue(XamTreemap.ValueMappersProperty);
            }
            // Assigning a new collection runs OnValueMappersChanged, which moves the change
            // handler and sets the back-reference.
            set
            {
                this.SetValue(XamTreemap.ValueMappersProperty, value);
            }
        }

        #endregion //ValueMappers

        #region LayoutType
        /// <summary>
        /// Gets or sets which <see cref="LayoutType"/> will be used for <see cref="XamTreemap"/>.
        /// </summary>
        public LayoutType LayoutType
        {
            get
            {
                return (LayoutType)this.GetValue(XamTreemap.LayoutTypeProperty);
            }
            set
            {
                this.SetValue(XamTreemap.LayoutTypeProperty, value);
            }
        }
        #endregion //LayoutType

        #region LayoutOrientation
        /// <summary>
        /// Gets or sets <see cref="Orientation"/> used in <see cref="LayoutType"/> with setting: ClassicHorizontalOnly, ClassicVerticalOnly, BalancedHorizontalOnly and BalancedVerticalOnly.
        /// </summary>
        public Orientation LayoutOrientation
        {
            get
            {
                return (Orientation)this.GetValue(XamTreemap.LayoutOrientationProperty);
            }
            // Takes effect only when LayoutType is not Squarified, as checked in
            // OnLayoutOrientationChanged.
            set
            {
                this.SetValue(XamTreemap.LayoutOrientationProperty, value);
            }
        }
        #endregion //LayoutOrientation

        #region ShowingDepth
        /// <summary>
        /// Gets or sets the number of levels that the Treemap displays.
        /// </summary>
        public int ShowingDepth
        {
            get
            {
                return (int)this.GetValue(ShowingDepthProperty);
            }
            set
            {
                this.SetValue(ShowingDepthProperty, value);
            }
        }
        #endregion //ShowingDepth

        #region ItemMinSize
        /// <summary>
        /// The minimum size allowed for a single node, for treemap items to be displayed.
        /// </summary>
        public double ItemMinSize
        {
            get
            {
                return (double)this.GetValue(XamTreemap.ItemMinSizeProperty);
            }
            set
            {
                this.SetValue(XamTreemap.ItemMinSizeProperty, value);
            }
        }
        #endregion //ItemMinSize

        #region ItemsSource
        /// <summary>
        /// A collection that is used to generate the content of the <see cref="XamTreemap"/> view.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)this.GetValue(XamTreemap.ItemsSourceProperty);
            }
            // Setting a new source also clears ItemsSourceRoot through OnItemsSourceChanged.
            set
            {
                this.SetValue(XamTreemap.ItemsSourceProperty, value);
            }
        }
        #endregion //ItemsSource

        #region ItemsSourceRoot

        /// <summary>
        /// Gets/sets the data node that is to display as root node in the control. Used to navigate one level deeper in a hierarchical data structure.
        /// </summary>
        public object ItemsSourceRoot
        {
            get
            {
                return this.GetValue(XamTreemap.ItemsSourceRootProperty);
            }
            // The value must be a data item that FindNodeByDataContext can find in the node info
            // tree. An item it cannot find leaves the display unchanged.
            set
            {
                this.SetValue(XamTreemap.ItemsSourceRootProperty, value);
            }
        }

        #endregion //ItemsSourceRoot

        #region DefaultStyle

        /// <summary>
        /// Gets or sets the default Style that applies to the nodes.
        /// </summary>
        public Style DefaultStyle
        {
            get
            {
                return (Style)this.GetValue(DefaultStyleProperty);
            }
            set
            {
                this.SetValue(DefaultStyleProperty, value);
            }
        }
        #endregion //DefaultStyle

        #region RootNode

        /// <summary>
        /// Displays the items that belong to the root node.
        /// </summary>
        public TreemapNode RootNode
        {
            get
            {
                return _rootNode;
            }
            // InitRootNode, UpdateBindings and SetItemsSourceRoot assign a fresh TreemapNode here
            // before InitLayoutGrids places it in LayoutGrid.
            internal set
            {
                _rootNode = value;
            }
        }

        #endregion //RootNode

        #region ToolTipStyle

        /// <summary>
        /// Gets or sets the Style that applies to the tooltips that are shown for node items.
        /// </summary>
        public Style ToolTipStyle
        {
            get
            {
                return (Style)GetValue(ToolTipStyleProperty);
            }
            set
            {
                SetValue(ToolTipStyleProperty, value);
            }
        }
        /// <summary>
        /// Identifies the <see cref="ToolTipStyle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipStyleProperty =
            DependencyProperty.Register("ToolTipStyle", typeof(Style),
            typeof(XamTreemap), new PropertyMetadata(null, OnToolTipStyleChanged));

        #endregion //ToolTipStyle

        #region OnToolTipStyleChanged

        /// <summary>
        /// Static callback forwarding to the overridable handler.
        /// </summary>
        private static void OnToolTipStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((XamTreemap)d).OnToolTipStyleChanged(e);
        }

        /// <summary>
        /// Called when the ToolTipStyle property has been changed.
        /// </summary>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnToolTipStyleChanged(DependencyPropertyChangedEventArgs e)
        {
            // Same rule as DefaultStyle: a different Style object resets the styles in the node
            // info tree, once RootNodeInfo exists.
            if (e.OldValue != e.NewValue && this.RootNodeInfo != null)
                this.RootNodeInfo.ResetStyles();
        }

        #endregion OnToolTipStyleChanged

        #endregion //Public Properties

        #region Internal Properties

        #region View

        /// <summary>
        /// Assigned once in the constructor from CreateView. Measuring, template handling and error
        /// display are delegated to it.
        /// </summary>
        internal XamTreemapView View { get; set; }

        #endregion View

        #region LayoutContainer

        /// <summary>
        /// Private, because the presenter is only taken from the template in OnApplyTemplate.
        /// </summary>
        private ContentPresenter LayoutContainer
        {
            get
            {
                return _layoutContainer;
            }
            set
            {
                _layoutContainer = value;
            }
        }

        #endregion //LayoutContainer

        #region LayoutGrid

        internal Grid LayoutGrid
        {
            get
            {
                return _layoutGrid;
            }
            set
            {
                _layoutGrid = value;
            }
        }

        #endregion //LayoutGrid

        #region MappersGrid

        internal Grid MappersGrid
        {
            get
            {
                return _mappersGrid;
            }
            set
            {
                _mappersGrid = value;
            }
        }

        #endregion //MappersGrid

        #region BindersGrid

        internal Grid BindersGrid
        {
            get
            {
                return _bindersGrid;
            }
            set
            {
                _bindersGrid = value;
            }
        }

        #endregion //BindersGrid

        #region RootNodeInfo

        /// <summary>
        /// Top of the node info tree built from ItemsSource. Navigation to ItemsSourceRoot searches
        /// it with FindNodeByDataContext.
        /// </summary>
        internal TreemapNodeInfo RootNodeInfo
        {
            get
            {
                return _rootNodeInfo;
            }
            set
            {
                _rootNodeInfo = value;
            }
        }

        #endregion //RootNodeInfo

        #region ExceptionOccured

        internal bool ExceptionOccured
        {
            get
            {
                return _exceptionOccurred;
            }
            set
            {
                _exceptionOccurred = value;
            }
        }

        #endregion //ExceptionOccured

        #region CustomValueMappers

        /// <summary>
        /// Holds the mappers in ValueMappers for which IsCustomMapper is true, so a Reset can still
        /// reach them after they leave the collection. Replacing the list through the public setter
        /// drops that record.
        /// </summary>
        private List<ValueMapper> _customValueMappers = new List<ValueMapper>();
        /// <summary>
        /// Helper list to keep the current custom ValueMappers in the treemap.
        /// </summary>
        public List<ValueMapper> CustomValueMappers
        {
            get
            {
                return _customValueMappers;
            }
            set
            {
                _customValueMappers = value;
            }
        }
        #endregion //CustomValueMappers

        #endregion //Internal Properties

        #endregion //Properties

        #region Events

        #region NodeMouseLeftButtonDown
        /// <summary>
        /// Internal entry point for raising the event from outside this class. It goes through the
        /// protected virtual method, so a derived control can intercept it.
        /// </summary>
        internal void RaiseNodeMouseLeftButtonDown(TreemapNodeClickEventArgs e)
        {
            this.OnNodeMouseLeftButtonDown(e);
        }

        /// <summary>
        /// Occurs when a node in a treemap is clicked by the left mouse button.
        /// </summary>
        public event EventHandler<TreemapNodeClickEventArgs> NodeMouseLeftButtonDown;

        /// <summary>
        /// Called before the <see cref="XamTreemap.NodeMouseLeftButtonDown"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseLeftButtonDown(TreemapNodeClickEventArgs e)
        {
            // The event is invoked only when at least one handler is attached, with this control
            // as sender.
            if (this.NodeMouseLeftButtonDown != null)
                this.NodeMouseLeftButtonDown(this, e);
        }

        #endregion //NodeMouseLeftButtonDown

        #region NodeMouseLeftButtonUp
        /// <summary>
        /// Internal entry point that routes a left-button release to the overridable handler.
        /// </summary>
        internal void RaiseNodeMouseLeftButtonUp(TreemapNodeClickEventArgs e)
        {
            this.OnNodeMouseLeftButtonUp(e);
        }

        /// <summary>
        /// Occurs when the left mouse button is released over a node in a treemap.
        /// </summary>
        public event EventHandler<TreemapNodeClickEventArgs> NodeMouseLeftButtonUp;

        /// <summary>
        /// Called before the <see cref="XamTreemap.NodeMouseLeftButtonUp"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseLeftButtonUp(TreemapNodeClickEventArgs e)
        {
            // Raises NodeMouseLeftButtonUp only if a handler is attached.
            if (this.NodeMouseLeftButtonUp != null)
                this.NodeMouseLeftButtonUp(this, e);
        }
        #endregion //NodeMouseLeftButtonUp

        #region NodeMouseRightButtonDown
        /// <summary>
        /// Internal entry point for a right-button press over a node.
        /// </summary>
        internal void RaiseNodeMouseRightButtonDown(TreemapNodeClickEventArgs e)
        {
            this.OnNodeMouseRightButtonDown(e);
        }

        /// <summary>
        /// Occurs when a node in a treemap is clicked by the right mouse button.
        /// </summary>
        public event EventHandler<TreemapNodeClickEventArgs> NodeMouseRightButtonDown;

        /// <summary>
        /// Called before the <see cref="XamTreemap.NodeMouseRightButtonDown"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseRightButtonDown(TreemapNodeClickEventArgs e)
        {
            // Raises NodeMouseRightButtonDown only if a handler is attached.
            if (this.NodeMouseRightButtonDown != null)
                this.NodeMouseRightButtonDown(this, e);
        }
        #endregion //NodeMouseRightButtonDown

        #region NodeMouseRightButtonUp
        /// <summary>
        /// Internal entry point for a right-button release over a node.
        /// </summary>
        internal void RaiseNodeMouseRightButtonUp(TreemapNodeClickEventArgs e)
        {
            this.OnNodeMouseRightButtonUp(e);
        }

        /// <summary>
        /// Occurs when the right mouse button is released over a node in a treemap.
        /// </summary>
        public event EventHandler<TreemapNodeClickEventArgs> NodeMouseRightButtonUp;

        /// <summary>
        /// Called before the <see cref="XamTreemap.NodeMouseRightButtonUp"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseRightButtonUp(TreemapNodeClickEventArgs e)
        {
            // Raises NodeMouseRightButtonUp only if a handler is attached.
            if (this.NodeMouseRightButtonUp != null)
                this.NodeMouseRightButtonUp(this, e);
        }
        #endregion //NodeMouseRightButtonUp

        #region NodeMouseMove
        /// <summary>
        /// Internal entry point for mouse movement over a node, carrying TreemapNodeMouseEventArgs
        /// rather than click arguments.
        /// </summary>
        internal void RaiseNodeMouseMove(TreemapNodeMouseEventArgs e)
        {
            this.OnNodeMouseMove(e);
        }

        /// <summary>
        /// Occurs when the mouse moves over a node in a treemap.
        /// </summary>
        public event EventHandler<TreemapNodeMouseEventArgs> NodeMouseMove;

        /// <summary>
        /// Called when the user moves the mouse over the node.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseMove(TreemapNodeMouseEventArgs e)
        {
            // Raises NodeMouseMove only if a handler is attached.
            if (this.NodeMouseMove != null)
                this.NodeMouseMove(this, e);
        }
        #endregion //NodeMouseMove

        #region NodeMouseWheel
        /// <summary>
        /// Internal entry point for wheel input over a node.
        /// </summary>
        internal void RaiseNodeMouseWheel(TreemapNodeMouseWheelEventArgs e)
        {
            this.OnNodeMouseWheel(e);
        }

        /// <summary>
        /// Occurs when the mouse wheel is turned over a node in a treemap.
        /// </summary>
        public event EventHandler<TreemapNodeMouseWheelEventArgs> NodeMouseWheel;

        /// <summary>
        /// Called when the user moves the mouse wheel while the mouse is over the node.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseWheel(TreemapNodeMouseWheelEventArgs e)
        {
            // Raises NodeMouseWheel only if a handler is attached.
            if (this.NodeMouseWheel != null)
                this.NodeMouseWheel(this, e);
        }
        #endregion //NodeMouseWheel

        #region NodeMouseDoubleClick

        /// <summary>
        /// Internal entry point for a double click on a node.
        /// </summary>
        internal void RaiseNodeMouseDoubleClick(TreemapNodeClickEventArgs e)
        {
            this.OnNodeMouseDoubleClick(e);
        }

        /// <summary>
        /// Occurs when a node in a treemap is double-clicked.
        /// </summary>
        public event EventHandler<TreemapNodeClickEventArgs> NodeMouseDoubleClick;

        /// <summary>
        /// Called before the <see cref="NodeMouseDoubleClick"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnNodeMouseDoubleClick(TreemapNodeClickEventArgs e)
        {
            // Raises NodeMouseDoubleClick only if a handler is attached.
            if (this.NodeMouseDoubleClick != null)
                this.NodeMouseDoubleClick(this, e);
        }

        #endregion //NodeMouseDoubleClick

        #region LayoutTypeChanged

        /// <summary>
        /// Called by OnLayoutTypeChanged only after the tree has been re-arranged and remapped, so
        /// handlers see the new layout.
        /// </summary>
        internal void RaiseLayoutTypeChanged(LayoutTypeChangedEventArgs e)
        {
            this.OnLayoutTypeChanged(e);
        }

        /// <summary>
        /// Occurs when a <see cref="XamTreemap.LayoutTypeProperty"/> is changed.
        /// </summary>
        public event EventHandler<LayoutTypeChangedEventArgs> LayoutTypeChanged;

        /// <summary>
        /// Called after the <see cref="LayoutTypeChanged"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnLayoutTypeChanged(LayoutTypeChangedEventArgs e)
        {
            // Raises LayoutTypeChanged only if a handler is attached.
            if (this.LayoutTypeChanged != null)
                this.LayoutTypeChanged(this, e);
        }

        #endregion //LayoutTypeChanged

        #region LayoutOrientationChanged

        /// <summary>
        /// Called only for non-squarified layouts, after the tree has been re-arranged and
        /// remapped.
        /// </summary>
        internal void RaiseLayoutOrientationChanged(LayoutOrientationChangedEventArgs e)
        {
            this.OnLayoutOrientationChanged(e);
        }

        /// <summary>
        /// Occurs when <see cref="XamTreemap.LayoutOrientationProperty"/> is changed.
        /// </summary>
        public event EventHandler<LayoutOrientationChangedEventArgs> LayoutOrientationChanged;

        /// <summary>
        /// Called after the <see cref="LayoutOrientationChanged"/> event occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnLayoutOrientationChanged(LayoutOrientationChangedEventArgs e)
        {
            // Raises LayoutOrientationChanged only if a handler is attached.
            if (this.LayoutOrientationChanged != null)
                this.LayoutOrientationChanged(this, e);
        }

        #endregion //LayoutOrientationChanged

        #region ErrorMessageDisplaying

        /// <summary>
        /// Internal entry point for the error event. Handlers receive an
        /// ErrorMessageDisplayingEventArgs.
        /// </summary>
        internal void RaiseErrorMessageDisplaying(ErrorMessageDisplayingEventArgs e)
        {
            this.OnErrorMessageDisplaying(e);
        }

        /// <summary>
        /// Occurs when a internal error occurs.
        /// </summary>
        public event EventHandler<ErrorMessageDisplayingEventArgs> ErrorMessageDisplaying;

        /// <summary>
        /// Called when a internal error occurs.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected virtual void OnErrorMessageDisplaying(ErrorMessageDisplayingEventArgs e)
        {
            // Raises ErrorMessageDisplaying only if a handler is attached.
            if (this.ErrorMessageDisplaying != null)
                this.ErrorMessageDisplaying(this, e);
        }

        #endregion //ErrorMessageDisplaying

        #endregion //Events

        #region Base Class Overrides

        #region OnApplyTemplate
        /// <summary>
        /// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The view is told about the new template before the presenter reference is replaced.
            this.View.OnTemplateProvided();

            // Detaches LayoutGrid from the previous presenter, because the same grid instance is
            // placed into the new presenter by InitLayoutGrids and a WPF element can have only one
            // parent.
            if (this.LayoutContainer != null)
                this.LayoutContainer.Content = null;
            // Clearing DataContext makes InitRootNode rebuild the node info tree from ItemsSource
            // instead of reusing the one built for the old template.
            this.RootNodeInfo.DataContext = null;
            // If the part is missing, LayoutContainer becomes null and InitRootNode returns
            // without building. A part of another type makes the cast throw.
            this.LayoutContainer = (ContentPresenter)GetTemplateChild(RootElementName);
            this.InitRootNode();

            // Sets the back-references on whichever collections the properties now hold. It then
            // records custom mappers that are not yet listed, and the Contains check avoids
            // duplicates when the template is applied again.
            this.NodeBinders.Treemap = this;
            this.ValueMappers.Treemap = this;
            foreach (ValueMapper mapper in this.ValueMappers)
                if (mapper.IsCustomMapper() && !this.CustomValueMappers.Contains(mapper))
                    this.CustomValueMappers.Add(mapper);
        }
        #endregion // OnApplyTemplate

        #region MeasureOverride

        /// <summary>
        /// Provides the behavior for the Measure pass of layout. Classes can override this method to define their own Measure pass behavior.
        /// </summary>
        /// <param name="availableSize">The available size that the parent element can give to the child elements.</param>
        /// <returns>The size that this element determines it needs during layout, based on its calculations of child element sizes.</returns>
        protected override Size MeasureOverride(Size availableSize)
        {
            // The view decides the desired size. The base measure is run with that size so the
            // template's child is measured too, but its result is discarded.
            System.Windows.Size returnedSize = this.View.HandleMeasureOverride(availableSize);

            base.MeasureOverride(returnedSize);

            return returnedSize;
        }
        #endregion //MeasureOverride

        #region OnCreateAutomationPeer

        /// <summary>
        /// Creates an automation peer that exposes this element type to UI automation
        /// </summary>
        /// <returns></returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Exposes the control to UI automation through its dedicated peer.
            return new Infragistics.Controls.Charts.AutomationPeers.XamTreemapAutomationPeer(this);
        }
        #endregion //OnCreateAutomationPeer

        #endregion //Base Class Overrides

        #region Methods

        #region Internal Methods

        #region UpdateBindings

        /// <summary>
        /// Reacts to one changed binder. With no ItemsSourceRoot, RootNodeInfo applies the binder,
        /// and a false result leads to a fresh root node updated from ItemsSource. With a root item
        /// set, the view is rebuilt from that item. A pending error is cleared instead, and that
        /// clearing rebuild stands in for this update.
        /// </summary>
        internal void UpdateBindings(NodeBinder modifiedBinder)
        {
            if (this.ExceptionOccured)
            {
                this.ClearError();
                return;
            }

            if (this.ItemsSourceRoot == null)
            {
                if (!this.RootNodeInfo.UpdateBindings(modifiedBinder))
                {
                    this.RootNode = new TreemapNode();
                    this.InitLayoutGrids();
                    this.RootNodeInfo.UpdateNode(this.RootNode, this.ItemsSource);
                }
            }
            else
                this.SetItemsSourceRoot(this.ItemsSourceRoot);

            // The steps above can raise an error themselves. In that case no validation, mapping
            // or arrange is attempted.
            if (!this.ExceptionOccured)
            {
                // Validation runs only once the template is applied. A tree with no valid nodes
                // shows the NoValidNodes message and stops before mapping.
                if (this.LayoutContainer != null && !this.IsValid())
                {
                    this.ErrorMessage(SR.GetString("NoValidNodes"));
                    return;
                }

                // No mapper was removed here, so the reset list passed on is empty.
                this.UpdateMappings(new List<ValueMapper>());
                if (this.RootNode != null)
                    this.RootNode.ArrangeNode();
            }
        }

        #endregion UpdateBindings

        #region UpdateMappings
        /// <summary>
        /// Reapplies every value mapper. Values on the collection are reset, the node info tree
        /// prepares the mappers, resets the mappings named in oldMappers and sets them again, then
        /// the root node re-arranges. A pending error is cleared instead, and its rebuild takes the
        /// place of this update.
        /// </summary>
        internal void UpdateMappings(List<ValueMapper> oldMappers)
        {
            if (this.ExceptionOccured)
            {
                this.ClearError();
                return;
            }

            try
            {
                this.ValueMappers.ResetMappingValues();
                this.RootNodeInfo.PrepareValueMappers();
                this.RootNodeInfo.ResetMappings(true, oldMappers);
                this.RootNodeInfo.SetMappings();

                if (this.RootNode != null)
                    this.RootNode.ArrangeNode();
            }
            catch (Exception e)
            {
                // Any exception from the mapping steps becomes the on-screen error message instead
                // of propagating. That leaves ExceptionOccured set, so the next update rebuilds.
                this.ErrorMessage(e.Message);
            }
        }
        #endregion //UpdateMappings

        #region CalculateActualShowingDepth
        /// <summary>
        /// When a root item is set and found, depth is counted from its node info minus the root
        /// level. For example, if that node reports 5 and sits at Level 3, CalculateRootLevel gives
        /// 2 and ActualShowingDepth becomes 3. Otherwise depth comes from RootNodeInfo.
        /// </summary>
        internal void CalculateActualShowingDepth()
        {
            if (this.ItemsSourceRoot != null)
            {
                TreemapNodeInfo nodeInfo = this.RootNodeInfo.FindNodeByDataContext(this.ItemsSourceRoot);
                if (nodeInfo != null)
                    this.ActualShowingDepth = nodeInfo.CalculateActualShowingDepth() - this.CalculateRootLevel();
                else
                    this.ActualShowingDepth = this.RootNodeInfo.CalculateActualShowingDepth();
            }
            else
                this.ActualShowingDepth = this.RootNodeInfo.CalculateActualShowingDepth();
        }
        #endregion //CalculateActualShowingDepth

        #region CalculateRootLevel
        /// <summary>
        /// Returns Level minus one for the node info holding ItemsSourceRoot, floored at 0. Level 0
        /// or 1 gives 0 and Level 4 gives 3. Without a root item, or when it is not in the tree,
        /// the result is 0.
        /// </summary>
        internal int CalculateRootLevel()
        {
            if (this.ItemsSourceRoot != null)
            {
                TreemapNodeInfo nodeInfo = this.RootNodeInfo.FindNodeByDataContext(this.ItemsSourceRoot);
                if (nodeInfo != null)
                {
                    if (nodeInfo.Level <= 1)
                        return 0;
                    else
                        return nodeInfo.Level - 1;
                }
            }

            return 0;
        }
        #endregion //CalculateRootLevel

        /// <summary>
        /// Validates only the part of the tree that is displayed: the ItemsSourceRoot node when one
        /// is set, otherwise RootNodeInfo.
        /// </summary>
        internal bool IsValid()
        {
             TreemapNodeInfo nodeInfo = null;
            
            if (this.ItemsSourceRoot != null)
            {
                nodeInfo = this.RootNodeInfo.FindNodeByDataContext(this.ItemsSourceRoot);

                // A root item that is set but not found in the tree counts as invalid.
                if (nodeInfo == null)
                    return false;
            }
            if (nodeInfo != null)
                return nodeInfo.IsValid();
            else
                return this.RootNodeInfo.IsValid();
        }

        #region ErrorMessage
        internal void ErrorMessage(string errorMessage)
        {
            // The flag is set even before the template is applied, so the first later update
            // clears it and rebuilds. The message itself is shown only once a presenter exists.
            this.ExceptionOccured = true;
            if (this.LayoutContainer == null)
                return;
            
            this.View.ErrorMessage(errorMessage);
        }

        internal void ClearError()
        {
            // The flag must be reset before InitRootNode, which returns immediately while it is
            // set.
            this.ExceptionOccured = false;
            this.InitRootNode();
        }
        #endregion //ErrorMessage

        #endregion //Internal Methods

        #region Private Methods

        #region SetItemsSourceRoot

        /// <summary>
        /// Switches the displayed root. Null returns to the full data, while any other value must
        /// be a data item present in the node info tree; an item that is not found is ignored.
        /// </summary>
        private void SetItemsSourceRoot(object itemsSourceRoot)
        {
            if (itemsSourceRoot == null)
            {
                // Clearing DataContext makes InitRootNode rebuild the whole node info tree from
                // ItemsSource before mappings are reapplied.
                this.RootNodeInfo.DataContext = null;
                this.InitRootNode();
                this.UpdateMappings(new List<ValueMapper>());
            }
            else
            {
                TreemapNodeInfo nodeInfo = this.RootNodeInfo.FindNodeByDataContext(itemsSourceRoot);
                if (nodeInfo != null)
                {
                    // A fresh root node replaces the old one, and the layout grids are refilled
                    // around it.
                    this.RootNode = new TreemapNode();
                    this.InitLayoutGrids();

                    IEnumerable itemsSource = null;
                    // A binder still in NodeBinders supplies the item's children. A binder that is
                    // no longer in the collection is removed from the node info so it is not used
                    // again.
                    if (nodeInfo.NodeBinder != null)
                    {
                        if (this.NodeBinders.Contains(nodeInfo.NodeBinder))
                            itemsSource = nodeInfo.NodeBinder.RetrieveItemsSource(nodeInfo.DataContext);
                        else
                            nodeInfo.NodeBinder = null;
                    }

                    // With no result from a binder, the item itself is used when it is a
                    // collection.
                    if (itemsSource == null)
                        itemsSource = nodeInfo.DataContext as IEnumerable;

                    // UpdateNode receives either that children collection or, failing that, the
                    // single data item.
                    if (itemsSource != null)
                        nodeInfo.UpdateNode(this.RootNode, itemsSource);
                    else
                        nodeInfo.UpdateNode(this.RootNode, nodeInfo.DataContext);

                    // Every ancestor is detached from its TreemapNode, because the root node those
                    // ancestors were shown in has just been replaced.
                    this.ClearParentNodeInfos(nodeInfo);

                    this.UpdateMappings(new List<ValueMapper>());
                }
            }
        }

        #endregion SetItemsSourceRoot

        #region ClearParentNodeInfos

        /// <summary>
        /// Walks up the Parent links recursively and sets Node to null on each ancestor. The
        /// starting node info keeps its own Node, and the recursion is as deep as the item sits in
        /// the tree.
        /// </summary>
        private void ClearParentNodeInfos(TreemapNodeInfo nodeInfo)
        {
            if (nodeInfo.Parent != null)
            {
                nodeInfo.Parent.Node = null;
                this.ClearParentNodeInfos(nodeInfo.Parent);
            }
        }

        #endregion // ClearParentNodeInfos

        #region InitRootNode
        /// <summary>
        /// Builds a new root node and, when RootNodeInfo has no data yet, a new node info tree from
        /// ItemsSource. It then initialises the root node from RootNodeInfo and reapplies
        /// navigation to ItemsSourceRoot. It returns early while an error is pending or before the
        /// template is applied.
        /// </summary>
        private void InitRootNode()
        {
            if (this.ExceptionOccured)
                return;

            if (this.LayoutContainer == null)
                return;

            this.RootNode = new TreemapNode();
            this.InitLayoutGrids();

            // A non-null DataContext means the tree already matches the current data and is
            // reused. OnApplyTemplate and SetItemsSourceRoot clear it to force a rebuild.
            if (this.RootNodeInfo.DataContext == null && this.ItemsSource != null)
            {
                this.RootNodeInfo.DataContext = this.ItemsSource;
                // Old children are cleared before BuildNodeTree, so a rebuild does not append to
                // the previous tree.
                this.RootNodeInfo.Children.Clear();

                this.RootNodeInfo.BuildNodeTree(this.ItemsSource);

                // BuildNodeTree may report an error itself, so validity is checked only when it
                // did not.
                if (!this.ExceptionOccured && !this.IsValid())
                {
                    this.ErrorMessage(SR.GetString("NoValidNodes"));
                    return;
                }

            }
            // Stops here after an error raised while building, so the root node is not initialised
            // from a failed tree.
            if (this.ExceptionOccured)
                return;

            this.RootNode.Init(this.RootNodeInfo);

            // Only a non-null root item is passed, so this cannot loop back into InitRootNode
            // through the null branch. When the item is found, the root node built above is
            // replaced by one for that item.
            if (this.ItemsSourceRoot != null)
                this.SetItemsSourceRoot(this.ItemsSourceRoot);
        }
        #endregion

        #region InitLayoutGrids

        /// <summary>
        /// Refills the layout presenter. Each grid is created on first use and emptied on later
        /// calls, the mappers and binders are added as children of their grids, and LayoutGrid
        /// receives RootNode, MappersGrid and BindersGrid. LayoutContainer must be set, because the
        /// last step writes its Content.
        /// </summary>
        private void InitLayoutGrids()
        {
            #region LayoutGrid
            if (this.LayoutGrid == null)
                this.LayoutGrid = new Grid();
            else
                this.LayoutGrid.Children.Clear();
            #endregion //LayoutGrid

            #region MappersGrid
            if (this.MappersGrid == null)
                this.MappersGrid = new Grid();
            else
                this.MappersGrid.Children.Clear();
            // Mappers are added without a duplicate check, and adding the same element twice to a
            // panel throws. The same mapper must therefore not appear twice in ValueMappers.
            foreach (ValueMapper mapper in this.ValueMappers)
                this.MappersGrid.Children.Add(mapper);
            #endregion //MappersGrid

            #region BindersGrid
            if (this.BindersGrid == null)
                this.BindersGrid = new Grid();
            else
                this.BindersGrid.Children.Clear();
            foreach (NodeBinder binder in this.NodeBinders)
            {
                // Binders get a Contains check, so a binder listed twice is added only once.
                if (!this.BindersGrid.Children.Contains(binder))
                    this.BindersGrid.Children.Add(binder);
            }
            #endregion //BindersGrid

            // A Grid draws its children in order, so the root node comes first, beneath the mapper
            // and binder grids.
            this.LayoutGrid.Children.Add(this.RootNode);
            this.LayoutGrid.Children.Add(this.MappersGrid);
            this.LayoutGrid.Children.Add(this.BindersGrid);

            // Placing the grid as Content of the template part is what puts the whole tree on
            // screen.
            this.LayoutContainer.Content = this.LayoutGrid;
        }

        #endregion //InitLayoutGrids

        #endregion //Private Methods

        private static bool? isInDesignMode;

        private static bool IsInDesignMode()
        {
            if (!isInDesignMode.HasValue)
            {
                DependencyProperty prop = DesignerProperties.IsInDesignModeProperty;
                isInDesignMode = (bool)DependencyPropertyDescriptor.FromProperty(prop, typeof(FrameworkElement)).Metadata.DefaultValue;
            }
            return isInDesignMode.Value;
        }

        /// <summary>
        /// Registers additional <see cref="ResourceDictionary"/> with the <see cref="XamTreemap"/> class.
        /// </summary>
        /// <param name="name">Key under which the resources will be registered.</param>
        /// <param name="assembly">The assembly from which the resources shoud be loaded.</param>
        /// <remarks>
        /// <p class="note"><b>Note:</b> This method should be called before any instance of a <see cref="XamTreemap"/> is created.</p>
        /// </remarks>
        public static void RegisterResources(string name, Assembly assembly)
        {
            // Forwards to SR.AddResource. SR is also where GetString looks up messages such as
            // NoValidNodes.
            SR.AddResource(name, assembly);
        }

        /// <summary>
        /// Unregisters additional <see cref="ResourceDictionary"/> with the <see cref="XamTreemap"/> class.
        /// </summary>
        /// <param name="name">Key under which the resources are registered.</param>
        /// <remarks>
        /// <p class="note"><b>Note:</b> This method should be called before any instance of a <see cref="XamTreemap"/> is created.</p>
        /// </remarks>
        public static void UnregisterResources(string name)
        {
            // Forwards to SR.RemoveResource for the given key.
            SR.RemoveResource(name);
        }

        /// <summary>
        /// Registers the control type with the theme manager once, before the first instance or
        /// static member is used.
        /// </summary>
        static XamTreemap()
        {
            Infragistics.Themes.ThemeManager.RegisterControl(typeof(XamTreemap));
        }
        #endregion //Methods
    }
}
