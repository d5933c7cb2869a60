/*
 * Plots three numeric columns of an items source as a 3D surface: the X and Y member paths place
 * each point, and Z gives its value and color. ItemsSource feeds FastItemsSource directly, or,
 * above SamplingThreshold items, through a SurfaceGrid that resamples it into X, Y and Z
 * properties. RefreshTriangulation then builds a TriangulationSource from the three columns. Each
 * property setter raises OnPropertyUpdated only when its value changes, and that method
 * re-registers columns, auto-ranges axes, rebuilds the palette and calls the matching view
 * refreshes. GetColor maps a scaled 0..1 value into the palette built from SeriesColors, or from
 * the black-to-light-gray default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    [WidgetDependencyProperty]
    [Widget("XamScatterSurface3D")]
    internal class ScatterSurface3D : Chart3D
    {
        /// <summary>
        /// Wraps this implementation in the public XamScatterSurface3D and notifies it with an
        /// empty property name before returning it.
        /// </summary>
        internal override XamChart3D CreateExternalObject()
        {
            var surface = new XamScatterSurface3D(this);
            surface.OnImplementation_PropertyChanged(string.Empty);
            return surface;
        }

        public ScatterSurface3D()
        {
            // Setting ActualColors here raises OnPropertyUpdated, which rebuilds the palette, so a
            // palette exists even before SeriesColors is set; low values start at black.
            DefaultColors = new ColorCollection { Colors.Black, Colors.LightGray };
            ActualColors = DefaultColors;
        }

        private const string XMemberPathPropertyName = "XMemberPath";
        private string _xMemberPath;
        /// <summary>
        /// A changed path goes through OnPropertyUpdated, which releases the old column, registers
        /// the new one and rebuilds the triangulation.
        /// </summary>
        public String XMemberPath
        {
            get { return _xMemberPath; }
            set
            {
                if (value == XMemberPath)
                {
                    return;
                }
                var oldValue = XMemberPath;
                _xMemberPath = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<string>(XMemberPathPropertyName, oldValue, value));
            }
        }

        /// <summary>
        /// Column read for point positions; it is replaced whenever the path, the items source or
        /// the sampling mode changes.
        /// </summary>
        internal IFastItemColumn<double> XColumn { get; private set; }

        private const string YMemberPathPropertyName = "YMemberPath";
        private string _yMemberPath;
        public String YMemberPath
        {
            get { return _yMemberPath; }
            set
            {
                if (value == YMemberPath)
                {
                    return;
                }
                var oldValue = YMemberPath;
                _yMemberPath = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<string>(YMemberPathPropertyName, oldValue, value));
            }
        }

        internal IFastItemColumn<double> YColumn { get; private set; }

        private const string ZMemberPathPropertyName = "ZMemberPath";
        private string _zMemberPath;
        public String ZMemberPath
        {
            get { return _zMemberPath; }
            set
            {
                if (value == ZMemberPath)
                {
                    return;
                }
                var oldValue = ZMemberPath;
                _zMemberPath = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<string>(ZMemberPathPropertyName, oldValue, value));
            }
        }

        /// <summary>
        /// Supplies the triangulation's point values and the Z axis range.
        /// </summary>
        internal IFastItemColumn<double> ZColumn { get; private set; }

        private const string ShininessPropertyName = "Shininess";
        private double _shininess = 0.5;
        [WidgetDefaultNumber(0.5)]
        public double Shininess
        {
            get { return _shininess; }
            set
            {
                if (value == Shininess)
                {
                    return;
                }

                var oldValue = Shininess;
                _shininess = value;

                this.OnPropertyUpdated(new PropertyChangedEventArgs<double>(ShininessPropertyName, oldValue, value));
            }
        }

        /// <summary>
        /// Acts only while FastItemsSource is reading a resampled grid instead of the raw
        /// collection and the collection has shrunk back to the threshold or below; it then
        /// switches back to direct reading. While the count stays above the threshold, nothing is
        /// rebuilt here. Counting enumerates the whole collection.
        /// </summary>
        private void HandleItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (FastItemsSource != null && ItemsSource != FastItemsSource.ItemsSource && ItemsSource.Cast<object>().Count() <= SamplingThreshold)
            {
                UpdateFastItemsSource();
            }
        }

        protected override void HandleFastItemsSourceEvent(object sender, FastItemsSourceEventArgs e)
        {
            // A Change event on the Z column's own property leaves X and Y, and so the point
            // layout, unchanged; adds, removes, resets and changes to any other property rebuild
            // the triangulation.
            bool retriangulate = e.Action != FastItemsSourceEventAction.Change || ZColumn == null || e.PropertyName != ((IFastItemColumnPropertyName)ZColumn).PropertyName;

            this.OnDataUpdated(retriangulate);
        }

        /// <summary>
        /// If the source has grown past SamplingThreshold, this switches to resampled data, and
        /// UpdateFastItemsSource calls back here with retriangulate true. Otherwise it rebuilds the
        /// triangulation, auto-ranges the axes from the new columns, and then refreshes ramps,
        /// axes, material, mesh and markers in that order.
        /// </summary>
        private void OnDataUpdated(bool retriangulate)
        {
            if (this.FastItemsSource.Count > this.SamplingThreshold)
            {
                UpdateFastItemsSource();
                return;
            }
            if (retriangulate)
            {
                RefreshTriangulation();
            }


            if (ActualXAxis != null)
                ActualXAxis.DoAutoRange();

            if (ActualYAxis != null)
                ActualYAxis.DoAutoRange();

            if (ActualZAxis != null)
                ActualZAxis.DoAutoRange();

            if (ScatterSurfaceView != null)
            {
                ScatterSurfaceView.RefreshContourRamp();
                ScatterSurfaceView.RefreshValueRamp();
            }

            if (View != null)
                View.RefreshAxes();

            if (ScatterSurfaceView != null)
                ScatterSurfaceView.RefreshMaterial();

            if (ScatterSurfaceView != null)
                ScatterSurfaceView.RefreshSeriesMesh();

            if (ScatterSurfaceView != null)
                ScatterSurfaceView.RefreshMarkers();
        }

        /// <summary>
        /// Base handling runs first. Each property name then selects its own set of rebuilds; names
        /// without a case here, such as FloorMaterial, WireframeMaterial and
        /// NormalizeTriangulation, get nothing extra at this level.
        /// </summary>
        protected internal override void OnPropertyUpdated(PropertyChangedEventArgs e)
        {
            base.OnPropertyUpdated(e);

            switch (e.PropertyName)
            {
                case ShininessPropertyName:
                    {
                        if (ScatterSurfaceView != null)
                            ScatterSurfaceView.RefreshMaterial();
                    }
                    break;
                case ItemsSourcePropertyName:
                    {
                        // Moves the CollectionChanged subscription from the old collection to the
                        // new one, so only the current source reaches
                        // HandleItemsSourceCollectionChanged; event args of another type skip this
                        // step but still rebuild.
                        var newValue = e as PropertyChangedEventArgs<System.Collections.IEnumerable>;
                        if (newValue != null)
                        {
                            var oldCollection = newValue.OldValue as INotifyCollectionChanged;
                            if (oldCollection != null)
                                oldCollection.CollectionChanged -= HandleItemsSourceCollectionChanged;

                            var newCollection = newValue.NewValue as INotifyCollectionChanged;
                            if (newCollection != null)
                                newCollection.CollectionChanged += HandleItemsSourceCollectionChanged;
                        }

                        UpdateFastItemsSource();
                    }
                    break;
                case XMemberPathPropertyName:
                    {
                        // The old column is released before the new path is registered. X and Y
                        // move points, so the triangulation is rebuilt after the axis is
                        // re-ranged.
                        FastItemsSource.DeregisterColumn(XColumn as IFastItemColumnPropertyName);
                        XColumn = FastItemsSource.RegisterColumn(XMemberPath) as IFastItemColumn<double>;

                        if (ActualXAxis != null)
                            ActualXAxis.DoAutoRange();

                        RefreshTriangulation();

                        if (ScatterSurfaceView != null)
                            ScatterSurfaceView.RefreshSeriesMesh();
                    }
                    break;
                // A new Z axis changes how values scale to colors, so only the value ramp and
                // material are refreshed.
                case ActualZAxisPropertyName:
                    {
                        if (ScatterSurfaceView != null)
                        {
                            ScatterSurfaceView.RefreshValueRamp();
                            ScatterSurfaceView.RefreshMaterial();
                        }
                    }
                    break;

                case YMemberPathPropertyName:
                    {
                        FastItemsSource.DeregisterColumn(YColumn as IFastItemColumnPropertyName);
                        YColumn = FastItemsSource.RegisterColumn(YMemberPath) as IFastItemColumn<double>;

                        if (ActualYAxis != null)
                            ActualYAxis.DoAutoRange();

                        RefreshTriangulation();

                        if (ScatterSurfaceView != null)
                            ScatterSurfaceView.RefreshSeriesMesh();
                    }
                    break;
                case ZMemberPathPropertyName:
                    {
                        // Z drives both color and point values, so ramps and material refresh and
                        // then the triangulation and mesh are rebuilt.
                        FastItemsSource.DeregisterColumn(ZColumn as IFastItemColumnPropertyName);
                        ZColumn = FastItemsSource.RegisterColumn(ZMemberPath) as IFastItemColumn<double>;

                        if (ActualZAxis != null)
                            ActualZAxis.DoAutoRange();

                        if (ScatterSurfaceView != null)
                        {
                            ScatterSurfaceView.RefreshContourRamp();
                            ScatterSurfaceView.RefreshValueRamp();
                            ScatterSurfaceView.RefreshMaterial();
                        }

                        RefreshTriangulation();

                        if (ScatterSurfaceView != null)
                            ScatterSurfaceView.RefreshSeriesMesh();
                    }
                    break;
                case ScatterSurface3D.SeriesColorsPropertyName:
                    // A null SeriesColors falls back to the defaults; assigning ActualColors
                    // raises its own notification, which reaches RebuildPalette.
                    ActualColors = SeriesColors ?? DefaultColors;
                    break;
                case ScatterSurface3D.SeriesColorsInterpolationPropertyName:
                // Both the interpolation mode and the effective colors feed the palette.
                case ScatterSurface3D.ActualColorsPropertyName:
                    RebuildPalette();
                    break;
                case ScatterSurface3D.SeriesMaterialPropertyName:
                    {
                        if (ScatterSurfaceView != null)
                        {
                            // The view re-initializes its series material before material and mesh
                            // are refreshed.
                            ScatterSurfaceView.InitializeSeriesMaterial();
                            ScatterSurfaceView.RefreshMaterial();
                            ScatterSurfaceView.RefreshSeriesMesh();
                        }
                    }
                    break;
                case ScatterSurface3D.ShowFloorProjectionPropertyName:
                    {
                        if (ScatterSurfaceView != null)
                            ScatterSurfaceView.RefreshSeriesProjection();
                        break;
                    }

                case ScatterSurface3D.WireframeThicknessPropertyName:
                    {
                        if (ScatterSurfaceView != null)
                            ScatterSurfaceView.RefreshWireframe();
                        break;
                    }
                // A new threshold can move the source between direct and resampled reading.
                case ScatterSurface3D.SamplingThresholdPropertyName:
                    {
                        UpdateFastItemsSource();
                        break;
                    }
            }
        }
        /// <summary>
        /// With None, the palette is exactly the given colors, so GetColor steps between them;
        /// otherwise it is a 255-entry gradient, and a single color fills every entry. With several
        /// colors, entry ii sits at val = (count - 1) * ii / 254 along the list and blends the two
        /// neighboring colors by the fractional part. For example, with 3 colors entry 127 gives
        /// val = 1.0, exactly the middle color. Afterwards the ramp and material views are
        /// refreshed to show the new colors.
        /// </summary>
        private void RebuildPalette()
        {
            switch (SeriesColorInterpolation)
            {
                case SeriesColorPaletteInterpolation.None:
                    Palette = ActualColors.ToArray();
                    break;
                case SeriesColorPaletteInterpolation.ARGB:
                case SeriesColorPaletteInterpolation.AHSV:
                default:
                    Palette = new Color[255];
                    if (ActualColors != null)
                    {
                        if (ActualColors.Count == 1)
                        {
                            Palette = Enumerable.Range(0, 255).Select(ii => ActualColors[0]).ToArray();
                        }
                        else
                        {
                            // ARGB blends in RGB; AHSV and any other mode blend in HSV.
                            var mode = SeriesColorInterpolation == SeriesColorPaletteInterpolation.ARGB
                                ? InterpolationMode.RGB
                                : InterpolationMode.HSV;
                            for (int ii = 0; ii < Palette.Length - 1; ii++)
                            {
                                var val = (double)(ActualColors.Count - 1) * ii / (Palette.Length - 1);
                                var lower = (int)Math.Floor(val);
                                Palette[ii] = ActualColors.ElementAt(lower).GetInterpolation(val - lower, ActualColors.ElementAt(lower + 1), mode);
                            }
                            // The last entry is set outside the loop because val would equal count
                            // - 1 there, and lower + 1 would be past the end of the list.
                            Palette[Palette.Length - 1] = ActualColors[ActualColors.Count - 1];
                        }
                    }
                    break;
            }

            if (ScatterSurfaceView != null)
            {
                ScatterSurfaceView.RefreshValueRamp();
                ScatterSurfaceView.RefreshMaterial();
            }
        }

        /// <summary>
        /// Matches an axis against the three actual axes to return the column it should range over;
        /// an unrelated axis gets null.
        /// </summary>
        internal IFastItemColumn<double> ScaleableValues(SurfaceChartAxis scale)
        {
            if (scale == ActualXAxis) return XColumn;
            if (scale == ActualYAxis) return YColumn;
            if (scale == ActualZAxis) return ZColumn;
            return null;
        }

        /// <summary>
        /// Only a ZAxis change alters the value-to-color mapping, so only then are the value ramp
        /// and material refreshed; any scale change redraws the axes and mesh.
        /// </summary>
        internal void ScaleChanged(SurfaceChartAxis scale)
        {
            if (scale == ZAxis)
            {
                if (ScatterSurfaceView != null)
                {
                    ScatterSurfaceView.RefreshValueRamp();
                    ScatterSurfaceView.RefreshMaterial();
                }
            }
            if (View != null)
                View.RefreshAxes();

            if (ScatterSurfaceView != null)
                ScatterSurfaceView.RefreshSeriesMesh();
        }

        /// <summary>
        /// A triangulation needs at least three points and all three columns registered with one
        /// value per item; otherwise Triangulation is set to null.
        /// </summary>
        private void RefreshTriangulation()
        {
            if (this.FastItemsSource.Count > 2 && XColumn != null && XColumn.Count == this.FastItemsSource.Count && YColumn != null && YColumn.Count == this.FastItemsSource.Count && ZColumn != null && ZColumn.Count == this.FastItemsSource.Count)
            {
                var firstX = XColumn.First();
                var firstY = YColumn.First();
                // When every X or every Y is the same, the points lie on a line in the XY plane,
                // so a fallback is built instead of a normal triangulation.
                if (XColumn.All(val => val == firstX) || YColumn.All(val => val == firstY))
                {
                    Triangulation = new TriangulationSource
                    {
                        Points = new ObservableCollection<TriangulationSourcePointRecord>(),
                        Triangles = new ObservableCollection<Triangle>()
                    };
                    // Point ii gets the triangle (ii, ii + 1, ii + 2), wrapping modulo the count,
                    // so n points give n zero-area triangles; with 4 points the last one is (3, 0,
                    // 1).
                    for (int ii = 0; ii < XColumn.Count; ii++)
                    {
                        Triangulation.Points.Add(new TriangulationSourcePointRecord
                        {
                            Point = new Point(XColumn[ii], YColumn[ii]),
                            Value = Convert.ToSingle(ZColumn[ii])
                        });
                        var jj = (ii + 1) % XColumn.Count;
                        var kk = (ii + 2) % XColumn.Count;
                        Triangulation.Triangles.Add(new Triangle
                        {
                            V1 = ii,
                            V2 = jj,
                            V3 = kk
                        });
                    }
                }
                else
                {

                    Func<int, double> xx;
                    Func<int, double> yy;
                    // Rescales X and Y each to 0..1 so a coordinate with a much larger range does
                    // not dominate the positions passed on; the ranges cannot be zero here because
                    // equal columns were handled above.
                    if (NormalizeTriangulation)
                    {
                        var xMin = XColumn.Minimum;
                        var xMax = XColumn.Maximum;
                        var yMin = YColumn.Minimum;
                        var yMax = YColumn.Maximum;
                        xx = ii => (XColumn[ii] - xMin) / (xMax - xMin);
                        yy = ii => (YColumn[ii] - yMin) / (yMax - yMin);
                    }
                    else
                    {
                        xx = ii => XColumn[ii];
                        yy = ii => YColumn[ii];
                    }
                    // Positions and values are supplied by index through delegates, with Z
                    // narrowed to float.
                    Triangulation = TriangulationSource.Create(this.FastItemsSource.Count,
                        i => new Point(xx(i), yy(i)),
                        i => Convert.ToSingle(ZColumn[i]));
                }
            }
            else
            {

                Triangulation = null;
            }
        }

        /// <summary>
        /// Null when there are too few points or the columns are missing or mismatched in length.
        /// </summary>
        internal TriangulationSource Triangulation { get; private set; }

        /// <summary>
        /// Moves this series' registration from the old axis to the new one and auto-ranges the new
        /// axis before the axes and mesh are redrawn.
        /// </summary>
        protected override void OnAxisUpdated(SurfaceChartAxis oldAxis, SurfaceChartAxis newAxis)
        {
            base.OnAxisUpdated(oldAxis, newAxis);

            if (oldAxis != null)
                oldAxis.DeregisterScaleable(this);

            if (newAxis != null)
            {
                newAxis.RegisterScaleable(this);

                if (newAxis != null)
                    newAxis.DoAutoRange();
            }

            if (View != null)
                View.RefreshAxes();

            if (ScatterSurfaceView != null)
                ScatterSurfaceView.RefreshSeriesMesh();
        }
        /// <summary>
        /// Colors that GetColor indexes into, rebuilt by RebuildPalette.
        /// </summary>
        private Color[] Palette
        {
            get;
            set;
        }

        private const string SeriesColorsPropertyName = "SeriesColors";
        private ColorCollection _seriesColors;
        public ColorCollection SeriesColors
        {
            get { return _seriesColors; }
            set
            {
                if (value == SeriesColors)
                {
                    return;
                }
                var oldValue = SeriesColors;
                _seriesColors = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<ColorCollection>(SeriesColorsPropertyName, oldValue, value));
            }
        }

        private const string SeriesColorsInterpolationPropertyName = "SeriesColorsInterpolation";
        private SeriesColorPaletteInterpolation _seriesColorInterpolation = SeriesColorPaletteInterpolation.ARGB;
        public SeriesColorPaletteInterpolation SeriesColorInterpolation
        {
            get
            {
                return _seriesColorInterpolation;
            }
            set
            {
                if ((value - SeriesColorInterpolation == 0))
                {
                    return;
                }
                var oldValue = SeriesColorInterpolation;
                _seriesColorInterpolation = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<SeriesColorPaletteInterpolation>(SeriesColorsInterpolationPropertyName, oldValue, value));
            }
        }
        /// <summary>
        /// Clamps the scaled value to 0..1 and rounds it to the nearest index: with 255 entries,
        /// 0.5 gives 0.5 * 254 = 127. A missing or empty palette, or a NaN value, gives fully
        /// transparent black.
        /// </summary>
        internal Color GetColor(double scaledValue)
        {
            
            if (Palette == null || Palette.Length == 0 || double.IsNaN(scaledValue))
                return Color.FromArgb(0, 0, 0, 0);

            return Palette[(int)Math.Round(scaledValue.Clamp(0.0, 1.0) * (Palette.Length - 1))];
        }

        internal const string ActualColorsPropertyName = "ActualColors";
        private ColorCollection _actualColors;
        /// <summary>
        /// The colors in use, SeriesColors when set and DefaultColors otherwise; its private setter
        /// is the only route into RebuildPalette for color changes.
        /// </summary>
        internal ColorCollection ActualColors
        {
            get { return _actualColors; }
            private set
            {
                if (value == ActualColors)
                {
                    return;
                }
                var oldValue = ActualColors;
                _actualColors = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<ColorCollection>(ActualColorsPropertyName, oldValue, value));
            }
        }
        private ColorCollection DefaultColors { get; set; }

        private const string SeriesMaterialPropertyName = "SeriesMaterial";
        private System.Windows.Media.Media3D.Material _seriesMaterial;
        public System.Windows.Media.Media3D.Material SeriesMaterial
        {
            get { return _seriesMaterial; }
            set
            {
                if (value == SeriesMaterial)
                {
                    return;
                }
                var oldValue = SeriesMaterial;
                _seriesMaterial = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<System.Windows.Media.Media3D.Material>(SeriesMaterialPropertyName, oldValue, value));
            }
        }
        internal const string FloorMaterialPropertyName = "FloorMaterial";
        private System.Windows.Media.Media3D.Material _floorMaterial;
        public System.Windows.Media.Media3D.Material FloorMaterial
        {
            get { return _floorMaterial; }
            set
            {
                if (value == FloorMaterial)
                {
                    return;
                }
                var oldValue = FloorMaterial;
                _floorMaterial = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<System.Windows.Media.Media3D.Material>(FloorMaterialPropertyName, oldValue, value));
            }
        }
        internal const string ActualSeriesMaterialPropertyName = "ActualSeriesMaterial";
        private System.Windows.Media.Media3D.Material _actualSeriesMaterial;
        public System.Windows.Media.Media3D.Material ActualSeriesMaterial
        {
            get { return _actualSeriesMaterial; }
            private set
            {
                if (value == ActualSeriesMaterial)
                {
                    return;
                }
                var oldValue = ActualSeriesMaterial;
                _actualSeriesMaterial = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<System.Windows.Media.Media3D.Material>(ActualSeriesMaterialPropertyName, oldValue, value));
            }
        }
        internal const string WireframeMaterialPropertyName = "WireframeMaterial";
        private System.Windows.Media.Media3D.Material _wireframeMaterial;
        public System.Windows.Media.Media3D.Material WireframeMaterial
        {
            get { return _wireframeMaterial; }
            set
            {
                if (value == WireframeMaterial)
                {
                    return;
                }
                var oldValue = WireframeMaterial;
                _wireframeMaterial = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<System.Windows.Media.Media3D.Material>(WireframeMaterialPropertyName, oldValue, value));
            }
        }
        private const string WireframeThicknessPropertyName = "WireframeThickness";
        private double _wireframeThickness = DefaultWireframeThickness;
        private const double DefaultWireframeThickness = .002;
        [WidgetDefaultNumber(DefaultWireframeThickness)]
        public double WireframeThickness
        {
            get { return _wireframeThickness; }
            set
            {
                if (value == _wireframeThickness) return;
                var oldValue = WireframeThickness;
                _wireframeThickness = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<double>(WireframeThicknessPropertyName, oldValue, value));
            }
        }

        private const string ShowFloorProjectionPropertyName = "ShowFloorProjection";
        private bool _showFloorProjection = true;
        [WidgetDefaultBoolean(true)]
        public bool ShowFloorProjection
        {
            get { return _showFloorProjection; }
            set
            {
                if (value == ShowFloorProjection)
                {
                    return;
                }

                _showFloorProjection = value;

                // The old value is passed as !value because a bool that changed must have held the
                // opposite value.
                OnPropertyUpdated(new PropertyChangedEventArgs<bool>(ShowFloorProjectionPropertyName, !value, value));
            }
        }

        /// <summary>
        /// Whenever View is not null, it must implement IScatterSurface3DView, or this cast throws.
        /// </summary>
        private IScatterSurface3DView ScatterSurfaceView { get { return (IScatterSurface3DView)View; } }

        /// <summary>
        /// Chooses what FastItemsSource reads. Above SamplingThreshold items, it reads a
        /// SurfaceGrid built over a separate FastItemsSource that holds the raw paths, and the
        /// series columns become the grid's X, Y and Z properties. Otherwise it reads ItemsSource
        /// directly with the member paths. In both branches the old columns are released before the
        /// source is swapped and new ones registered after, and then the data refresh runs with
        /// retriangulation.
        /// </summary>
        private void UpdateFastItemsSource()
        {
            
            // A null ItemsSource counts as zero items and takes the direct branch.
            if ((ItemsSource == null ? 0 : ItemsSource.Cast<object>().Count()) > this.SamplingThreshold)
            {
                var fis = new FastItemsSource() { ItemsSource = ItemsSource };
                var xcol = fis.RegisterColumn(XMemberPath) as IFastItemColumn<double>;
                var ycol = fis.RegisterColumn(YMemberPath) as IFastItemColumn<double>;
                var zcol = fis.RegisterColumn(ZMemberPath) as IFastItemColumn<double>;
                // Each grid axis is capped at the integer square root of the threshold, which is
                // 100 for the default 10000, so the product of the two caps stays within the
                // threshold.
                var sg = new SurfaceGrid()
                {
                    FastItemsSource = fis,
                    XColumn = xcol,
                    YColumn = ycol,
                    ZColumn = zcol,
                    MaximumPointsX = (int)Math.Sqrt(SamplingThreshold),
                    MaximumPointsY = (int)Math.Sqrt(SamplingThreshold),
                };
                this.FastItemsSource.DeregisterColumn(XColumn as IFastItemColumnPropertyName);
                this.FastItemsSource.DeregisterColumn(YColumn as IFastItemColumnPropertyName);
                this.FastItemsSource.DeregisterColumn(ZColumn as IFastItemColumnPropertyName);
                this.FastItemsSource.ItemsSource = sg;
                this.XColumn = this.FastItemsSource.RegisterColumn("X") as IFastItemColumn<double>;
                this.YColumn = this.FastItemsSource.RegisterColumn("Y") as IFastItemColumn<double>;
                this.ZColumn = this.FastItemsSource.RegisterColumn("Z") as IFastItemColumn<double>;

            }
            else
            {
                this.FastItemsSource.DeregisterColumn(XColumn as IFastItemColumnPropertyName);
                this.FastItemsSource.DeregisterColumn(YColumn as IFastItemColumnPropertyName);
                this.FastItemsSource.DeregisterColumn(ZColumn as IFastItemColumnPropertyName);
                this.FastItemsSource.ItemsSource = ItemsSource;
                this.XColumn = this.FastItemsSource.RegisterColumn(XMemberPath) as IFastItemColumn<double>;
                this.YColumn = this.FastItemsSource.RegisterColumn(YMemberPath) as IFastItemColumn<double>;
                this.ZColumn = this.FastItemsSource.RegisterColumn(ZMemberPath) as IFastItemColumn<double>;

            }

            this.OnDataUpdated(true);
        }

        private const string SamplingThresholdPropertyName = "SamplingThreshold";
        private int _maximumPoints = 10000;
        public int SamplingThreshold
        {
            get { return _maximumPoints; }
            set {
                if (value == SamplingThreshold)
                {
                    return;
                }
                var oldValue = SamplingThreshold;
                _maximumPoints = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<int>(SamplingThresholdPropertyName, oldValue, value));
            }
        }

        private const string NormalizeTriangulationPropertyName = "NormalizeTriangulation";
        private bool _NormalizeTriangulation;
        /// <summary>
        /// When true, RefreshTriangulation rescales X and Y to 0..1 before building a normal
        /// triangulation.
        /// </summary>
        public bool NormalizeTriangulation
        {
            get
            {
                return _NormalizeTriangulation;
            }
            set
            {
                var oldValue = NormalizeTriangulation;
                if (value == oldValue)
                {
                    return;
                }
                _NormalizeTriangulation = value;
                this.OnPropertyUpdated(new PropertyChangedEventArgs<bool>(NormalizeTriangulationPropertyName, oldValue, this.NormalizeTriangulation));
            }
        }
    }
}
