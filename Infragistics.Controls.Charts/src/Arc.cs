using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a list of points.
    /// </summary>
    public class PointList : List<Point>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PointList"/> class.
        /// </summary>
        public PointList()
        {
        }
    }

    /// <summary>
    /// Represents an element in a RingSeries that may be placed at an arbitrary angle and with an arbitrary delta angle.
    /// </summary>
    [WFSuppressWidgetMember]
    [XamSuppressWidgetMember]
    [UwpSuppressWidgetMember]
    [TSImportModule("igniteui-core/UIElement", "UIElement")]
    [TSSuppressWidgetMember]
    public class Arc : PieChartBase
    {
        [Weak]
        private Ring _ring;

        #region Fields

        internal const String EndAnglePropertyName = "EndAngle";

        #endregion // Fields

        #region Initialization

        /// <summary>
        /// Used to create an instance of the PieChartBaseView. 
        /// </summary>
        /// <returns>An instance of the ArcView. </returns>
        internal override PieChartBaseView CreateView()
        {
            return new ArcView(this);
        }

        /// <summary>
        /// Used when PieChartBaseView has been created.
        /// </summary>
        /// <param name="view">PieChartBaseView object instance.</param>
        internal override void OnViewCreated(PieChartBaseView view)
        {
            base.OnViewCreated(view);

            // ArcView is set here, and the Ring setter depends on it.
            ArcView = (ArcView)view;
        }

        #endregion // Initialization

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Arc"/> class.
        /// </summary>
        public Arc()
        {
            this.DefaultStyleKey = typeof(Arc);
        }
        #endregion // Constructor

        #region Properties
        /// <summary>
        /// Gets or sets the ring that the Arc belongs to.
        /// </summary>
        /// <value>The ring.</value>
        [Weak]
        [WFSuppressWidgetMember]
        [XamSuppressWidgetMember]
        [UwpSuppressWidgetMember]
        public Ring Ring
        {
            get
            {
                return _ring;
            }
            set
            {
                Ring oldValue = _ring;
                _ring = value;
                // Requires ArcView, which is assigned in OnViewCreated, and passes both old and
                // new ring so the view can react to the change.
                ArcView.OnRingChanged(oldValue, _ring);
            }
        }
        internal ArcItem ArcItem { get; set; }

        /// <summary>
        /// Gets or sets the ArcView.
        /// </summary>
        /// <value>The ArcView.</value>
        [TSSuppressSynthesizedInitializer]
        internal ArcView ArcView { get; set; }

        #region EndAngle
        /// <summary>
        /// Identifies the <see cref="EndAngle"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register("EndAngle", typeof(double), typeof(Arc), new PropertyMetadata(360.0d, (o, e) => { (o as Arc).RaisePropertyChanged(EndAnglePropertyName, e.OldValue, e.NewValue); }));

        /// <summary>
        /// Gets or sets the EndAngle property.
        /// </summary>		
        [WidgetDefaultNumber(360.0)]
        public double EndAngle
        {
            get
            {
                return (double)GetValue(EndAngleProperty);
            }
            set
            {
                SetValue(EndAngleProperty, value);
            }
        }

        internal double ActualEndAngle { get; set; }

        internal double ArcBreadth
        {
            get
            {
                if (Ring != null)
                {
                    // An arc without a ring has zero breadth.
                    return Ring.RingBreadth;
                }
                return 0;
            }
        }

        #endregion // EndAngle
        #endregion // Properties

        #region Methods
        /// <summary>
        /// Occurs when a slice is clicked.
        /// </summary>
        /// <param name="sender">Object where event is initiated.</param>
        /// <param name="e">Event arguments that contains the event data.</param>
        internal override void OnSliceClick(Object sender, SliceClickEventArgs e)
        {
            base.OnSliceClick(sender, e);

            if (Ring != null)
            {
                // The click reaches the chart only after the base handling, and only for an arc
                // that belongs to a ring.
                Ring.RingSeries.Chart.OnSliceClick(sender, e);
            }
        }


        /// <summary>
        /// Animates explosion or collapse of a slice.
        /// </summary>
        /// <param name="slice">The slice being exploded.</param>
        /// <param name="explode">If true, animate the pie slice out.</param>
        internal override void ExplodeSlice(Slice slice, bool explode)
        {
            // Nothing happens, not even the base animation, unless the arc is attached to a ring
            // with an owner.
            if (Ring != null && Ring.Owner != null)
            {
                base.ExplodeSlice(slice, explode);

                SliceItem item = GetSliceItem(slice);
                if (item != null)
                {
                    // The change is forwarded to the owner through the matching slice item; slices
                    // without one stop at the base call.
                    Ring.Owner.ExplodeSlice(item, explode);
                }
            }
        }


        /// <summary>
        /// Animates selection or deselection of a slice.
        /// </summary>
        /// <param name="slice">The slice being selected.</param>
        /// <param name="shouldSelect">If true, selects the pie slice, otherwise deselect.</param>
        internal override void SelectSlice(Slice slice, bool shouldSelect)
        {
            if (Ring != null && Ring.Owner != null)
            {
                base.SelectSlice(slice, shouldSelect);

                SliceItem item = GetSliceItem(slice);
                if (item != null)
                {
                    Ring.Owner.SelectSlice(item, shouldSelect);
                }
            }
        }

        
        internal SliceItem GetSliceItem(Slice slice)
        {
            // Requires ArcItem to be set; the search is linear and matches by reference.
            foreach (SliceItem current in ArcItem.SliceItems)
            {
                if (current.Slice == slice)
                {
                    return current;
                }
            }
            return null;
        }
        #endregion // Methods

        #region Overrides
        /// <summary>
        ///  Responds to changes to the SelectedSlices collections.
        ///  </summary>
        protected override void SelectedIndicesChangedOverride(NotifyCollectionChangedEventArgs args)
        {
            if (AllowSliceSelection)
            {
                // Slices are prepared before rendering so IsSelected reflects SelectedSlices, and
                // the legend is rebuilt afterwards from the updated slices.
                PrepareSlices();
                RenderSlices();
                RenderLegendItems();
            }
        }

        /// <summary>
        /// Prepares the slice.
        /// </summary>
        protected internal override void PrepareSlices()
        {
            if (ItemsSource == null ||
                FastItemsSource == null)
            {
                Slices.Count = 0;
                return;
            }

            int sliceCount = ValueIndices.Count;

            bool hasOthersSlice = OthersValueIndices.Count > 0;

            double startAngle = PieChartBase.RoundAngle(ActualStartAngle);
            // Both angles begin at the start angle; endAngle then accumulates each sweep, and
            // startAngle trails it one slice behind.
            double endAngle = PieChartBase.RoundAngle(ActualStartAngle);

            // TotalSliceCount is taken before the others slice is added, so it counts only the
            // named slices.
            TotalSliceCount = sliceCount;

            if (hasOthersSlice)
            {

                sliceCount++;
            }

            for (int i = 0; i < sliceCount; i++)
            {
                bool isOthersSlice = false;
                double value;

                if (i == sliceCount - 1 && hasOthersSlice)
                {
                    value = OthersTotal;
                    isOthersSlice = true;
                }
                else
                {
                    value = ValueColumn[ValueIndices[i]];
                }

                // Counter-clockwise arcs subtract, so angles run downward from the start angle.
                if (SweepDirection == SweepDirection.Clockwise)
                {
                    // Each slice's sweep is its share of Total scaled to EndAngle, rounded on its
                    // own before being added. Example: value 50, Total 200, EndAngle 360 gives 90
                    // degrees.
                    endAngle += PieChartBase.RoundAngle(Math.Abs(value) * this.EndAngle / Total);
                }
                else
                {
                    endAngle -= PieChartBase.RoundAngle(Math.Abs(value) * this.EndAngle / Total);
                }

                Slice s = Slices[i];

                // hide series with ExtentStart and ExtentEnd = 100
                if (ActualInnerExtent >= 100)
                {
                    s.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    s.Visibility = System.Windows.Visibility.Visible;
                }

                // The slice's geometric properties change while SuspendCreation is true, and it is
                // cleared only once all of them are assigned.
                s.SuspendCreation = true;
                s.StartAngle = startAngle;
                s.EndAngle = endAngle;
                s.InnerExtentStart = s.InnerExtentEnd = ActualInnerExtent;
                s.IsOthersSlice = isOthersSlice;
                s.ExplodedRadius = ActualExplodedRadius;
                s.Index = i;
                s.DataContext = isOthersSlice ? Others : FastItemsSource[ValueIndices[i]];
                // Explosion and selection are looked up by slice index, so they follow position
                // rather than data item.
                s.IsExploded = ExplodedSlices.Contains(i);
                s.IsSelected = SelectedSlices.Contains(i);
                startAngle = endAngle;
                s.SuspendCreation = false;
            }
            // The count is set after the loop so slices beyond sliceCount are dropped from the
            // active set.
            Slices.Count = sliceCount;

            if (ArcItem != null)
            {
                // Slice items are rebuilt from the prepared slices so that selection and explosion
                // lookups find the current Slice objects.
                ArcItem.UpdateSliceItems(this);
            }
        }

        /// <summary>
        /// Called when legend items need to be rendered.
        /// </summary>
        protected internal override void RenderLegendItems()
        {
            ItemLegend legend = Legend as ItemLegend;
            if (legend == null)
                return;

            // Legend items for this ring are cleared when there are no labels or when the owner no
            // longer contains the ring's series.
            if (LabelColumn == null || LabelColumn.Count == 0 || (Ring != null && Ring.RingSeries != null && Ring.Owner != null && !Ring.Owner.Series.Contains(Ring.RingSeries)))
            {
                legend.ClearLegendItemsForSeries(Ring.RingSeries);
                return;
            }

            LegendItems = new List<UIElement>();

            Slice slice;

            foreach (Slice s in Slices.Active)
            {
                slice = s;

                ContentControl legendItem = new ContentControl();
                // Legend item visibility follows the owning chart one way; changing the item does
                // not change the chart.
                legendItem.SetBinding(ContentControl.VisibilityProperty, new System.Windows.Data.Binding("Visibility") { Source = Ring.Owner, Mode = System.Windows.Data.BindingMode.OneWay });
                object data = GetLabel(slice);
                Brush fill = slice.Background;
                // Legend text falls back from OthersCategoryText (others slice) to
                // LegendLabelColumn, then to LabelColumn.
                Object name = slice.IsOthersSlice ?
                    OthersCategoryText : (LegendLabelColumn != null && LegendLabelColumn.Count > 0 ? LegendLabelColumn[ValueIndices[slice.Index]] : null);

                name = name == null && LabelColumn.Count > 0 ? LabelColumn[ValueIndices[slice.Index]] : name;

                legendItem.Content = new PieSliceDataContext()
                {
                    Series = Ring.RingSeries,
                    Slice = slice,
                    Item = slice.DataContext,
                    ItemBrush = fill,
                    LegendLabel = name == null? null: name.ToString(),
                    ItemLabel = data == null ? null : data.ToString(),
                    PercentValue = GetPercentValue(slice),
                    IsOthersSlice = slice.IsOthersSlice
                };

                PieSliceDataContext pieDataContext = (PieSliceDataContext)legendItem.Content;

                // The regular formatter applies only to named slices and the others formatter only
                // to the others slice; either one replaces the label chosen above.
                if (LegendBindingFormatter != null && !pieDataContext.IsOthersSlice)
                {
                    string format = LegendBindingFormatter.Format(pieDataContext);
                    pieDataContext.LegendLabel = format;
                }
                if (LegendOthersBindingFormatter != null && pieDataContext.IsOthersSlice)
                {
                    string format = LegendOthersBindingFormatter.Format(pieDataContext);
                    pieDataContext.LegendLabel = format;
                }

                if (LegendItemTemplate != null)
                {
                    legendItem.ContentTemplate = LegendItemTemplate;
                }

                LegendItems.Add(legendItem);
            }

            // Items are inserted only into an itemwise legend; otherwise the list is built but not
            // handed over.
            if (legend.IsItemwise)
            {
                ((IChartItemLegend)legend).CreateLegendItemsInsert(LegendItems,
                            (ILegendSeries)Ring.RingSeries);
            }
        }

        /// <summary>
        /// Responds when a Series property has been updated.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, String propertyName, Object oldValue, Object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == EndAnglePropertyName)
            {
                this.ActualEndAngle = (double)newValue;
                // Slices and labels are both prepared before either is rendered.
                PrepareSlices();
                PrepareLabels();
                RenderSlices();
                RenderLabels();
            }
            else if (propertyName == RadiusFactorPropertyName)
            {
                if (Ring != null && Ring.Owner != null)
                {
                    this.Ring.Owner.PrepareCenterPresenter();
                }
            }
            else if (propertyName == LegendPropertyName)
            {
                ItemLegend oldLegend = oldValue as ItemLegend;
                if (oldLegend != null && Ring != null && Ring.RingSeries != null)
                {
                    // Items belonging to this ring's series are removed from the legend being
                    // replaced.
                    oldLegend.ClearLegendItemsForSeries(Ring.RingSeries);
                }
            }
        }

        #endregion // Overrides
    }

    /// <summary>
    /// Represents an element in a arc that may be placed at an arbitrary angle and with an arbitrary delta angle.
    /// </summary>
    public class ArcItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ArcItem"/> class.
        /// </summary>
        public ArcItem()
        {
            // Default range is the full circle.
            this.StartAngle = 0d;
            this.EndAngle = 360d;
            this.SliceItems = new List<SliceItem>();
        }

        #region Properties
        /// <summary>
        /// Gets the ring that the ArcItem belongs to.
        /// </summary>
        /// <value>The ring.</value>
        [Weak]
        public Ring Ring { get; internal set; }

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <value>The parent.</value>
        [Weak]
        public ArcItem Parent { get; internal set; }

        /// <summary>
        /// Gets the name of the value member.
        /// </summary>
        /// <value>The name of the value member.</value>
        public String ValueMemberPath { get; internal set; }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index { get; internal set; }

        /// <summary>
        /// Gets the depth of the level.
        /// </summary>
        /// <value>The depth of the level.</value>
        public int LevelDepth { get; internal set; }

        /// <summary>
        /// Gets the start angle.
        /// </summary>
        /// <value>The start angle.</value>
        public double StartAngle { get; internal set; }

        /// <summary>
        /// Gets the end angle.
        /// </summary>
        /// <value>The end angle.</value>
        public double EndAngle { get; internal set; }

        /// <summary>
        /// Gets the others category threshold.
        /// </summary>
        /// <value>The others category threshold.</value>
        public double OthersCategoryThreshold { get; internal set; }

        /// <summary>
        /// Gets the others category type.
        /// </summary>
        /// <value>The others category type.</value>
        public OthersCategoryType OthersCategoryType { get; internal set; }

        /// <summary>
        /// Gets the brushes.
        /// </summary>
        /// <value>The brushes.</value>
        public Infragistics.BrushCollection Brushes { get; internal set; }

        /// <summary>
        /// Gets the slice items.
        /// </summary>
        /// <value>The slice items.</value>
        public List<SliceItem> SliceItems { get; internal set; }
        #endregion // Properties

        #region Internal Properties
        /// <summary>
        /// Gets the parent slice.
        /// </summary>
        /// <value>The parent slice.</value>
        [Weak]
        internal SliceItem ParentSlice { get; set; }

        internal IEnumerable ItemSource { get; set; }
        #endregion // Internal Properties

        #region Methods
        /// <summary>
        /// Prepares the data.
        /// </summary>
        /// <param name="startAngleParam">The start angle param.</param>
        /// <param name="endAngleParam">The end angle param.</param>
        protected internal virtual void PrepareData(double startAngleParam, double endAngleParam)
        {
            double total = 0.0d;
            double othersTotal = 0.0d;
            List<int> valueIndices = new List<int>();
            List<int> othersValueIndices = new List<int>();
            List<Object> othersList = new List<Object>();
            SliceItems.Clear();

            if (this.ItemSource == null)
            {
                return;
            }

            
            FastItemsSource fastItemsSource = new FastItemsSource();
            fastItemsSource.ItemsSource = this.ItemSource;
            IFastItemColumn<double> valueColumnTemp = RegisterDoubleColumn(fastItemsSource, ValueMemberPath);

            if (valueColumnTemp == null || valueColumnTemp.Count == 0)
            {
                // The temporary column is deregistered and the source detached on both exit paths.
                fastItemsSource.DeregisterColumn(valueColumnTemp);
                fastItemsSource.Detach();

                return;
            }

            // Only finite, positive values count toward the total and get a slice; zero, negative,
            // NaN and infinite values are dropped entirely. When nothing qualifies, both index
            // lists stay empty, so the loop below never divides by a zero total.
            foreach (double val in valueColumnTemp)
            {
                if (!Double.IsNaN(val) && !Double.IsInfinity(val) && val > 0)
                {
                    total += val;
                }
            }


            for (int i = 0; i < valueColumnTemp.Count; ++i)
            {
                double value = valueColumnTemp[i];

                if (Double.IsNaN(value) || Double.IsInfinity(value) || value <= 0)
                {
                    continue;
                }

                // In Percent mode each value is compared as a fraction of the total, and the
                // threshold is scaled down from percent to match. Example: threshold 5, total 200,
                // value 8 gives 0.04 <= 0.05, so the value goes to the others slice.
                double testVal = this.OthersCategoryType == OthersCategoryType.Percent ? value / total : value;

                double categoryThresholdTemp = this.OthersCategoryType == OthersCategoryType.Percent ? this.OthersCategoryThreshold/100 : this.OthersCategoryThreshold;

                // Values equal to the threshold also go to others. If every value qualifies, the
                // arc holds only the others slice.
                if (testVal <= categoryThresholdTemp)
                {
                    othersTotal += value;
                    othersValueIndices.Add(i);
                    othersList.Add(fastItemsSource[i]);
                }
                else
                {
                    valueIndices.Add(i);
                }
            }

            int sliceCount = valueIndices.Count;

            bool hasOthersSlice = othersValueIndices.Count > 0;

            double startAngle = PieChartBase.RoundAngle(startAngleParam);
            double endAngle= PieChartBase.RoundAngle(startAngleParam);

            if (hasOthersSlice)
            {

                sliceCount++;
            }

            for (int i = 0; i < sliceCount; i++)
            {
                bool isOthersSlice = false;
                double value;

                // The others slice is always the last slice, and its Data is the list of grouped
                // items rather than one item.
                if (i == sliceCount - 1 && hasOthersSlice)
                {
                    value = othersTotal;
                    isOthersSlice = true;
                }
                else
                {
                    value = valueColumnTemp[valueIndices[i]];
                }

                endAngle += PieChartBase.RoundAngle(Math.Abs(value) * endAngleParam / total);

                // EndAngle here holds the sweep (end minus start), not an absolute angle;
                // PrepareSliceItems passes a parent's sweep back in as endAngleParam, so children
                // divide exactly the parent's span. Example: parent start 90 and sweep 120, child
                // values 1 and 3, total 4, gives children at 90 (sweep 30) and 120 (sweep 90).
                SliceItem si = new SliceItem() { StartAngle = startAngle, EndAngle = endAngle - startAngle, Data = isOthersSlice ? othersList : fastItemsSource[valueIndices[i]] };

                SliceItems.Add(si);

                startAngle = endAngle;
            }

            fastItemsSource.DeregisterColumn(valueColumnTemp);
            fastItemsSource.Detach();
        }

        private IFastItemColumn<double> RegisterDoubleColumn(FastItemsSource fs, string memberPath)
        {
            return fs.RegisterColumn(memberPath);
        }
        internal void PrepareSliceItems(double seriesStartAngle)
        {
            // Root arcs span a full 360 degrees from the series start; nested arcs fill only their
            // parent slice's start and sweep.
            double startAngle = ParentSlice == null ? seriesStartAngle : ParentSlice.StartAngle;
            double endAngle = ParentSlice == null ? 360 : ParentSlice.EndAngle;
            this.PrepareData(startAngle, endAngle);
        }

        internal void UpdateSliceItems(Arc arc)
        {
            SliceItems.Clear();

            for (int i = 0; i < arc.Slices.Count; ++i)
            {
                Slice s = arc.Slices[i];
                // As in PrepareData, EndAngle is stored as the sweep, so slice items built from
                // rendered slices and from raw data share one meaning.
                SliceItems.Add(new SliceItem() { StartAngle = s.StartAngle, EndAngle = s.EndAngle - s.StartAngle, Index = i, ArcItem = this, Data = s.DataContext, IsOther = s.IsOthersSlice, Slice = s });
            }
        }
        #endregion // Methods
    }

    /// <summary>
    /// Represents an element in a Queue.
    /// </summary>
     internal class Node
     {
        public Node Next;
        public object Value;
        /// <summary>
        /// Initializes a new instance of the <see cref="Node"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="next">The next.</param>
        public Node(object value, Node next)
        {
            Next = next;
            Value = value;
        }
     }

    /// <summary>
    /// Represents a simple first-in, first-out queue.
    /// </summary>
    public class IgQueue<T> where T : class
    {
        private int count = 0;
        private Node front;
        private Node end;
        private Node temp;

        /// <summary>
        /// Gets a value indicating whether this <see cref="IgQueue&lt;T&gt;"/> is empty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if empty; otherwise, <c>false</c>.
        /// </value>
        public bool empty
        {
            get { return count == 0; }
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count
        {
            get { return count; }
        }

        /// <summary>
        /// Enqueues the specified obj.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public void Enqueue(T obj)
        {
            // In an empty queue the new node is both front and end.
            if (count == 0)
                front = end = new Node(obj, front);
            else
            {
                end.Next = new Node(obj, end.Next);
                end = end.Next;
            }
            count++;
        }

        /// <summary>
        /// Dequeues the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Dequeue(out T value)
        {
            temp = front;
            // Dequeuing from an empty queue throws instead of returning a default.
            if (count == 0)
                throw new Exception("tried to serve from an empty Queue");
            else
                front = front.Next;

            count--;

            // T is limited to reference types because the stored object is cast back with "as".
            value = temp.Value as T;
        }
    }
}
