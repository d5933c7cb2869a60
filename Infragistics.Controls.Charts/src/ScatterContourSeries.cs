namespace Infragistics.Controls.Charts
{
    using System.Windows;
    using Infragistics.Shared;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Controls;

    /// <summary>
    /// A <see cref="ScatterTriangulationSeries"/> deriving series type that creates contour plots from
    /// scatter data.
    /// </summary>
    public class ScatterContourSeries : ScatterTriangulationSeries
    {
        private const string ValueMemberPathPropertyName = "ValueMemberPath";
        private const string ValueColumnPropertyName = "ValueColumn";
        private const string FillScalePropertyName = "FillScale";
        private const string ValueResolverPropertyName = "ValueResolver";

        /// <summary>
        /// Identifies the ValueMemberPath dependency property.
        /// </summary>
        /// <seealso cref="ValueMemberPath" />
        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register(
                name: ValueMemberPathPropertyName,
                propertyType: typeof(string),
                ownerType: typeof(ScatterContourSeries),
                typeMetadata: new PropertyMetadata(
                    defaultValue: null,
                    propertyChangedCallback: (sender, e) =>
                    {
                        ((ScatterContourSeries)sender).RaisePropertyChanged(ValueMemberPathPropertyName, e.OldValue, e.NewValue);
                    }));

        /// <summary>
        /// Identifies the FillScale dependency property.
        /// </summary>
        /// <seealso cref="FillScale" />
        public static readonly DependencyProperty FillScaleProperty =
            DependencyProperty.Register(
                name: FillScalePropertyName,
                propertyType: typeof(ValueBrushScale),
                ownerType: typeof(ScatterContourSeries),
                typeMetadata: new PropertyMetadata(
                    defaultValue: null,
                    propertyChangedCallback: (sender, e) =>
                    {
                        ((ScatterContourSeries)sender).RaisePropertyChanged(FillScalePropertyName, e.OldValue, e.NewValue);
                    }));

        /// <summary>
        /// Initializes a new instance of the ScatterContourSeries class.
        /// </summary>
        public ScatterContourSeries()
        {
            this.DefaultStyleKey = typeof(ScatterContourSeries);

            // The default resolver is linear; replacing it through ValueResolver rehooks the
            // Updated event.
            this.ValueResolver = new LinearContourValueResolver();
        }

        /// <summary>
        /// Returns an item value for the passed in item and member path name.
        /// </summary>
        /// <param name="item">The item from which to retrieve a value.</param>
        /// <param name="memberPathName">The member path name to retrieve the value for.</param>
        /// <returns>An item value for the passed in item and member path name.</returns>
        /// <remarks>Used internally by binding member paths.</remarks>
        public override object GetItemValue(object item, string memberPathName)
        {
            string correctedMemberPath = this.ResolveMemberPath(memberPathName);

            // Only the resolved ValueMemberPath name is handled here; the lookup still passes the
            // original member path name along with the configured ValueMemberPath.
            if (correctedMemberPath == ValueMemberPathPropertyName)
            {
                return GetItemValueByMemberPath(item, memberPathName, this.ValueMemberPath);
            }

            return base.GetItemValue(item, memberPathName);
        }

        /// <summary>
        /// Prepares the view object.
        /// </summary>
        /// <returns>Returns the prepared view.</returns>
        protected override SeriesView CreateView()
        {
            this.ContourLineView = new ScatterContourSeriesView(this);
            return ContourLineView;
        }

        [TSSuppressSynthesizedInitializer]
        private ScatterContourSeriesView ContourLineView { get; set; }

        /// <summary>
        /// Gets or sets the member path to get the user value member of the item in the item source collection.
        /// </summary>
        /// <seealso cref="ValueMemberPathPropertyName"/>
        public string ValueMemberPath
        {
            get
            {
                return (string)this.GetValue(ValueMemberPathProperty);
            }
            set
            {
                this.SetValue(ValueMemberPathProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the user value column.
        /// </summary>
        /// <seealso cref="ValueColumnPropertyName"/>
        protected internal IFastItemColumn<double> ValueColumn
        {
            get
            {
                return this._ValueColumn;
            }
            private set
            {
                if (this.ValueColumn != value)
                {
                    object oldValue = this.ValueColumn;
                    this._ValueColumn = value;
                    this.RaisePropertyChanged(ValueColumnPropertyName, oldValue, this.ValueColumn);
                }
            }
        }

        private IFastItemColumn<double> _ValueColumn;

        /// <summary>
        /// Called after a property has been changed on this series.
        /// </summary>
        /// <param name="sender"> The object that raised the event.</param>
        /// <param name="propertyName"> The property name that was changed.</param>
        /// <param name="oldValue"> The old value in the bucket for this property.</param>
        /// <param name="newValue"> The new value in the bucket for this property.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            if (propertyName == FastItemsSourcePropertyName)
            {
                IFastItemsSource oldSource = oldValue as IFastItemsSource;

                if (oldSource != null)
                {
                    // The value column belongs to the old source and is deregistered before the
                    // new source registers its own.
                    oldSource.DeregisterColumn(this.ValueColumn);
                    this.ValueColumn = null;
                }
                IFastItemsSource newSource = newValue as IFastItemsSource;

                if (newSource != null)
                {
                    this.ValueColumn = RegisterDoubleColumn(ValueMemberPath);
                }

                RenderSeries(false);
            }
            else if (propertyName == ValueMemberPathPropertyName)
            {
                // Without an items source there is nothing to register against; the column is
                // registered when a source arrives.
                if (this.FastItemsSource != null)
                {
                    this.FastItemsSource.DeregisterColumn(this.ValueColumn);
                    this.ValueColumn = RegisterDoubleColumn(this.ValueMemberPath);
                }

                RenderSeries(false);

                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == ValueResolverPropertyName)
            {
                RenderSeries(false);

                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == FillScalePropertyName)
            {
                BrushScale oldSource = (BrushScale)oldValue;
                BrushScale newSource = (BrushScale)newValue;

                // The series registers itself with the new fill scale and unregisters from the old
                // one.
                if (oldSource != null)
                {
                    oldSource.UnregisterSeries(this);
                }
                if (newSource != null)
                {
                    newSource.RegisterSeries(this);
                }

                RenderSeries(false);

                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == ActualBrushPropertyName)
            {
                RenderSeries(false);

                NotifyThumbnailAppearanceChanged();
            }
        }
        /// <summary>
        /// Clears the rendering of the series.
        /// </summary>
        /// <param name="wipeClean">Determines whether the rendering of the series should be forced with the clear.</param>
        /// <param name="view">Determines the view on which the rendering should be cleared.</param>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            base.ClearRendering(wipeClean, view);

            if (wipeClean)
            {
                ((ScatterContourSeriesView)view).ClearContours(wipeClean);
            }
        }

        /// <summary>
        /// Schedule a task to render that data in the series based upon the specified properties.
        /// </summary>
        /// <param name="animate">True if the rendering of the series should be animated; false otherwise.</param>
        protected internal override void RenderSeriesOverride(bool animate)
        {
            base.RenderSeriesOverride(animate);

            this.RenderWithView(this.View);
        }

        /// <summary>
        /// Schedule a task to render that data in the series based upon the specified properties for an alternate view.
        /// </summary>
        /// <param name="viewportRect">The viewport rectangle for which to schedule a task for.</param>
        /// <param name="windowRect">The window rectangle for which to schedule a task for.</param>
        /// <param name="surface">The rendering surface that is used for rendering.</param>
        /// <param name="viewIdentifier">The string identifier for the alternate view.</param>
        /// <param name="effectiveScalingRatio">The scaling ratio that that should be applied for the current plot area.</param>
        public override void RenderAlternateView(Rect viewportRect, Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio)
        {
            base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);

            // The alternate view must be prepared on its surface before validation so clearing
            // acts on that surface.
            SeriesView view = this.SeriesInteractionManager.AlternateViews[viewIdentifier];

            view.PrepAltSurface(surface);

            if (this.ClearAndAbortIfInvalid(view))
            {
                return;
            }

            this.RenderWithView(view);
        }

        /// <summary>
        /// Schedule a task to render that data in the series based upon the specified properties.
        /// </summary>
        /// <param name="view">The view for which to schedule a task for.</param>
        protected virtual void RenderWithView(SeriesView view)
        {
            if (this.ClearAndAbortIfInvalid(view))
            {
                return;
            }

            Rect windowRect;
            Rect viewportRect;
            ScatterContourSeriesView contourLineView = (ScatterContourSeriesView)view;
            view.GetViewInfo(out viewportRect, out windowRect);
            ScalerParams xParams = new ScalerParams(windowRect, viewportRect, this.XAxis.IsInverted);
            xParams.EffectiveViewportRect = this.GetEffectiveViewport(view);
            ScalerParams yParams = new ScalerParams(windowRect, viewportRect, this.YAxis.IsInverted);
            yParams.EffectiveViewportRect = this.GetEffectiveViewport(view);

            NumericXAxis xax = this.XAxis;
            NumericYAxis yax = this.YAxis;

            // Triangle count is taken from the first vertex column; the other two columns are
            // assumed to be at least as long.
            int triangleCount = this.TriangleVertexColumn1.Count;

            // Coordinates are copied because GetScaledValueList below converts them to viewport
            // pixels in place.
            double[] xdata = new double[XColumn.Count];
            double[] ydata = new double[YColumn.Count];
            XColumn.CopyTo(xdata, 0);
            YColumn.CopyTo(ydata, 0);
            IList<double> values = ValueColumn;
            IList<int> tri1 = TriangleVertexColumn1;
            IList<int> tri2 = TriangleVertexColumn2;
            IList<int> tri3 = TriangleVertexColumn3;

            // Contour levels are materialised once so every triangle uses the same list and the
            // count is fixed.
            double[] contours = new List<double>(this.ValueResolver.GetContourValues(this.ValueColumn)).ToArray();

            xax.GetScaledValueList(xdata, 0, xdata.Length, xParams);
            yax.GetScaledValueList(ydata, 0, ydata.Length, yParams);

            int contourCount = contours.Length;
            ContourBuilder[] builders = new ContourBuilder[contourCount];
            for (int i = 0; i < contourCount; i++)
                builders[i] = new ContourBuilder();

            double top = viewportRect.Top;
            double left = viewportRect.Left;
            double right = viewportRect.Right;
            double bottom = viewportRect.Bottom;

            int pointcount = xdata.Length;

            // loop for every triangle
            for (int t = 0; t < triangleCount; t++)
            {
                // triangle point indexes
                int ai = tri1[t];
                int bi = tri2[t];
                int ci = tri3[t];

                // if point indexes are valid
                if (ai < pointcount && bi < pointcount && ci < pointcount && ai >= 0 && bi >= 0 && ci >= 0)
                {
                    // triangle point positions
                    double xa = xdata[ai];
                    double ya = ydata[ai];
                    Point pa = new Point(xa, ya);
                    double xb = xdata[bi];
                    double yb = ydata[bi];
                    Point pb = new Point(xb, yb);
                    double xc = xdata[ci];
                    double yc = ydata[ci];
                    Point pc = new Point(xc, yc);

                    // calculate bounding box around triangle
                    double minY = pb.Y < pc.Y ? pb.Y : pc.Y;
                    minY = pa.Y < minY ? pa.Y : minY;
                    double maxY = pb.Y > pc.Y ? pb.Y : pc.Y;
                    maxY = pa.Y > maxY ? pa.Y : maxY;
                    double minX = pb.X < pc.X ? pb.X : pc.X;
                    minX = pa.X < minX ? pa.X : minX;
                    double maxX = pb.X > pc.X ? pb.X : pc.X;
                    maxX = pa.X > maxX ? pa.X : maxX;

                    // if triangle intersects with viewport
                    if (minY < bottom && maxY > top && minX < right && maxX > left)
                    {
                        // triangle point values
                        double va = values[ai];
                        double vb = values[bi];
                        double vc = values[ci];

                        // point values are valid
                        if (!(double.IsNaN(va) || double.IsNaN(vb) || double.IsNaN(vc)))
                        {
                            // loop for every contour
                            for (int m = 0; m < contourCount; m++)
                            {
                                double z = contours[m];
                                ContourBuilder builder = builders[m];

                                // points below or above the contour value?
                                int above = (va < z ? 1 : 0) | (vb < z ? 2 : 0) | (vc < z ? 4 : 0);

                                switch (above)
                                {
                                    // No crossing: every vertex is on the same side of the level.
                                    case 0: // all above
                                    case 7: // all below
                                        break;
                                    case 1: // pa alone
                                        // Each segment joins the crossings on the two edges
                                        // separating the lone vertex; edge points are shared
                                        // between triangles by vertex pair, so segments chain into
                                        // polylines.
                                        builder.AddSegment(
                                            builder.Point(ai, pa.X, pa.Y, va, bi, pb.X, pb.Y, vb, z),
                                            builder.Point(ci, pc.X, pc.Y, vc, ai, pa.X, pa.Y, va, z));
                                        break;
                                    case 2: // pb alone
                                        builder.AddSegment(
                                            builder.Point(bi, pb.X, pb.Y, vb, ci, pc.X, pc.Y, vc, z),
                                            builder.Point(ai, pa.X, pa.Y, va, bi, pb.X, pb.Y, vb, z));
                                        break;
                                    case 3: // pc alone
                                        builder.AddSegment(
                                            builder.Point(bi, pb.X, pb.Y, vb, ci, pc.X, pc.Y, vc, z),
                                            builder.Point(ci, pc.X, pc.Y, vc, ai, pa.X, pa.Y, va, z));
                                        break;
                                    case 4: // pa & pb
                                        builder.AddSegment(
                                            builder.Point(ci, pc.X, pc.Y, vc, ai, pa.X, pa.Y, va, z),
                                            builder.Point(bi, pb.X, pb.Y, vb, ci, pc.X, pc.Y, vc, z));
                                        break;
                                    case 5: // pb & pc
                                        builder.AddSegment(
                                            builder.Point(ai, pa.X, pa.Y, va, bi, pb.X, pb.Y, vb, z),
                                            builder.Point(bi, pb.X, pb.Y, vb, ci, pc.X, pc.Y, vc, z));
                                        break;
                                    case 6: // pc & pa
                                        builder.AddSegment(
                                            builder.Point(ci, pc.X, pc.Y, vc, ai, pa.X, pa.Y, va, z),
                                            builder.Point(ai, pa.X, pa.Y, va, bi, pb.X, pb.Y, vb, z));
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            // Clipping to a viewport inflated by 2 keeps line ends just off screen instead of cut
            // at the edge.
            Clipper clipper = new Clipper(Infragistics.RectUtil.Inflate(viewportRect, 2), false);

            List<List<List<Point>>> contourLines = new List<List<List<Point>>>();

            // loop for every contour line
            for (int m = 0; m < contourCount; m++)
            {
                ContourBuilder builder = builders[m];

                // get list of polyline points
                // complete lines are given as is
                // closed lines are given as a list starting and ending at the same index
                // open lines are given as a list starting and ending on the edge
                List<List<List<Point>>> pl3 = contourLines;

                List<List<Point>> currContourLines = new List<List<Point>>();

                List<List<int>> indexList = builder.GetPolylines();

                for (int i1 = 0; i1 < indexList.Count; i1++)
                {
                    List<int> pl1 = indexList[i1];
                    List<Point> pl2 = new List<Point>();


                    // Setting Target routes the clipper's output into this polyline; clearing it
                    // afterwards stops later points leaking into it.
                    clipper.Target = pl2;
                    for (int i2 = 0; i2 < pl1.Count; i2++)
                    {
                        int pointIndex = pl1[i2];
                        clipper.Add(new Point(builder.X[pointIndex], builder.Y[pointIndex]));
                    }
                    clipper.Target = null;

                    currContourLines.Add(pl2);
                }


                pl3.Add(currContourLines);
            }

            // apply the clipped contour lines to the view
            contourLineView.ApplyVisuals(contourLines, contours);
        }

        /// <summary>
        /// Gets or sets the scale used to calculate the <see cref="Series.ActualBrush"/>
        /// and <see cref="Series.ActualOutline"/> based upon a specified output of Value.
        /// </summary>
        /// <seealso cref="FillScalePropertyName"/>
        public ValueBrushScale FillScale
        {
            get
            {
                return (ValueBrushScale)this.GetValue(FillScaleProperty);
            }
            set
            {
                this.SetValue(FillScaleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the ValueResolver that is used to retrieve the contour values.
        /// </summary>
        /// <seealso cref="ValueResolverPropertyName"/>
        public ContourValueResolver ValueResolver
        {
            get
            {
                return this._ValueResolver;
            }
            set
            {
                // Assigning the same resolver does nothing, avoiding a redundant re-render.
                if (value != this.ValueResolver)
                {
                    if (this._ValueResolver != null)
                    {
                        this._ValueResolver.Updated -= ValueResolverEvent;
                    }

                    object oldValue = this._ValueResolver;

                    this._ValueResolver = value;

                    if (this._ValueResolver != null)
                    {
                        this._ValueResolver.Updated += ValueResolverEvent;
                    }

                    // Both raising the change and the explicit render re-render;
                    // PropertyUpdatedOverride renders again for this name.
                    RaisePropertyChanged(ValueResolverPropertyName, oldValue, value);
                    this.RenderSeries(false);
                }
            }
        }

        private ContourValueResolver _ValueResolver;
        private void ValueResolverEvent(object sender, EventArgs e)
        {
            this.RenderSeries(false);
        }

        /// <summary>
        /// Determines whether a series is valid to be rendered.
        /// </summary>
        /// <param name="viewportRect">The rect for the viewport for which to validate the series.</param>
        /// <param name="windowRect">The rect for the window for which to validate the series.</param>
        /// <param name="view">The view that the series is validating against.</param>
        /// <returns>True if the series is valid to be rendered; false otherwise.</returns>
        protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
        {
            // All three vertex columns and both coordinate columns must be present and non-empty
            // before rendering.
            var result = base.ValidateSeries(viewportRect, windowRect, view) &&
                   this.ValueResolver != null &&
                   this.XColumn != null &&
                   this.YColumn != null &&
                   this.TriangleVertexColumn1 != null &&
                   this.TriangleVertexColumn2 != null &&
                   this.TriangleVertexColumn3 != null &&
                   this.XColumn.Count > 0 &&
                   this.YColumn.Count > 0 &&
                   this.TriangleVertexColumn1.Count > 0 &&
                   this.TriangleVertexColumn2.Count > 0 &&
                   this.TriangleVertexColumn3.Count > 0
                   ;
            return result;
        }

        private string _defaultTooltipTemplateName = "ScatterContourSeriesTooltipTemplate";

        internal override string DefaultTooltipTemplateName
        {
            get { return this._defaultTooltipTemplateName; }
        }

        internal override DataContext GetTooltipContext(object item)
        {
            return item == null ?
                new DataContext()
                {
                    Series = this
                }
                :
                new DataContext()
                {
                    Series = this,
                    Item = item
                };
        }
    }
}
