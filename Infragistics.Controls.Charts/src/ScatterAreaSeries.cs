/*
 * Draws a scatter triangulation as a raster of interpolated colors. On each render, CreateBitmap
 * copies the X and Y columns and scales them through the axes. It then picks a color scale: the
 * assigned ColorScale, or a two-color palette built from the series brush. It feeds every visible
 * triangle, with its per-vertex values from the color column, to the view's TriangleRasterizer.
 * While rasterizing, the view's ItemIndexes buffer is filled with a triangle number per pixel,
 * which GetItem later reads to map a world point to the nearest vertex's data item. Changes to the
 * items source, ColorMemberPath or ColorScale, and edits inside the assigned scale, all trigger a
 * non-animated re-render.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Infragistics.Collections;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies a <see cref="ScatterTriangulationSeries"/> which fills in the space between graphed points with a raster/heat map style of
    /// interpolated colors. Requires that the triangle index lists be set in addition to the item source and x/y members.
    /// </summary>
    [TemplatePart(Name = "RootImage", Type = typeof(System.Windows.Controls.Image))]
    [TSEmitModuleDefinitionsAttribute("IgxCustomPaletteColorScaleModule:./igx-custom-palette-color-scale-module")]
    [TSImportModuleAttribute("igniteui-core/ObservableColorCollection", "ObservableColorCollection")]
    public class ScatterAreaSeries : ScatterTriangulationSeries
    {
        #region Template Names

        /// <summary>
        /// OnApplyTemplate looks up the Image part by this name and exposes it as RootImage.
        /// </summary>
        private const string RootImageElementName = "RootImage";

        #endregion //Template Names

        /// <summary>
        /// Fallback colors used by GetScalePaletteBasedOnSeriesBrush when the series has no
        /// ActualBrush, chosen by series Index modulo the array length.
        /// </summary>
        internal Color[] DefaultSeriesColors = new Color[] 
        { 
            Color.FromArgb(255, 0, 0, 255), // Blue
            Color.FromArgb(255, 0, 255, 0), // Green
            Color.FromArgb(255, 255, 0, 0) // Red
        };

        /// <summary>
        /// Returned through DefaultTooltipTemplateName.
        /// </summary>
        string _defaultTooltipTemplateName = "ScatterAreaSeriesTooltipTemplate";

        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterAreaSeries"/> class.
        /// </summary>
        public ScatterAreaSeries()
            : base()
        {
            // Makes the framework apply the default style keyed to this type, whose template is
            // expected to carry the RootImage part.
            this.DefaultStyleKey = typeof(ScatterAreaSeries);
        }

        internal System.Windows.Controls.Image RootImage
        {
            get;
            private set;
        }

        /// <summary>
        /// Helper method that gets the template child from the object provided.
        /// </summary>
        public override void OnApplyTemplate()
        {
            // The as cast leaves RootImage null when the template has no Image named RootImage, so
            // callers must tolerate null. It is set before the base call runs.
            this.RootImage = this.GetTemplateChild(RootImageElementName) as System.Windows.Controls.Image;
            base.OnApplyTemplate();
        }

        #region ColorScale

        private const string ColorScalePropertyName = "ColorScale";

        private ColorScale _ColorScale;

        /// <summary>
        /// Gets or sets the range that will be used to set the colors within the area series.  This is based on the 
        /// interpolation of provided colors for the given value in the chart.
        /// </summary>
        public ColorScale ColorScale
        {
            get
            {
                return _ColorScale;
            }
            set
            {
                // Assigning the same instance again does nothing, which avoids a double
                // subscription and a redundant change notification.
                if (_ColorScale != value)
                {
                    ColorScale oldValue = _ColorScale;

                    if (_ColorScale != null)
                    {
                        // Detaches from the outgoing scale so later edits to it no longer
                        // re-render this series.
                        _ColorScale.PropertyChanged -= ColorScale_PropertyChanged;
                    }

                    _ColorScale = value;

                    if (_ColorScale != null)
                    {
                        _ColorScale.PropertyChanged += ColorScale_PropertyChanged;
                    }

                    // The ColorScale branch of PropertyUpdatedOverride handles this name by
                    // re-rendering and refreshing the thumbnail.
                    this.RaisePropertyChanged(ColorScalePropertyName, oldValue, _ColorScale);
                }
            }
        }

        private void ColorScale_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the current scale, such as its palette or interpolation mode,
            // redraws the raster without animation.
            this.RenderSeries(false);
        }

        #endregion //ColorScale

        #region GetItemValue

        /// <summary>
        /// Returns a value that corresponds to the member path name
        /// </summary>
        public override object GetItemValue(object item, string memberPathName)
        {
            string propertyName = this.ResolveMemberPath(memberPathName);

            // Only the color member path is answered here; every other member path goes to the
            // base class.
            if (propertyName == ColorMemberPathPropertyName)
            {
                return GetItemValueByMemberPath(item, memberPathName, this.ColorMemberPath);
            }

            return base.GetItemValue(item, memberPathName);
        }

        #endregion //GetItemValue

        #region ColorMemberPath

        private const string ColorMemberPathPropertyName = "ColorMemberPath";

        /// <summary>
        /// Defines the ColorMemberPath dependency property.
        /// </summary>
        public static readonly DependencyProperty ColorMemberPathProperty = DependencyProperty.Register(ColorMemberPathPropertyName,
            typeof(string),
            typeof(ScatterAreaSeries),
            new PropertyMetadata((string)null, (sender, e) =>
            {
                ((ScatterAreaSeries)sender).RaisePropertyChanged(ColorMemberPathPropertyName, e.OldValue, e.NewValue);
            }));

        /// <summary>
        /// Gets or sets the member path used for the area series.  This value should be a <see cref="double"/> and is used
        /// to calculate the component colors of the rasterized bitmap.
        /// </summary>
        public string ColorMemberPath
        {
            get
            {
                return (string)GetValue(ColorMemberPathProperty);
            }
            set
            {
                SetValue(ColorMemberPathProperty, value);
            }
        }

        #endregion //ColorMemberPath

        #region ColorColumn

        private const string ColorColumnPropertyName = "ColorColumn";

        /// <summary>
        /// Numeric column registered on the items source for ColorMemberPath. It supplies the
        /// per-vertex values that CreateBitmap passes to the rasterizer and that tooltips report.
        /// It is null while no source is attached.
        /// </summary>
        private Infragistics.IFastItemColumn<double> _ColorColumn;

        private Infragistics.IFastItemColumn<double> ColorColumn
        {
            get { return _ColorColumn; }
            set 
            {
                // Reference comparison, so re-registering an identical column object raises
                // nothing.
                if (ColorColumn != value)
                {
                    object oldValue = ColorColumn;

                    _ColorColumn = value;
                    
                    RaisePropertyChanged(ColorColumnPropertyName, oldValue, ColorColumn);
                }
            }
        }

        #endregion //ColorColumn

        protected override bool UseDeferredMouseEnterAndLeave
        {
            get
            {
                return true;
            }
        }

        #region PropertyUpdatedOverride

        /// <summary>
        /// Called when a property changes value.
        /// </summary>
        /// <param name="sender">The <see cref="ScatterAreaSeries"/> object containing the changed property.</param>
        /// <param name="propertyName">The name of the property that changed value.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

            // When the source is swapped, the color column is deregistered from the old source and
            // registered again on the new one. If the new value is not an IFastItemsSource,
            // ColorColumn stays null.
            if (propertyName == FastItemsSourcePropertyName)
            {
                IFastItemsSource oldSource = oldValue as IFastItemsSource;
                if (oldSource != null)
                {
                    oldSource.DeregisterColumn(ColorColumn);
                    ColorColumn = null;
                }

                if (newValue is IFastItemsSource)
                {
                    ColorColumn = RegisterDoubleColumn(ColorMemberPath);
                }

                this.RenderSeries(false);
            }
            else if (propertyName == ColorMemberPathPropertyName)
            {
                // Without an items source nothing is registered here. The column is created later,
                // in the FastItemsSource branch, once a source arrives.
                if (this.FastItemsSource != null)
                {
                    this.FastItemsSource.DeregisterColumn(ColorColumn);
                    ColorColumn = RegisterDoubleColumn(ColorMemberPath);
                }

                this.RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
            else if (propertyName == ColorScalePropertyName)
            {
                this.RenderSeries(false);
                NotifyThumbnailAppearanceChanged();
            }
        }
        #endregion

        #region Rendering

        /// <summary>
        /// The base rendering runs first, then the raster is drawn into the primary View.
        /// </summary>
        protected internal override void RenderSeriesOverride(bool animate)
        {
            base.RenderSeriesOverride(animate);
            this.RenderWithView(View);
        }

        /// <summary>
        /// Renders to secondary '<see cref="RenderSurface"/>'/serializer 
        /// </summary>
        public override void RenderAlternateView(Rect viewportRect, Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio)
        {
            base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);

            // The alternate view is looked up by its identifier and its surface is prepared before
            // the validity check, so an invalid state is cleared on that surface rather than the
            // main one.
            var view = SeriesInteractionManager.AlternateViews[viewIdentifier];

            view.PrepAltSurface(surface);

            if (ClearAndAbortIfInvalid(view))
            {
                return;
            }

            this.RenderWithView(view);
        }


        /// <summary>
        /// Renders the contents to the set view.
        /// </summary>
        protected virtual void RenderWithView(SeriesView view)
        {
            // Clears the view and stops when the series cannot currently render.
            if (ClearAndAbortIfInvalid(view))
            {
                return;
            }

            Rect ViewportRect, WindowRect;

            // GetViewInfo returns the window rectangle first and the viewport rectangle second.
            view.GetViewInfo(out WindowRect, out ViewportRect);

            ScatterAreaSeriesView areaSeriesView = (ScatterAreaSeriesView)view;

            // This stays null, so when CreateBitmap yields no rasterizer the view is handed a null
            // bitmap.
            WriteableBitmap bitmap = null;
            TriangleRasterizer rasterizer = null;
            NumericXAxis xAxis = XAxis;
            NumericYAxis yAxis = YAxis;

            Rect effectiveViewport = GetEffectiveViewport(view);
            
            // Both scaler parameter sets share the effective viewport and differ only in which
            // axis inversion they carry.
            ScalerParams xParams = new ScalerParams(ViewportRect, WindowRect, xAxis.IsInverted)
            {
                EffectiveViewportRect = effectiveViewport
            };

            ScalerParams yParams = new ScalerParams(ViewportRect, WindowRect, yAxis.IsInverted)
            {
                EffectiveViewportRect = effectiveViewport
            };

            rasterizer = CreateBitmap(view, xParams, yParams);

            if (rasterizer != null)
            {
                // The filled rasterizer is handed back to the view.
                areaSeriesView.CloseRasterizer(rasterizer);
            }
            else
            {
                areaSeriesView.SetBitmap(bitmap);
            }
        }

        /// <summary>
        /// Makes sure view.ItemIndexes holds one int per pixel of the rounded window size and
        /// contains only zeros. An array of the right size is reused and cleared; any other size is
        /// replaced. Zero means no triangle, because the rasterizer stores triangle index plus one.
        /// For example, a 300.4 by 200.6 window gives 300 × 201 = 60300 entries.
        /// </summary>
        private void AssertMouseOver(ScatterAreaSeriesView view)
        {
            Rect windowRect;
            Rect viewportRect;
            view.GetViewInfo(out windowRect, out viewportRect);
            
            int itemCount = (int)Math.Round(windowRect.Width) * (int)Math.Round(windowRect.Height);
            int[] itemIndexes = view.ItemIndexes;
            if (itemIndexes == null || itemIndexes.Length != itemCount)
            {
                itemIndexes = new int[itemCount];
            }
            else 
            {
                Array.Clear(itemIndexes, 0, itemIndexes.Length);
            }

            view.ItemIndexes = itemIndexes;
        }

        /// <summary>
        /// Maps a world point to the data item of the nearest corner of the triangle drawn under
        /// it. It relies on ItemIndexes and XSource/YSource from the last CreateBitmap. It returns
        /// null when the buffer size no longer matches the rounded viewport, or when any triangle
        /// column is missing or empty.
        /// </summary>
        public override object GetItem(Point world)
        {
            int width = (int)Math.Round(Viewport.Width);
            int height = (int)Math.Round(Viewport.Height);
            int[] indexes = ((ScatterAreaSeriesView)View).ItemIndexes;
            if (indexes == null ||
                indexes.Length != width * height ||
                TriangleVertexColumn1 == null || TriangleVertexColumn1.Count < 1 ||
                TriangleVertexColumn2 == null || TriangleVertexColumn2.Count < 1 ||
                TriangleVertexColumn3 == null || TriangleVertexColumn3.Count < 1)
            {
                return null;
            }

            Rect windowRect = this.SeriesViewer.WindowRect;
            // The world point is normalized against the viewer's window to a 0–1 fraction, then
            // scaled to a pixel cell.
            double normalizedX = (world.X - windowRect.Left) / windowRect.Width;
            double normalizedY = (world.Y - windowRect.Top) / windowRect.Height;

            int indexX = (int)Math.Round(width * normalizedX);
            int indexY = (int)Math.Round(height * normalizedY);

            // Find the vertex index for current position
            int posIndex = width * indexY + indexX;
            if (posIndex < 0 || posIndex > indexes.Length - 1)
            {
                return null;
            }

            // Stored values are triangle index plus one, so an untouched pixel (0) becomes -1 and
            // returns null.
            int triangleIndex = indexes[posIndex] - 1;
            if (triangleIndex < 0 || triangleIndex >= TriangleVertexColumn1.Count)
            {
                return null;
            }
            int length = XSource.Length;
            int vertex1 = TriangleVertexColumn1[triangleIndex];
            int vertex2 = TriangleVertexColumn2[triangleIndex];
            int vertex3 = TriangleVertexColumn3[triangleIndex];
            // Vertex indices must fall inside the coordinates captured at the last render.
            if (vertex1 >= length || vertex2 >= length ||vertex3 >= length)
            {
                return null;
            }

            // Each corner position in XSource/YSource is normalized against the Viewport, so
            // squared distances can be compared with the normalized cursor position.
            double normalizedPointAX = (XSource[vertex1] - Viewport.Left) / Viewport.Width;
            double normalizedPointAY = (YSource[vertex1] - Viewport.Top) / Viewport.Height;

            double normalizedPointBX = (XSource[vertex2] - Viewport.Left) / Viewport.Width;
            double normalizedPointBY = (YSource[vertex2] - Viewport.Top) / Viewport.Height;

            double normalizedPointCX = (XSource[vertex3] - Viewport.Left) / Viewport.Width;
            double normalizedPointCY = (YSource[vertex3] - Viewport.Top) / Viewport.Height;

            double distA = Math.Pow((normalizedPointAX - normalizedX), 2.0) + Math.Pow((normalizedPointAY - normalizedY), 2.0);
            double distB = Math.Pow((normalizedPointBX - normalizedX), 2.0) + Math.Pow((normalizedPointBY - normalizedY), 2.0);
            double distC = Math.Pow((normalizedPointCX - normalizedX), 2.0) + Math.Pow((normalizedPointCY - normalizedY), 2.0);
            // The corner with the strictly smallest squared distance wins. Any tie falls through
            // to the first vertex.
            if (distA < distB && distA < distC)
            {
                return FastItemsSource[vertex1];
            }
            else if (distB < distA && distB < distC)
            {
                return FastItemsSource[vertex2];
            }
            else if (distC < distA && distC < distB)
            {
                return FastItemsSource[vertex3];
            }
            else
            {
                return FastItemsSource[vertex1];
            }
        }

        /// <summary>
        /// Set by CreateBitmap to the arrays it passes to axis scaling, and read back by GetItem
        /// for its nearest-vertex test. They are null before the first render.
        /// </summary>
        protected double[] XSource { get; set; }
        protected double[] YSource { get; set; }

        /// <summary>
        /// Computes a bitmap that will represent the heat map for the series.  The bitmap's colors are based on the colorcolumn value
        /// as the triangles are rasterized.
        /// </summary>
        internal TriangleRasterizer CreateBitmap(SeriesView view, ScalerParams xParams, ScalerParams yParams)
        {
            Rect ViewportRect, WindowRect;
            view.GetViewInfo(out WindowRect, out ViewportRect);

            // The window rectangle is moved to the origin, so positions scaled into it are
            // measured from its top-left corner rather than from where it sits.
            WindowRect = new Rect(0, 0, WindowRect.Width, WindowRect.Height);

            xParams = new ScalerParams(xParams.WindowRect, WindowRect, xParams.IsInverted, xParams.EffectiveViewportRect);
            yParams = new ScalerParams(yParams.WindowRect, WindowRect, yParams.IsInverted, yParams.EffectiveViewportRect);
            // Only the Y parameters carry the series reference value.
            yParams.ReferenceValue = GetReferenceValue();

            ScatterAreaSeriesView areaSeriesView = (ScatterAreaSeriesView)view;
            NumericXAxis xAxis = XAxis;
            NumericYAxis yAxis = YAxis;
            
            // The triangle count comes from the first vertex column alone, so the other two vertex
            // columns are indexed with the same i.
            int triangleCount = TriangleVertexColumn1.Count;

            // Fresh arrays receive copies of the column values, and the axes scale these arrays
            // rather than the columns themselves.
            double[] xValues = new double[XColumn.Count];
            double[] yValues = new double[YColumn.Count];
            XColumn.CopyTo(xValues, 0);
            YColumn.CopyTo(yValues, 0);

            IList<double> colorVals = ColorColumn;
            IList<int> list1 = TriangleVertexColumn1;
            IList<int> list2 = TriangleVertexColumn2;
            IList<int> list3 = TriangleVertexColumn3;


            // Stored before the scaling calls, so they refer to the same arrays those calls
            // receive.
            this.XSource = xValues;
            this.YSource = yValues;

            xAxis.GetScaledValueList(xValues, 0, xValues.Length, xParams);
            yAxis.GetScaledValueList(yValues, 0, yValues.Length, yParams);

            // An assigned ColorScale is used, or a brush-based fallback is built.
            ColorScale scale = this.GetActualColorScale();

            // The view supplies the rasterizer for this viewport rectangle, color scale and color
            // column.
            TriangleRasterizer rasterizer = areaSeriesView.GetRasterizer(xParams.ViewportRect, scale, ColorColumn);

            // Bounds of the origin-based window, used to skip triangles that cannot touch the
            // bitmap.
            double top = WindowRect.Top;
            double left = WindowRect.Left;
            double right = WindowRect.Right;
            double bottom = WindowRect.Bottom;

            // Must run before ItemIndexes is read, so the buffer is sized for this window and
            // cleared of the previous frame's triangle numbers.
            this.AssertMouseOver(areaSeriesView);

            int[] itemIndexes = areaSeriesView.ItemIndexes;

            int count = xValues.Length;
            for (int i = 0; i < triangleCount; i++)
            {
                int index0 = list1[i];
                int index1 = list2[i];
                int index2 = list3[i];

                // Triangles that reference a vertex outside the coordinate arrays, including
                // negative indices, are skipped silently.
                if (index0 >= count || index1 >= count || index2 >= count || index0 < 0 || index1 < 0 || index2 < 0)
                {
                    continue;
                }

                double x0 = xValues[index0];
                double y0 = yValues[index0];
                Point p0 = new Point(x0, y0);

                double x1 = xValues[index1];
                double y1 = yValues[index1];
                Point p1 = new Point(x1, y1);

                double x2 = xValues[index2];
                double y2 = yValues[index2];
                Point p2 = new Point(x2, y2);

                // A bounding box is built from the three scaled corners.
                double minY = p1.Y < p2.Y ? p1.Y : p2.Y;
                minY = p0.Y < minY ? p0.Y : minY;
                double maxY = p1.Y > p2.Y ? p1.Y : p2.Y;
                maxY = p0.Y > maxY ? p0.Y : maxY;
                double minX = p1.X < p2.X ? p1.X : p2.X;
                minX = p0.X < minX ? p0.X : minX;
                double maxX = p1.X > p2.X ? p1.X : p2.X;
                maxX = p0.X > maxX ? p0.X : maxX;

                // A triangle is culled unless its box overlaps the window on both axes; touching
                // an edge is not enough. For example, with the window bottom at 400, a triangle
                // whose minY is 400 is skipped.
                if (!(minY < bottom && maxY > top && minX < right && maxX > left))
                {
                    continue;
                }

                // Color values are read at the same vertex indices as the coordinates, one value
                // per corner.
                double value0 = colorVals[index0];
                double value1 = colorVals[index1];
                double value2 = colorVals[index2];

                // The loop index i is the triangle number written into ItemIndexes (as i + 1),
                // which GetItem maps back to the vertex columns.
                rasterizer.RasterizeTriangle(i, itemIndexes, p0, p1, p2, value0, value1, value2);
            }

            return rasterizer;
        }

        /// <summary>
        /// Builds a two-stop palette from the series color. The first stop is that color passed to
        /// ColorUtil.GetLightened with -0.5, the second is the color itself. Without a brush, Index
        /// 4 picks DefaultSeriesColors[4 % 3], the second entry.
        /// </summary>
        protected ObservableCollection<Color> GetScalePaletteBasedOnSeriesBrush()
        {
            Color brushColor;
            Brush seriesBrush = ActualBrush;
            if (seriesBrush == null)
            {
                brushColor = DefaultSeriesColors[this.Index % DefaultSeriesColors.Length];
            }
            else
            {
                brushColor = ColorUtil.FromBrush(seriesBrush);
            }

            ObservableCollection<Color> palette = new ObservableCollection<Color>() 
            {
                ColorUtil.GetLightened(brushColor, -0.5),
                brushColor,
            };

            return palette;
        }

        /// <summary>
        /// Resolves the scale used for rendering. With no ColorScale a new brush-based
        /// CustomPaletteColorScale with HSV interpolation is created on each call. A
        /// CustomPaletteColorScale with a null or empty palette gets the brush palette written into
        /// it. Any other scale is returned unchanged.
        /// </summary>
        protected ColorScale GetActualColorScale()
        {
            ColorScale scale = this.ColorScale;
            
            if (scale == null)
            {
                scale = new CustomPaletteColorScale() 
                { 
                    Palette = GetScalePaletteBasedOnSeriesBrush(),
                    InterpolationMode = ColorScaleInterpolationMode.InterpolateHSV
                };
            }
            else if (scale is CustomPaletteColorScale)
            {
                CustomPaletteColorScale palette = (CustomPaletteColorScale)scale;
                if (palette.Palette == null || palette.Palette.Count == 0)
                {
                    // This writes into the user-assigned scale object itself rather than into a
                    // copy.
                    palette.Palette = GetScalePaletteBasedOnSeriesBrush();
                }

                scale = palette;
            }

            return scale;
        }

        /// <summary>
        /// Besides the base clearing, the view's bitmap is cleared. This assumes the view is a
        /// ScatterAreaSeriesView.
        /// </summary>
        protected internal override void ClearRendering(bool wipeClean, SeriesView view)
        {
            base.ClearRendering(wipeClean, view);
            ((ScatterAreaSeriesView)view).ClearBitmap();
        }
        #endregion //Rendering

        #region View

        /// <summary>
        /// Called when the view is created.
        /// </summary>
        /// <returns>The view to use to render the series.</returns>
        protected override SeriesView CreateView()
        {
            return new ScatterAreaSeriesView(this);
        }

        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // The as cast leaves this property null if the created view is of another type.
            this.ScatterAreaSeriesView = view as ScatterAreaSeriesView;
        }

        [TSSuppressSynthesizedInitializer]
        protected internal ScatterAreaSeriesView ScatterAreaSeriesView
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// Does nothing until a ScatterAreaSeriesView exists.
        /// </summary>
        public void AttachImage(System.Windows.Controls.Image image)
        {
            if (this.ScatterAreaSeriesView != null)
            {
                this.ScatterAreaSeriesView.AttachImage(image);
            }
        }

        #region Tooltips

        internal override string DefaultTooltipTemplateName
        {
            get { return _defaultTooltipTemplateName; }
        }

        /// <summary>
        /// Builds a tooltip context for an item found in the items source, with its X, Y and, when
        /// ColorMemberPath is set, its color value. A null item, or one not in the source, gets a
        /// plain DataContext.
        /// </summary>
        internal override DataContext GetTooltipContext(object item)
        {
            if (item != null)
            {
                int index = this.FastItemsSource.IndexOf(item);
                if (index != -1)
                {
                    double xVal = this.XColumn[index];
                    double yVal = this.YColumn[index];
                    
                    object value = null;
                    // With no color member path, Value stays null and ColorColumn is not read.
                    if (!String.IsNullOrEmpty(ColorMemberPath))
                    {
                        value = this.ColorColumn[index];
                    }
                    
                    ScatterSeriesValueDataContext context = new ScatterSeriesValueDataContext();
                    
                    context.Series = this;
                    context.Item = item;
                    context.ItemXValue = xVal;
                    context.ItemYValue = yVal;
                    context.Value = value;
                    
                    return context;
                }
            }
            
            return new DataContext()
            {
                Series = this,
                Item = item
            };
        }

        #endregion
    }
}
