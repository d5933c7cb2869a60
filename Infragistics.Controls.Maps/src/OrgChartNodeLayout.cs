using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// The definition used for creating the visuals used to display instances of a given type is an OrgChartNodeLayout.
    /// </summary>
    [StyleTypedPropertyAttribute(Property = "ExpansionIndicatorStyle", StyleTargetType = typeof(ToggleButton))]
    [StyleTypedPropertyAttribute(Property = "NodeStyle", StyleTargetType = typeof(OrgChartNodeControl))]
    [DesignTimeVisible(false)]
    public class OrgChartNodeLayout : FrameworkElement, INotifyPropertyChanged
    {
        #region First Class Properties

        #region NodeLayouts

        /// <summary>
        /// Nested layouts form a tree, and GetAllLayouts walks it.
        /// </summary>
        private OrgChartNodeLayoutCollection _nodeLayouts;
        private const string NodeLayoutsPropertyName = "NodeLayouts";
        /// <summary>
        /// Define Different NodeLayouts for derived types. 
        /// </summary>
        public OrgChartNodeLayoutCollection NodeLayouts
        {
            get
            {
                return _nodeLayouts;
            }
            set
            {
                // The new collection and its items receive this layout's chart. The old collection
                // is left with the chart it already had.
                OrgChartNodeLayoutCollection oldValue = _nodeLayouts;
                _nodeLayouts = value;
                if (_nodeLayouts != null)
                {
                    _nodeLayouts.OrgChart = this.OrgChart;
                }
                // NodeLayouts is a plain CLR property, so its setter routes itself through
                // OnPropertyUpdated and causes a full InitOrgChart once a chart is attached.
                OnPropertyUpdated(NodeLayoutsPropertyName, oldValue, value);
            }
        }

        #endregion NodeLayouts

        #region Key

        /// <summary>
        /// The name constants must equal the names passed from the dependency property callbacks,
        /// because OnPropertyUpdated compares them as strings. Renaming only one side sends a
        /// structural property down the cheaper rearrange path.
        /// </summary>
        private const string KeyPropertyName = "Key";
        /// <summary>
        /// Set the Key for the data item from which to apply this NodeLayout. 
        /// </summary>
        public string Key
       {
           get
           {
               return this.GetValue(KeyProperty) as string;
           }
           set
           {
               this.SetValue(KeyProperty, value);
           }
       }
        #endregion Key

        #region ExcludeProperties

        /// <summary>
        /// A change here rebuilds the chart, because excluded properties alter the templated
        /// content.
        /// </summary>
        private const string ExcludePropertiesPropertyName = "ExcludeProperties";
        /// <summary>
        /// Set a semi-colon delimited list of properties to exclude from being displayed in the Templated OrgChartNode.
        /// </summary>
        public string ExcludeProperties
        {
            get { return (string)GetValue(ExcludePropertiesProperty); }
            set { SetValue(ExcludePropertiesProperty, value); }
        }

        #endregion ExcludeProperties

        #region TargetTypeName

        private const string TargetTypeNamePropertyName = "TargetTypeName";
        /// <summary>
        /// Get or set the type name to target for this layout.
        /// </summary>
        public string TargetTypeName
        {
            get
            {
                return (string)GetValue(TargetTypeNameProperty);
            }
            set
            {
                SetValue(TargetTypeNameProperty, value);
            }
        }
        #endregion TargetTypeName

        #region DisplayMemberPath

        private const string DisplayMemberPathPropertyName = "DisplayMemberPath";
        /// <summary>
        /// Gets or sets the display member path.
        /// </summary>
        /// <value>The display member path.</value>
        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }
      
        #endregion DisplayMemberPath

        #region ItemTemplate

        private const string ItemTemplatePropertyName = "ItemTemplate";
        /// <summary>
        /// Gets or sets the item template.
        /// </summary>
        /// <value>The item template.</value>
        public DataTemplate ItemTemplate
        {
            get
            {
                return (DataTemplate)GetValue(ItemTemplateProperty);
            }
            set
            {
                SetValue(ItemTemplateProperty, value);
            }
        }
      
        #endregion ItemTemplate

        #region ExpansionIndicatorVisibility

        /// <summary>
        /// Null means no value set here, so the chart's setting applies. The type converter lets
        /// XAML assign the nullable enum from text.
        /// </summary>
        private const string ExpansionIndicatorVisibilityPropertyName = "ExpansionIndicatorVisibility";
        /// <summary>
        /// Gets or sets the expanded indicator visibility.
        /// </summary>
        /// <value>The expanded indicator visibility.</value>
        [TypeConverter(typeof(Infragistics.NullableEnumTypeConverter<Visibility>))]
        public Visibility? ExpansionIndicatorVisibility
        {
            get
            {
                return (Visibility?)GetValue(ExpansionIndicatorVisibilityProperty);
            }
            set
            {
                SetValue(ExpansionIndicatorVisibilityProperty, value);
            }
        }
      
        #endregion ExpansionIndicatorVisibility

        #region ExpansionIndicatorStyle

        private const string ExpansionIndicatorStylePropertyName = "ExpansionIndicatorStyle";
        /// <summary>
        /// Gets or sets the expansion indicator style.
        /// </summary>
        /// <value>The expansion indicator style.</value>
        public Style ExpansionIndicatorStyle
        {
            get
            {
                return (Style)GetValue(ExpansionIndicatorStyleProperty);
            }
            set
            {
                SetValue(ExpansionIndicatorStyleProperty, value);
            }
        }
        #endregion ExpansionIndicatorStyle

        #region NodeStyle

        private const string NodeStylePropertyName = "NodeStyle";
        /// <summary>
        /// Gets or sets the node style.
        /// </summary>
        /// <value>The node style.</value>
        public Style NodeStyle
        {
            get
            {
                return (Style)GetValue(NodeStyleProperty);
            }
            set
            {
                SetValue(NodeStyleProperty, value);
            }
        }
        #endregion NodeStyle

        #region AllowToolTips

        private const string AllowToolTipsPropertyName = "AllowToolTips";
        /// <summary>
        /// Gets or sets a value indicating whether [allow tool tips].
        /// </summary>
        /// <value><c>true</c> if [allow tool tips]; otherwise, <c>false</c>.</value>
        public bool AllowToolTips
        {
            get
            {
                return (bool)GetValue(AllowToolTipsProperty);
            }
            set
            {
                SetValue(AllowToolTipsProperty, value);
            }
        }
        #endregion AllowToolTips

        #region ToolTipPath

        private const string ToolTipPathPropertyName = "ToolTipPath";
        /// <summary>
        /// Gets or sets the tool tip path.
        /// </summary>
        /// <value>The tool tip path.</value>
        public string ToolTipPath
        {
            get { return (string)GetValue(ToolTipPathProperty); }
            set { SetValue(ToolTipPathProperty, value); }
        }
        #endregion ToolTipPath

        #region ToolTipContentTemplate

        private const string ToolTipContentTemplatePropertyName = "ToolTipContentTemplate";
        /// <summary>
        /// Gets or sets the tool tip template.
        /// </summary>
        /// <value>The tool tip template.</value>
        public DataTemplate ToolTipContentTemplate
        {
            get { return (DataTemplate)GetValue(ToolTipContentTemplateProperty); }
            set { SetValue(ToolTipContentTemplateProperty, value); }
        }
        #endregion ToolTipContentTemplate

        #region HorizontalNodeBuffer

        /// <summary>
        /// The default is NaN, which means no override for this layout.
        /// </summary>
        private const string HorizontalNodeBufferPropertyName = "HorizontalNodeBuffer";
        /// <summary>
        /// Gets or sets the horizontal node buffer override for auto-sized nodes. 
        /// </summary>
        /// <value>The horizontal buffer.</value>
        public double HorizontalNodeBuffer
        {
            get
            {
                return (double)GetValue(HorizontalNodeBufferProperty);
            }
            set
            {
                SetValue(HorizontalNodeBufferProperty, value);
            }
        }
        #endregion HorizontalNodeBuffer

        #region VerticalNodeBuffer

        /// <summary>
        /// The default is NaN, which means no override for this layout.
        /// </summary>
        private const string VerticalNodeBufferPropertyName = "VerticalNodeBuffer";
        /// <summary>
        /// Gets or sets the vertical node buffer override for auto-sized nodes. 
        /// </summary>
        /// <value>The vertical buffer.</value>
        public double VerticalNodeBuffer
        {
            get
            {
                return (double)GetValue(VerticalNodeBufferProperty);
            }
            set
            {
                SetValue(VerticalNodeBufferProperty, value);
            }
        }
        #endregion VerticalNodeBuffer

        #endregion First Class Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OrgChartNodeLayout"/> class.
        /// </summary>
        public OrgChartNodeLayout()
        {
            // The collection is created before any chart is attached, so this assignment neither
            // rebuilds a chart nor notifies listeners. NodeLayouts stays non-null unless it is set
            // to null later.
            NodeLayouts = new OrgChartNodeLayoutCollection();
        }
        #endregion Constructor


        private XamOrgChart _orgChart;

        /// <summary>
        /// Assigning the chart pushes it into NodeLayouts, which pushes it into each nested layout,
        /// so the whole layout tree shares one chart.
        /// </summary>
        internal XamOrgChart OrgChart
        {
            get
            {
                return _orgChart;
            }
            set
            {
                this._orgChart = value;
                if (this.NodeLayouts != null)
                {
                    this.NodeLayouts.OrgChart = value;
                }
            }
        }
        #region DependencyProperties
        
        /// <summary>
        /// Identifies the Key dependency property.
        /// </summary>
        public static readonly DependencyProperty KeyProperty =
            DependencyProperty.Register("Key", typeof(string), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("Key", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the ExcludeProperties dependency property.
        /// </summary>
        public static readonly DependencyProperty ExcludePropertiesProperty =
            DependencyProperty.Register("ExcludeProperties", typeof(string), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("ExcludeProperties", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the TargetTypeName dependency property.
        /// </summary>
        public static readonly DependencyProperty TargetTypeNameProperty =
            DependencyProperty.Register("TargetTypeName", typeof(string), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("TargetTypeName", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the DisplayMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty =
            DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("DisplayMemberPath", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the ItemTemplate dependency property.
        /// </summary>
        public static readonly DependencyProperty ItemTemplateProperty =
            DependencyProperty.Register("ItemTemplate", typeof(DataTemplate), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("ItemTemplate", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the ExpansionIndicatorVisibility dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpansionIndicatorVisibilityProperty =
            DependencyProperty.Register("ExpansionIndicatorVisibility", typeof(Visibility?), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("ExpansionIndicatorVisibility", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the ExpansionIndicatorStyle dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpansionIndicatorStyleProperty =
            DependencyProperty.Register("ExpansionIndicatorStyle", typeof(Style), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("ExpansionIndicatorStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the NodeStyle dependency property.
        /// </summary>
        public static readonly DependencyProperty NodeStyleProperty =
            DependencyProperty.Register("NodeStyle", typeof(Style), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("NodeStyle", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the AllowToolTips dependency property.
        /// </summary>
        public static readonly DependencyProperty AllowToolTipsProperty =
            DependencyProperty.Register("AllowToolTips", typeof(bool), typeof(OrgChartNodeLayout), new PropertyMetadata(true, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("AllowToolTips", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the ToolTipPath dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipPathProperty =
            DependencyProperty.Register("ToolTipPath", typeof(string), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("ToolTipPath", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the ToolTipContentTemplate dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipContentTemplateProperty =
            DependencyProperty.Register("ToolTipContentTemplate", typeof(DataTemplate), typeof(OrgChartNodeLayout), new PropertyMetadata(null, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("ToolTipContentTemplate", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the HorizontalNodeBuffer dependency property.
        /// </summary>
        public static readonly DependencyProperty HorizontalNodeBufferProperty =
            DependencyProperty.Register("HorizontalNodeBuffer", typeof(double), typeof(OrgChartNodeLayout), new PropertyMetadata(double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("HorizontalNodeBuffer", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the VerticalNodeBuffer dependency property.
        /// </summary>
        public static readonly DependencyProperty VerticalNodeBufferProperty =
            DependencyProperty.Register("VerticalNodeBuffer", typeof(double), typeof(OrgChartNodeLayout), new PropertyMetadata(double.NaN, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
            {
                (sender as OrgChartNodeLayout).OnPropertyUpdated("VerticalNodeBuffer", e.OldValue, e.NewValue);
            }));
        #endregion DependencyProperties
        
        #region Methods
        /// <summary>
        /// Called when a public property of this class changes.
        /// </summary>
        /// <param name="propertyName">The name of the field or property that has changed.</param>
        /// <param name="oldValue">Old value for property.</param>
        /// <param name="newValue">New Value for property.</param>
        protected virtual void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // Properties that decide which layout applies to which item (type name, key,
            // exclusions, nested layouts) rebuild the whole chart. Every other property
            // (templates, styles, tooltips, buffers) only rearranges it. A new property that
            // affects layout matching must be added to this list.
            if (propertyName == TargetTypeNamePropertyName ||
                  propertyName == NodeLayoutsPropertyName ||
                  propertyName == KeyPropertyName ||
                  propertyName == ExcludePropertiesPropertyName)
            {
                this.UpdateOrgChart();
            }
            else
                RearrangeOrgChart();

            // PropertyChanged is raised only after the chart has been refreshed.
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }
        #endregion Methods

        #region INotifyPropertyChanged

        /// <summary>
        /// An event representing when a property is changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="ea">The argument used to raise the event.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs ea)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, ea);
            }
        }
        #endregion INotifyPropertyChanged

 
        /// <summary>
        /// This flattens the tree depth first, parent before children. For A holding B (which holds
        /// C) and then D, the result is A, B, C, D.
        /// </summary>
        internal List<OrgChartNodeLayout> GetAllLayouts()
        {
            List<OrgChartNodeLayout> retValue = new List<OrgChartNodeLayout>();
            retValue.Add(this);
            if (NodeLayouts != null)
            {
                foreach(OrgChartNodeLayout layout in NodeLayouts)
                {
                    retValue.AddRange(layout.GetAllLayouts());
                }

            }
            return retValue;
        }
        #region Private/Internal Methods

        /// <summary>
        /// This does nothing until the layout is attached to a chart.
        /// </summary>
        private void RearrangeOrgChart()
        {
            if (this.OrgChart != null)
            {
                OrgChart.RearrangeElements(true, false);
            }
        }
        /// <summary>
        /// This does nothing until the layout is attached to a chart.
        /// </summary>
        private void UpdateOrgChart()
        {
            if (this.OrgChart != null)
            {
                OrgChart.InitOrgChart();
            }
        }
        #endregion Private/Internal Methods

    }
}
