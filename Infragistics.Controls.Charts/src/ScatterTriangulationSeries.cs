using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An abstract class definition for scatter style series that automatically triangulate point data.
    /// </summary>
    [System.Runtime.CompilerServices.HybridJavaSuppressWidget]
    public abstract class ScatterTriangulationSeries : Series
    {
        #region Members

        #region Dependency Properties

        /// <summary>
        /// Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.XMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty XMemberPathProperty = DependencyProperty.Register("XMemberPath",
            typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("XMemberPath", e.OldValue, e.NewValue);
            }));

        /// <summary>
        ///  Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.YMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty YMemberPathProperty = DependencyProperty.Register("YMemberPath",
            typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("YMemberPath", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Compared against property change names, so it must match the name registered for
        /// XAxisProperty.
        /// </summary>
        internal const string XAxisPropertyName = "XAxis";
        /// <summary>
        /// Identied the Infragistics.Controls.Charts.ScatterTriangulationSeries.XAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register("XAxis",
            typeof(NumericXAxis), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("XAxis", e.OldValue, e.NewValue);
            }));

        internal const string YAxisPropertyName = "YAxis";
        /// <summary>
        /// Identified the Infragistics.Controls.Charts.ScatterTriangulationSeries.YAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register("YAxis",
            typeof(NumericYAxis), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("YAxis", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Must equal the registered name of TrianglesSourceProperty for PropertyUpdatedOverride to
        /// react to it.
        /// </summary>
        private const string TrianglesSourcePropertyName = "TrianglesSource";
        /// <summary>
        /// Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.TrianglesSource dependency property.
        /// </summary>
        public static readonly DependencyProperty TrianglesSourceProperty = DependencyProperty.Register("TrianglesSource",
            typeof(IEnumerable), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("TrianglesSource", e.OldValue, e.NewValue);
            }));

        private const string FastTrianglesSourcePropertyName = "FastTrianglesSource";
        /// <summary>
        /// Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.FastTrianglesSource dependency property.
        /// </summary>
        protected internal static readonly DependencyProperty FastTrianglesSourceProperty = DependencyProperty.Register("FastTrianglesSource",
            typeof(IFastItemsSource), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("FastTrianglesSource", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.TriangleVertexMemberPath1 dependency property.
        /// </summary>
        public static readonly DependencyProperty TriangleVertexMemberPath1Property = DependencyProperty.Register("TriangleVertexMemberPath1",
            typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("TriangleVertexMemberPath1", e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.TriangleVertexMemberPath2 dependency property.
        /// </summary>
        public static readonly DependencyProperty TriangleVertexMemberPath2Property = DependencyProperty.Register("TriangleVertexMemberPath2",
           typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
           (sender, e) =>
           {
               (sender as ScatterTriangulationSeries).RaisePropertyChanged("TriangleVertexMemberPath2", e.OldValue, e.NewValue);
           }));

        /// <summary>
        /// Identifies the Infragistics.Controls.Charts.ScatterTriangulationSeries.TriangleVertexMemberPath3 dependency property.
        /// </summary>
        public static readonly DependencyProperty TriangleVertexMemberPath3Property = DependencyProperty.Register("TriangleVertexMemberPath3",
            typeof(string), typeof(ScatterTriangulationSeries), new PropertyMetadata(null,
            (sender, e) =>
            {
                (sender as ScatterTriangulationSeries).RaisePropertyChanged("TriangleVertexMemberPath3", e.OldValue, e.NewValue);
            }));

        #endregion // Dependency Properties

        #region Private Member Variables

        private const string XMemberPathPropertyName = "XMemberPath";
        private const string YMemberPathPropertyName = "YMemberPath";

        private const string XColumnPropertyName = "XColumn";
        private IFastItemColumn<double> _XColumn;
        private const string YColumnPropertyName = "YColumn";
        private IFastItemColumn<double> _YColumn;

        #endregion // Private Member Variables

        #endregion // Members

        #region Methods

        #region Public

        #region Overrides

        /// <summary>
        /// Objects are valid if they are a NumericYAxis.
        /// </summary>
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.WFSuppressWidgetMember]
        public bool CanUseAsYAxis(object axis)
        {
            // Only numeric axes are accepted because both coordinates are read as doubles.
            return axis is NumericYAxis;
        }

        /// <summary>
        /// Objects are valid if they are a NumericXAxis.
        /// </summary>
        [System.Runtime.CompilerServices.XamSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.WFSuppressWidgetMember]
        public bool CanUseAsXAxis(object axis)
        {
            return axis is NumericXAxis;
        }

        /// <summary>
        /// Validates the series to ensure that it's able to be rendered based on the state of the current data.
        /// </summary>
        /// <param name="viewportRect">The viewport rectangle.</param>
        /// <param name="windowRect">The window rectangle.</param>
        /// <param name="view">The series view.</param>
        /// <returns><b>true</b> if series is valid; otherwise <b>false</b>.</returns>
        protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
        {
            // Every column must exist and be non-empty because drawing reads vertex indices from
            // the triangle columns and coordinates from the X and Y columns; a zero-sized viewport
            // has nothing to draw into.
            return base.ValidateSeries(viewportRect, windowRect, view) &&
                FastItemsSource != null &&
                XAxis != null &&
                YAxis != null &&
                XAxis.SeriesViewer != null &&
                YAxis.SeriesViewer != null &&
                viewportRect.Width > 0 &&
                viewportRect.Height > 0 &&
                TriangleVertexColumn1 != null &&
                TriangleVertexColumn1.Count > 0 &&
                TriangleVertexColumn2 != null &&
                TriangleVertexColumn2.Count > 0 &&
                TriangleVertexColumn3 != null &&
                TriangleVertexColumn3.Count > 0 &&
                XColumn != null &&
                XColumn.Count > 0 &&
                YColumn != null &&
                YColumn.Count > 0;
        }

        #endregion Overrides

        #endregion //Public

        #region Internal

        #region Properties

        /// <summary>
        /// Gets or sets the source of <see cref="Triangle"/> structures.
        /// </summary>
        [System.Runtime.CompilerServices.JsonAPITreatAsRef]
        [System.Runtime.CompilerServices.DontObfuscate]
        public IEnumerable TrianglesSource
        {
            get
            {
                return (IEnumerable)GetValue(TrianglesSourceProperty);
            }
            set
            {
                SetValue(TrianglesSourceProperty, value);
            }
        }
        /// <summary>
        /// Gets and sets the triangle list as provided by the user.
        /// </summary>
        protected internal IFastItemsSource FastTrianglesSource
        {
            get
            {
                return (IFastItemsSource)GetValue(FastTrianglesSourceProperty);
            }
            set
            {
                SetValue(FastTrianglesSourceProperty, value);
            }
        }



        /// <summary>
        /// Gets or sets the name of the property that provides values for V1 in a triangle.
        /// </summary>
        public string TriangleVertexMemberPath1
        {
            get
            {
                return (string)GetValue(TriangleVertexMemberPath1Property);
            }
            set
            {
                SetValue(TriangleVertexMemberPath1Property, value);
            }
        }

        private const string TriangleVertexMemberPath1PropertyName = "TriangleVertexMemberPath1";
        private const string TriangleVertexMemberPath2PropertyName = "TriangleVertexMemberPath2";
        private const string TriangleVertexMemberPath3PropertyName = "TriangleVertexMemberPath3";
        /// <summary>
        /// Gets or sets the name of the property that provides values for V2 in a triangle.
        /// </summary>
        public string TriangleVertexMemberPath2
        {
            get
            {
                return (string)GetValue(TriangleVertexMemberPath2Property);
            }
            set
            {
                SetValue(TriangleVertexMemberPath2Property, value);
            }
        }
        /// <summary>
        /// Gets or sets the name of the property that provides values for V3 in a triangle.
        /// </summary>
        public string TriangleVertexMemberPath3
        {
            get
            {
                return (string)GetValue(TriangleVertexMemberPath3Property);
            }
            set
            {
                SetValue(TriangleVertexMemberPath3Property, value);
            }
        }

        private const string TriangleVertexColumn1PropertyName = "TriangleVertexColumn1";
        /// <summary>
        /// Vertex columns hold integer indices into the point items source, one column per triangle
        /// corner.
        /// </summary>
        private IFastItemColumn<int> _TriangleVertexColumn1;
        private const string TriangleVertexColumn2PropertyName = "TriangleVertexColumn2";
        private IFastItemColumn<int> _TriangleVertexColumn2;
        private const string TriangleVertexColumn3PropertyName = "TriangleVertexColumn3";
        private IFastItemColumn<int> _TriangleVertexColumn3;

        /// <summary>
        /// An IFastItemsSource that contains the number of vertices as specified by the number of Triangles.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn1
        {
            // Set either from the user's triangle source or from the automatic result, never both
            // at once.
            get { return _TriangleVertexColumn1; }
            private set
            {
                // Reference comparison skips the change notification when the same column is
                // assigned again.
                if (!Object.ReferenceEquals(TriangleVertexColumn1, value))
                {
                    var oldValue = TriangleVertexColumn1;
                    _TriangleVertexColumn1 = value;
                    RaisePropertyChanged(TriangleVertexColumn1PropertyName, oldValue, TriangleVertexColumn1);
                }
            }
        }

        /// <summary>
        /// An IFastItemsSource that contains the number of vertices as specified by the number of Triangles.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn2
        {
            get { return _TriangleVertexColumn2; }
            private set
            {
                if (!Object.ReferenceEquals(TriangleVertexColumn2, value))
                {
                    var oldValue = TriangleVertexColumn2;
                    _TriangleVertexColumn2 = value;
                    RaisePropertyChanged(TriangleVertexColumn2PropertyName, oldValue, TriangleVertexColumn2);
                }
            }
        }

        /// <summary>
        /// An IFastItemsSource that contains the number of vertices as specified by the number of Triangles.
        /// </summary>
        protected IFastItemColumn<int> TriangleVertexColumn3
        {
            get { return _TriangleVertexColumn3; }
            private set
            {
                if (!Object.ReferenceEquals(TriangleVertexColumn3, value))
                {
                    var oldValue = TriangleVertexColumn3;
                    _TriangleVertexColumn3 = value;
                    RaisePropertyChanged(TriangleVertexColumn3PropertyName, oldValue, TriangleVertexColumn3);
                }
            }
        }

        #endregion Properties

        #region Overrides

        /// <summary>
        /// Gets whether this series or derived series are considered shapes or not.
        /// </summary>
        public override bool IsShape
        {
            get
            {
                return true;
            }
        }



        /// <summary>
        /// Clears the axes property of this series.
        /// </summary>
        protected internal override void ClearAxes()
        {
            base.ClearAxes();
            this.XAxis = null;
            this.YAxis = null;
        }

        /// <summary>
        /// Invalidates the axis on the series.
        /// </summary>
        protected internal override void InvalidateAxes()
        {
            base.InvalidateAxes();

            if (this.XAxis != null)
            {
                this.XAxis.RenderAxis();
            }

            if (this.YAxis != null)
            {
                this.YAxis.RenderAxis();
            }
        }

        /// <summary>
        /// Called when data is updated.
        /// </summary>
        /// <param name="action">The action</param>
        /// <param name="position">The position</param>
        /// <param name="count">The count.</param>
        /// <param name="propertyName">The property name that changed.</param>
        protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
        {
            base.DataUpdatedOverride(action, position, count, propertyName);

            // Any data change can move, add or remove points, so an automatic mesh built from the
            // old points is discarded before rendering; the render then starts a new
            // triangulation.
            RefreshAutoTriangulation();
            this.RenderSeries(false);
        }


        /// <summary>
        /// Gets the series to render the axis range for.
        /// </summary>
        /// <param name="axis">The axis for which the range is for.</param>
        /// <returns>The AxisRange with the properly constructed range per this axis, <b>null</b> if the axis is not supported by this series.</returns>
        protected internal override AxisRange GetRange(Axis axis)
        {
            // Each axis receives the full minimum and maximum of its own coordinate column; an
            // axis not attached to this series, or one whose column is missing, gets null.
            if (axis != null && axis == this.XAxis && XColumn != null)
            {
                return new AxisRange(XColumn.Minimum, XColumn.Maximum);
            }
            else if (axis != null && axis == this.YAxis && YColumn != null)
            {
                return new AxisRange(YColumn.Minimum, YColumn.Maximum);
            }

            return null;
        }

        /// <summary>
        /// Called when the window rect has changed.
        /// </summary>
        /// <param name="oldWindowRect">The old window rect.</param>
        /// <param name="newWindowRect">The new window rect.</param>
        protected override void WindowRectChangedOverride(Rect oldWindowRect, Rect newWindowRect)
        {
            // Changing the window moves the visible region, so the mesh is redrawn without
            // animation.
            RenderSeries(false);
        }

        /// <summary>
        /// Called when the viewport rect has changed.
        /// </summary>
        /// <param name="oldViewportRect">The old viewport rect.</param>
        /// <param name="newViewportRect">The new viewport rect.</param>
        protected override void ViewportRectChangedOverride(Rect oldViewportRect, Rect newViewportRect)
        {
            this.RenderSeries(false);
        }

        #endregion //Overrides
        #endregion //Internal

        #region Private

        #region Properties


        /// <summary>
        /// Gets and sets the XColumn
        /// </summary>
        protected IFastItemColumn<double> XColumn
        {
            get { return _XColumn; }
            private set
            {
                if (!Object.ReferenceEquals(XColumn, value))
                {
                    var oldValue = XColumn;
                    _XColumn = value;
                    RaisePropertyChanged(XColumnPropertyName, oldValue, XColumn);
                }
            }
        }
        /// <summary>
        /// Gets and sets the YColumn
        /// </summary>
        protected IFastItemColumn<double> YColumn
        {
            get { return _YColumn; }
            private set
            {
                if (!ReferenceEquals(YColumn, value))
                {
                    var oldValue = YColumn;
                    _YColumn = value;
                    RaisePropertyChanged(YColumnPropertyName, oldValue, YColumn);
                }
            }
        }

        /// <summary>
        /// Gets and sets the x data range.
        /// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMember]
        [System.Runtime.CompilerServices.JsonAPITreatAsRef]
        [System.Runtime.CompilerServices.TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericXAxis XAxis
        {
            get
            {
                return (NumericXAxis)GetValue(XAxisProperty);
            }
            set
            {
                SetValue(XAxisProperty, value);
            }
        }

        /// <summary>
        /// Gets and sets the y data range.
        /// </summary>
        [System.Runtime.CompilerServices.WFSuppressWidgetMember]
        [System.Runtime.CompilerServices.JsonAPITreatAsRef]
        [System.Runtime.CompilerServices.TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
        public NumericYAxis YAxis
        {
            get
            {
                return (NumericYAxis)GetValue(YAxisProperty);
            }
            set
            {
                SetValue(YAxisProperty, value);
            }
        }

        /// <summary>
        /// <b>true</b> if triangulation has been automatically done
        /// </summary>
        private bool AutoTriangulated { get; set; }

        /// <summary>
        /// Holds the last automatic result; while it is non-null, renders do not triangulate again.
        /// </summary>
        private IEnumerable<Triangle> Triangulation { get; set; }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Renders series.  INTERNAL
        /// </summary>
        /// <param name="animate"><b>true</b> to animate. Default value is <b>false</b>.</param>

        protected internal override void RenderSeriesOverride(bool animate)
        {
            // Automatically triangulate if there is no user provided triangle source
            if (FastItemsSource != null &&
                this.FastTrianglesSource == null &&
                this.Triangulation == null &&
                XColumn != null &&
                YColumn != null &&
                XColumn.Count >= 3 &&
                YColumn.Count >= 3 &&
                !this.AutoTriangulated)
            {
                // The triangulation runs asynchronously, so this render pass draws nothing new;
                // the completion handler renders again once the triangles arrive.
                StartTriangulation();
                // Set after starting so later renders during the background run do not start a
                // second triangulator; RefreshAutoTriangulation clears it to allow a rerun.
                this.AutoTriangulated = true;
            }
        }

        private Triangulator _triangulator;
        private void StartTriangulation()
        {
            // The point count is taken from the items source, and the X and Y columns supply the
            // coordinates of each point index.
            CancelTriangulation();
            _triangulator = new Triangulator(FastItemsSource.Count, XColumn, YColumn);
            _triangulator.TriangulationStatusChanged += triangulator_TriangulationStatusChanged;
            _triangulator.TriangulateAsync();
        }

        /// <summary>
        /// Detaches the handler as well as cancelling, so a run that completes after cancellation
        /// cannot overwrite the triangles with a stale result.
        /// </summary>
        private void CancelTriangulation()
        {
            if (_triangulator != null)
            {
                _triangulator.Cancel();
                _triangulator.TriangulationStatusChanged -= triangulator_TriangulationStatusChanged;
                _triangulator = null;
            }
        }

        /// <summary>
        /// Event that is raised during the triangulation process.
        /// </summary>
        public event TriangulationStatusEventHandler TriangulationStatusChanged;

        // Handles the TriangulationStatusChanged event of the triangulator control.
        void triangulator_TriangulationStatusChanged(object sender, TriangulationStatusEventArgs args)
        {
            // Raise the event on the series if anybody is listening.
            if (this.TriangulationStatusChanged != null)
            {
                TriangulationStatusChanged(this, new TriangulationStatusEventArgs(args.CurrentStatus));
            }

            // The triangulator reports progress as a percentage, so a status of 100 or more marks
            // completion and triggers collecting the result; lower values are only forwarded to
            // listeners.
            if (args.CurrentStatus >= 100)
            {
                // A cancelled or replaced triangulator is set to null, so a late completion
                // callback from it finds nothing to collect and leaves the current triangles
                // untouched.
                if (_triangulator != null)
                {
                    // The handler is detached before the result is read so that the finished
                    // triangulator cannot raise into this series again once the reference is
                    // dropped.
                    _triangulator.TriangulationStatusChanged -= triangulator_TriangulationStatusChanged;
                    Triangulation = _triangulator.GetResult();
                    _triangulator = null;

                    // The generated triangles are wrapped in their own items source with the fixed
                    // member paths V1, V2 and V3, independent of the user-facing
                    // TriangleVertexMemberPath values, which apply only to a user-supplied
                    // TrianglesSource.
                    IFastItemsSource fastSource = new FastItemsSource
                    {
                        ItemsSource = Triangulation
                    };
                    this.TriangleVertexColumn1 = RegisterTriangleIntColumn(fastSource, "V1");
                    this.TriangleVertexColumn2 = RegisterTriangleIntColumn(fastSource, "V2");
                    this.TriangleVertexColumn3 = RegisterTriangleIntColumn(fastSource, "V3");

                    // The vertex columns were null until now, so ValidateSeries failed on earlier
                    // passes; this render is the first that can draw the automatic mesh.
                    RenderSeries(false);
                }
            }


        }

        /// <summary>
        /// Registers a int column.
        /// </summary>
        protected IFastItemColumn<int> RegisterTriangleIntColumn(IFastItemsSource itemsSource, string memberPath)
        {
            return itemsSource.RegisterColumnInt(memberPath);
        }

        #endregion // Methods

        #region Overrides

        /// <summary>
        /// Called when a property updated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="propertyName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == XMemberPathPropertyName)
            {
                // Without an items source there is nothing to register against; the column is
                // created later when FastItemsSource is set, using the current member path.
                if (FastItemsSource != null)
                {
                    // The old column is released before the new one is registered so the source
                    // does not keep computing a column nothing reads.
                    FastItemsSource.DeregisterColumn(XColumn);
                    XColumn = RegisterDoubleColumn(XMemberPath);
                }

                RefreshAutoTriangulation();
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == YMemberPathPropertyName)
            {
                if (FastItemsSource != null)
                {
                    FastItemsSource.DeregisterColumn(YColumn);
                    YColumn = RegisterDoubleColumn(YMemberPath);
                }

                RefreshAutoTriangulation();
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == FastItemsSourcePropertyName)
            {
                // If we were bound to something before, get rid of the listener
                IFastItemsSource oldFastItems = oldValue as IFastItemsSource;
                if (oldFastItems != null)
                {
                    oldFastItems.DeregisterColumn(XColumn);
                    oldFastItems.DeregisterColumn(YColumn);
                    this.XColumn = null;
                    this.YColumn = null;
                }


                // Runs after the old columns are released and before the new ones exist, so any
                // automatic mesh tied to the previous source's point indices is dropped.
                RefreshAutoTriangulation();

                // Add new XColumn and YColumn if new value is not null
                if (newValue is IFastItemsSource)
                {
                    this.XColumn = RegisterDoubleColumn(XMemberPath);
                    this.YColumn = RegisterDoubleColumn(YMemberPath);
                }
                this.RenderSeries(false);

            }
            else if (propertyName == XAxisPropertyName)
            {
                // The series is moved from the old axis to the new one so each axis includes only
                // its current series when computing its range.
                if (oldValue != null)
                    (oldValue as Axis).DeregisterSeries(this);

                if (newValue != null)
                    (newValue as Axis).RegisterSeries(this);

                // UpdateRange returning false means the axis range did not change, so no redraw
                // would follow from it and the series renders itself; removing the axis also
                // forces a render to clear what was drawn.
                if ((this.XAxis != null && !this.XAxis.UpdateRange()) || (newValue == null && oldValue != null))
                {
                    this.RenderSeries(false);
                }
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == YAxisPropertyName)
            {
                if (oldValue != null)
                    (oldValue as Axis).DeregisterSeries(this);

                if (newValue != null)
                    (newValue as Axis).RegisterSeries(this);

                if ((this.YAxis != null && !this.YAxis.UpdateRange()) || (newValue == null && oldValue != null))
                {
                    this.RenderSeries(false);
                }
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == TrianglesSourcePropertyName)
            {
                if (TrianglesSource != null)
                {
                    // Automatic triangulation would clash with user provided Triangle source
                    CancelTriangulation();

                    // Setting FastTrianglesSource raises its own property change, which registers
                    // the vertex columns and renders; this branch only converts the plain
                    // enumerable.
                    FastTrianglesSource = new FastItemsSource
                    {
                        ItemsSource = TrianglesSource
                    };
                }
                else
                {
                    FastTrianglesSource = null;
                }
            }
            else if (propertyName == FastTrianglesSourcePropertyName)
            {
                IFastItemsSource oldSource = oldValue as IFastItemsSource;

                // First remove any old columns
                if (oldSource != null)
                {
                    oldSource.DeregisterColumn(TriangleVertexColumn1);
                    oldSource.DeregisterColumn(TriangleVertexColumn2);
                    oldSource.DeregisterColumn(TriangleVertexColumn3);
                    TriangleVertexColumn1 = null;
                    TriangleVertexColumn2 = null;
                    TriangleVertexColumn3 = null;
                }

                IFastItemsSource newSource = newValue as IFastItemsSource;
                if (newSource != null)
                {
                    // Add new columns as needed
                    TriangleVertexColumn1 = RegisterTriangleIntColumn(newSource, TriangleVertexMemberPath1);
                    TriangleVertexColumn2 = RegisterTriangleIntColumn(newSource, TriangleVertexMemberPath2);
                    TriangleVertexColumn3 = RegisterTriangleIntColumn(newSource, TriangleVertexMemberPath3);
                }
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == TriangleVertexMemberPath1PropertyName)
            {
                // Remove the old column and register the new one
                if (FastTrianglesSource != null)
                {
                    FastTrianglesSource.DeregisterColumn(TriangleVertexColumn1);
                    this.TriangleVertexColumn1 = RegisterTriangleIntColumn(FastTrianglesSource, TriangleVertexMemberPath1);
                }
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == TriangleVertexMemberPath2PropertyName)
            {
                // Remove the old column and register the new one
                if (FastTrianglesSource != null)
                {
                    FastTrianglesSource.DeregisterColumn(TriangleVertexColumn2);
                    this.TriangleVertexColumn2 = RegisterTriangleIntColumn(FastTrianglesSource, TriangleVertexMemberPath2);
                }
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == TriangleVertexMemberPath3PropertyName)
            {
                // Remove the old column and register the new one
                if (FastTrianglesSource != null)
                {
                    FastTrianglesSource.DeregisterColumn(TriangleVertexColumn3);
                    this.TriangleVertexColumn3 = RegisterTriangleIntColumn(FastTrianglesSource, TriangleVertexMemberPath3);
                }
                RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == XColumnPropertyName)
            {
                // A new X column can change the data minimum and maximum, so the axis is asked to
                // recompute its range from GetRange.
                if (XAxis != null)
                    XAxis.UpdateRange();
            }
            else if (propertyName == YColumnPropertyName)
            {
                if (YAxis != null)
                    YAxis.UpdateRange();
            }
        }

        /// <summary>
        /// Gets the value of an item from its underlying value if possible, otherwise <b>null</b>.
        /// </summary>
        /// <param name="item">The item to get the value from</param>
        /// <param name="memberPathName">Specifies which member to get the value of.</param>
        /// <returns>The member value if possible.</returns>
        public override object GetItemValue(object item, string memberPathName)
        {
            string resolvedPath = this.ResolveMemberPath(memberPathName);

            // The resolved path is compared with the property names, while the member path
            // actually read is the current XMemberPath or YMemberPath value.
            if (resolvedPath == ScatterTriangulationSeries.XMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.XMemberPath);
            }
            else if (resolvedPath == ScatterTriangulationSeries.YMemberPathPropertyName)
            {
                return this.GetItemValueByMemberPath(item, memberPathName, this.YMemberPath);
            }
            else
            {
                return base.GetItemValue(item, memberPathName);
            }
        }
        #endregion

        /// <summary>
        /// Only automatic triangles are discarded here; when the user supplies TrianglesSource, its
        /// vertex columns must survive data and member path changes.
        /// </summary>
        private void RefreshAutoTriangulation()
        {
            if (TrianglesSource == null)
            {
                // Wipe out the triangles if the triangle source is unspecified
                this.Triangulation = null;
                this.TriangleVertexColumn1 = null;
                this.TriangleVertexColumn2 = null;
                this.TriangleVertexColumn3 = null;
                // Clearing the flag together with Triangulation lets the next render start a fresh
                // triangulation from the current points.
                AutoTriangulated = false;
            }
        }

        /// <summary>
        /// Gets or sets the name of the property that provides values for the independent axis.
        /// </summary>
        public string XMemberPath
        {
            get
            {
                return (string)GetValue(XMemberPathProperty);
            }
            set
            {
                SetValue(XMemberPathProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the property that provides values for the dependent axis.
        /// </summary>
        public string YMemberPath
        {
            get
            {
                return (string)GetValue(YMemberPathProperty);
            }
            set
            {
                SetValue(YMemberPathProperty, value);
            }
        }

        #endregion //Private

        #endregion //Methods

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ScatterTriangulationSeries class.
        /// </summary>
        protected ScatterTriangulationSeries()
            : base()
        {

        }
        #endregion //Constructor

    }
}
