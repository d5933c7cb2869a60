/*
 * Abstract WPF control that shows a 3D surface chart inside a Viewport3D and keeps its public
 * dependency properties in step with a Chart3D implementation object. Changes made on the control
 * are pushed into the implementation through SetInnerProperty. Changes raised by the
 * implementation are copied back by OnImplementation_PropertyChanged, which skips the echo of the
 * property currently being pushed. OnApplyTemplate must resolve the template parts before the
 * camera, lighting, chart transform and axes can be refreshed; every refresh method returns early
 * while its parts are missing. Mouse, keyboard and touch input turn the chart with a virtual
 * trackball and change Scale. RefreshAxes rebuilds the cube walls, rims, grid lines and labels
 * from the current projection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A 3D Surface Chart that has a height (Z) value for each point on a 2-dimensional (X-Y) plane. 
    /// </summary>
    [TemplateVisualState(GroupName = "CommonStates", Name = NormalStateName)]
    [TemplateVisualState(GroupName = "CommonStates", Name = MouseOverStateName)]
    [TemplateVisualState(GroupName = "DraggingStates", Name = IdleStateName)]
    [TemplateVisualState(GroupName = "DraggingStates", Name = DraggingStateName)]
    [TemplateVisualState(GroupName = "FocusStates", Name = FocusedStateName)]
    [TemplateVisualState(GroupName = "FocusStates", Name = UnfocusedStateName)]
    [TemplatePart(Name = UnderlayElementName, Type = typeof(Canvas))]
    [TemplatePart(Name = ContentGridElementName, Type = typeof(Grid))]
    [TemplatePart(Name = ViewportElementName, Type = typeof(Viewport3D))]
    [TemplatePart(Name = OverlayElementName, Type = typeof(Canvas))]
    [TemplatePart(Name = XGridPathElementName, Type = typeof(Path))]
    [TemplatePart(Name = YGridPathElementName, Type = typeof(Path))]
    [TemplatePart(Name = ZGridPathElementName, Type = typeof(Path))]
    [TemplatePart(Name = XAxisPathElementName, Type = typeof(Path))]
    [TemplatePart(Name = YAxisPathElementName, Type = typeof(Path))]
    [TemplatePart(Name = ZAxisPathElementName, Type = typeof(Path))]
    public abstract class XamChart3D : Control, IChart3DView, System.ComponentModel.INotifyPropertyChanged, IWidgetExternalObject
    {
        #region Constants
        /// <summary>
        /// Visual state names. The constructor first sets Normal, Idle and Unfocused; mouse, drag
        /// and focus handlers later switch between the pairs.
        /// </summary>
        private const string NormalStateName = "Normal";
        private const string MouseOverStateName = "MouseOver";
        private const string IdleStateName = "Idle";
        private const string DraggingStateName = "Dragging";
        private const string FocusedStateName = "Focused";
        private const string UnfocusedStateName = "Unfocused";
        /// <summary>
        /// Names of template parts. ChartModel and the two lights are looked up by name in
        /// OnApplyTemplate but have no TemplatePart attribute.
        /// </summary>
        private const string ContentGridElementName = "ContentGrid";
        private const string UnderlayElementName = "Underlay";
        private const string ViewportElementName = "Viewport";
        private const string OverlayElementName = "Overlay";
        private const string ChartModelElementName = "ChartModel";
        private const string AmbientLightElementName = "AmbientLight";
        private const string DiffuseLightElementName = "DiffuseLight";
        private const string XGridPathElementName = "XGridPath";
        private const string YGridPathElementName = "YGridPath";
        private const string ZGridPathElementName = "ZGridPath";
        private const string XAxisPathElementName = "XAxisPath";
        private const string YAxisPathElementName = "YAxisPath";
        private const string ZAxisPathElementName = "ZAxisPath";
        #endregion 

        #region Members
        #region CrosshairRamp
        /// <summary>
        /// Property name raised through OnPropertyUpdated when the crosshair ramp brush is
        /// replaced.
        /// </summary>
        internal const string CrosshairRampPropertyName = "CrosshairRamp";
        /// <summary>
        /// Backing field for CrosshairRamp; it stays null while no Z crosshair is shown.
        /// </summary>
        Brush _CrosshairRamp = null;
        #endregion 

        #region CrosshairAxes
        /// <summary>
        /// CrosshairAxes and the tooltip and rim properties below do not forward to the
        /// implementation. Their change callback goes to OnPropertyUpdated, which raises
        /// PropertyChanged.
        /// </summary>
        const string CrosshairAxesPropertyName = "CrosshairAxes";

        /// <summary>
        /// Identifies the <see cref="CrosshairAxes"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CrosshairAxesProperty = DependencyProperty.Register(CrosshairAxesPropertyName, typeof(AxisFlags3D), typeof(XamChart3D), new PropertyMetadata(AxisFlags3D.XYZ, (oo, ee) => ((XamChart3D)oo).OnPropertyUpdated(new PropertyChangedEventArgs<AxisFlags3D>(CrosshairAxesPropertyName, (AxisFlags3D)ee.OldValue, (AxisFlags3D)ee.NewValue))));
        #endregion //CrosshairAxes

        #region ToolTipTemplate
        const string ToolTipTemplatePropertyName = "ToolTipTemplate";

        /// <summary>
        /// Identifies the <see cref="ToolTipTemplate"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipTemplateProperty = DependencyProperty.Register(ToolTipTemplatePropertyName, typeof(DataTemplate), typeof(XamChart3D), new PropertyMetadata(null, (oo, ee) => ((XamChart3D)oo).OnPropertyUpdated(new PropertyChangedEventArgs<DataTemplate>(ToolTipTemplatePropertyName, ee.OldValue as DataTemplate, ee.NewValue as DataTemplate))));
        #endregion //ToolTipTemplate

        #region ToolTipVisibility
        const string ToolTipVisibilityPropertyName = "ToolTipVisibility";

        /// <summary>
        /// Identifies the <see cref="ToolTipVisibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipVisibilityProperty = DependencyProperty.Register(ToolTipVisibilityPropertyName, typeof(Visibility), typeof(XamChart3D), new PropertyMetadata(Visibility.Visible, (oo, ee) => ((XamChart3D)oo).OnPropertyUpdated(new PropertyChangedEventArgs<Visibility>(ToolTipVisibilityPropertyName, (Visibility)ee.OldValue, (Visibility)ee.NewValue))));
        #endregion //ToolTipVisibility

        #region RimThickness
        /// <summary>
        /// RimThickness is measured in unit-cube space. UpdateActualRimThickness divides it by
        /// ActualAspect per axis before it is used in GetAxisGeometry and the axis renderers.
        /// </summary>
        const string RimThicknessPropertyName = "RimThickness";

        /// <summary>
        /// Identifies the <see cref="RimThickness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty RimThicknessProperty = DependencyProperty.Register(RimThicknessPropertyName, typeof(double), typeof(XamChart3D), new PropertyMetadata(0.015d, (oo, ee) => ((XamChart3D)oo).OnPropertyUpdated(new PropertyChangedEventArgs<double>(RimThicknessPropertyName, (double)ee.OldValue, (double)ee.NewValue))));
        #endregion // RimThickness

        #region ToolTipHorizontalOffset
        const string ToolTipHorizontalOffsetPropertyName = "ToolTipHorizontalOffset";

        /// <summary>
        /// Identifies the <see cref="ToolTipHorizontalOffset"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipHorizontalOffsetProperty = DependencyProperty.Register(ToolTipHorizontalOffsetPropertyName, typeof(double), typeof(XamChart3D), new PropertyMetadata(0.0, (oo, ee) => ((XamChart3D)oo).OnPropertyUpdated(new PropertyChangedEventArgs<double>(ToolTipHorizontalOffsetPropertyName, (double)ee.OldValue, (double)ee.NewValue))));
        #endregion //ToolTipHorizontalOffset

        #region ToolTipVerticalOffset
        const string ToolTipVerticalOffsetPropertyName = "ToolTipVerticalOffset";

        /// <summary>
        /// Identifies the <see cref="ToolTipVerticalOffset"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ToolTipVerticalOffsetProperty = DependencyProperty.Register(ToolTipVerticalOffsetPropertyName, typeof(double), typeof(XamChart3D), new PropertyMetadata(0.0, (oo, ee) => ((XamChart3D)oo).OnPropertyUpdated(new PropertyChangedEventArgs<double>(ToolTipVerticalOffsetPropertyName, (double)ee.OldValue, (double)ee.NewValue))));
        #endregion //ToolTipVerticalOffset

        /// <summary>
        /// Chart3D implementation passed in by the constructor. It receives forwarded property
        /// values, and its Actual* values are read back.
        /// </summary>
        internal readonly Chart3D _implementation;
        /// <summary>
        /// Name of the property being pushed into the implementation right now, or null.
        /// OnImplementation_PropertyChangedImpl ignores change notices carrying this name, so a
        /// forwarded value does not bounce back into the dependency property.
        /// </summary>
        private string _innerPropertyBeingSet;
        #endregion Members

        #region Static constructor
        /// <summary>
        /// Registers the read-only Actual* properties through keys, so only this class can set
        /// them. It also registers the forwarded properties and overrides the default style key so
        /// the theme's XamChart3D style is used.
        /// </summary>
        static XamChart3D()
        {
            // ActualAspect defaults to (1,1,1), so rim thickness and the chart scale transform are
            // usable before the implementation reports its own aspect.
            ActualAspectPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualAspect", typeof(Vector3D), typeof(XamChart3D), new Vector3D(1, 1, 1), null);

            ActualAspectProperty = ActualAspectPropertyKey.DependencyProperty;

            ActualXAxisPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualXAxis", typeof(SurfaceChartAxis), typeof(XamChart3D), null, null);
            ActualXAxisProperty = ActualXAxisPropertyKey.DependencyProperty;

            ActualYAxisPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualYAxis", typeof(SurfaceChartAxis), typeof(XamChart3D), null, null);
            ActualYAxisProperty = ActualYAxisPropertyKey.DependencyProperty;

            ActualZAxisPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualZAxis", typeof(SurfaceChartAxis), typeof(XamChart3D), null, null);
            ActualZAxisProperty = ActualZAxisPropertyKey.DependencyProperty;

            // Every forwarded property follows the same pattern: its change callback writes the
            // new value into the same-named implementation property inside SetInnerProperty.
            // Aspect defaults to (0,0,0).
            AspectProperty = DependencyPropertyUtilities.Register("Aspect",
                typeof(Vector3D), typeof(XamChart3D), 
                new Vector3D(0, 0, 0), 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    // Passing "Aspect" as the name marks this write, so the implementation's
                    // resulting PropertyChanged("Aspect") is not copied back onto the control.
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.Aspect = (Vector3D)v; }, "Aspect");
                });

            CrosshairBrushProperty = DependencyPropertyUtilities.Register("CrosshairBrush", typeof(Brush), typeof(XamChart3D), null, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.CrosshairBrush = (Brush)v; }, "CrosshairBrush");
                });

            CrosshairThicknessProperty = DependencyPropertyUtilities.Register("CrosshairThickness", typeof(double), typeof(XamChart3D), 1d, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.CrosshairThickness = (double)v; }, "CrosshairThickness");
                });

            CubeMaterialProperty = DependencyPropertyUtilities.Register("CubeMaterial", typeof(Material), typeof(XamChart3D), null, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.CubeMaterial = (Material)v; }, "CubeMaterial");
                });

            ItemsSourceProperty = DependencyPropertyUtilities.Register("ItemsSource", typeof(IEnumerable), typeof(XamChart3D), null, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.ItemsSource = (IEnumerable)v; }, "ItemsSource");
                });

            // Default light points along -Z, the same as the camera's LookDirection set in
            // OnCreateImplementation, so the light shines into the screen.
            LightDirectionProperty = DependencyPropertyUtilities.Register("LightDirection", typeof(Vector3D), typeof(XamChart3D), new Vector3D(0, 0, -1),
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.LightDirection = (Vector3D)v; }, "LightDirection");
                });
            LightIntensityProperty = DependencyPropertyUtilities.Register("LightIntensity", typeof(double), typeof(XamChart3D), 0.5, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.LightIntensity = (double)v; }, "LightIntensity");
                });

            PerspectiveProperty = DependencyPropertyUtilities.Register("Perspective", typeof(double), typeof(XamChart3D), 0.5, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.Perspective = (double)v; }, "Perspective");
                });
            RotationProperty = DependencyPropertyUtilities.Register("Rotation", typeof(Rotation3D), typeof(XamChart3D), null, 
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.Rotation = (Rotation3D)v; }, "Rotation");
                });
            ScaleProperty = DependencyPropertyUtilities.Register("Scale", typeof(double), typeof(XamChart3D), 0.8,
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.Scale = (double)v; }, "Scale");
                });
            XAxisProperty = DependencyPropertyUtilities.Register("XAxis", typeof(SurfaceChartAxis), typeof(XamChart3D), null,
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.XAxis = (SurfaceChartAxis)v; }, "XAxis");
                });
            YAxisProperty = DependencyPropertyUtilities.Register("YAxis", typeof(SurfaceChartAxis), typeof(XamChart3D), null,
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.YAxis = (SurfaceChartAxis)v; }, "YAxis");
                });
            ZAxisProperty = DependencyPropertyUtilities.Register("ZAxis", typeof(SurfaceChartAxis), typeof(XamChart3D), null,
                delegate(DependencyObject d, DependencyPropertyChangedEventArgs e)
                {
                    SetInnerProperty((XamChart3D)d, e.NewValue, (c, v) => { c.Implementation.ZAxis = (SurfaceChartAxis)v; }, "ZAxis");
                });


            // Makes the control pick up the implicit style keyed by XamChart3D, which supplies the
            // template with the named parts.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamChart3D), new FrameworkPropertyMetadata(typeof(XamChart3D)));
        }
        #endregion //Static constructor

        #region Properties
        /// <summary>
        /// Tooltip created in OnApplyTemplate. Mouse handlers use it after that, so they expect the
        /// template to have been applied.
        /// </summary>
        private ToolTip ToolTipElement { get; set; }

        private Grid ContentGrid 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets the Viewport3D element holding the chart
        /// </summary>
        protected Viewport3D Viewport 
        { 
            get; 
            private set; 
        }

        /// <summary>
        /// Model group from the template. Its Transform must be a Transform3DGroup, and
        /// RefreshChartTransform reads the second child as the aspect scale and the third as the
        /// rotation.
        /// </summary>
        internal Model3DGroup ChartModel 
        { 
            get; 
            private set; 
        }

        /// <summary>
        /// Cube walls and rims. InitializeAxisModel creates it with an empty mesh, and RefreshAxes
        /// replaces the mesh each time the view changes.
        /// </summary>
        private GeometryModel3D AxisModel 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Gets the crosshair model
        /// </summary>
        protected GeometryModel3D CrosshairModel 
        { 
            get; 
            set; 
        }

        private AmbientLight AmbientLight 
        { 
            get;
            set; 
        }

        private DirectionalLight DiffuseLight 
        { 
            get; 
            set; 
        }

        private Canvas Underlay 
        { 
            get; 
            set; 
        }

        private Canvas Overlay 
        { 
            get; 
            set; 
        }

        private Path XGridPath 
        { 
            get; 
            set; 
        }

        private Path YGridPath 
        { 
            get; 
            set; 
        }

        private Path ZGridPath 
        { 
            get; 
            set; 
        }

        internal Path XAxisPath 
        { 
            get; 
            set; 
        }

        internal Path YAxisPath 
        { 
            get; 
            set; 
        }

        internal Path ZAxisPath 
        { 
            get; 
            set; 
        }
        #endregion Properties

        #region Methods
        #region Overriden
        /// <summary>
        /// Resolves every template part, rebuilds the tooltip and brings camera, lighting,
        /// transform and axis model up to date. The steps run in this order because each refresh
        /// reads the parts found above.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            ContentGrid = this.GetTemplateChild(ContentGridElementName) as Grid;
            Underlay = this.GetTemplateChild(UnderlayElementName) as Canvas;
            // Removes the handler from the previous template's viewport, so reapplying a template
            // does not leave two subscriptions.
            if (Viewport != null)
            {
                Viewport.SizeChanged -= HandleViewportSizeChanged;
            }
            Viewport = this.GetTemplateChild(ViewportElementName) as Viewport3D;
            Overlay = this.GetTemplateChild(OverlayElementName) as Canvas;
            XGridPath = this.GetTemplateChild(XGridPathElementName) as Path;
            YGridPath = this.GetTemplateChild(YGridPathElementName) as Path;
            ZGridPath = this.GetTemplateChild(ZGridPathElementName) as Path;
            XAxisPath = this.GetTemplateChild(XAxisPathElementName) as Path;
            YAxisPath = this.GetTemplateChild(YAxisPathElementName) as Path;
            ZAxisPath = this.GetTemplateChild(ZAxisPathElementName) as Path;

            AmbientLight = this.GetTemplateChild(AmbientLightElementName) as AmbientLight;
            DiffuseLight = this.GetTemplateChild(DiffuseLightElementName) as DirectionalLight;
            // ChartModel, AmbientLight and DiffuseLight may be null if the template lacks them.
            // RefreshLighting, RefreshChartTransform and InitializeAxisModel then do nothing.
            ChartModel = this.GetTemplateChild(ChartModelElementName) as Model3DGroup;

            // creation of the ToolTip from the code, not from the template,
            // prevents known problems with the ToolTip scope
            ToolTipElement = new ToolTip
            {
                PlacementTarget = this,
                Placement = PlacementMode.Relative,
                Template = new ControlTemplate(typeof(ToolTip))
                {
                    VisualTree = new FrameworkElementFactory(typeof(ContentPresenter))
                }
            };

            // Binds ContentPresenter.ContentTemplate on the tooltip to this chart's
            // ToolTipTemplate, so changing the template later needs no code here.
            ToolTipElement.SetBinding(ContentPresenter.ContentTemplateProperty,
                new Binding(ToolTipTemplatePropertyName) { Source = this });

            // RefreshCamera also calls RefreshAxes, but AxisModel is still null at this point, so
            // nothing is drawn. The axes appear on a later refresh, such as a viewport size
            // change.
            if (Viewport != null)
            {
                Viewport.SizeChanged += HandleViewportSizeChanged;
                RefreshCamera();
                RefreshLighting();
                RefreshChartTransform();
            }

            // The axis model is added to ChartModel, so it takes on the chart's aspect scale and
            // rotation.
            if (ChartModel != null)
            {
                InitializeAxisModel();
            }
        }

        

        /// <summary>
        /// Asks the implementation to recompute the aspect before refreshing the camera and chart
        /// transform, because both read ActualAspect.
        /// </summary>
        private void HandleViewportSizeChanged(object sender, EventArgs e)
        {
            Implementation.RefreshActualAspect();
            RefreshCamera();
            RefreshChartTransform();
        }

        /// <summary>
        /// Focuses the chart so arrow keys work, and reports a hit on a point marker or on the
        /// series. If no handler marks the event handled, it captures the mouse and starts a
        /// trackball drag.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);

            // Focus is needed for OnKeyDown to receive the arrow keys that rotate the chart.
            Focus();

            Point p = e.GetPosition(Viewport);

            SurfaceChart3DMouseHit hit = Pick(p);
            if (hit != null)
            {
                if (hit.Item != null)
                {
                    // A hit with an Item is a point marker; a hit without one is the surface
                    // itself, reported as SeriesMouseDown.
                    OnPointMarkerMouseDown(new Chart3DMouseButtonEventArgs(e, hit.HitUnscaled, hit.Item));
                }
                else
                {
                    OnSeriesMouseDown(new Chart3DMouseButtonEventArgs(e, hit.HitUnscaled));
                }
            }

            // A subscriber can set e.Handled in a mouse-down event to stop the chart from starting
            // a rotation.
            if (!e.Handled)
            {
                if (CaptureMouse())
                {
                    StartDrag(p);
                }
            }
        }

        /// <summary>
        /// During a drag, the tooltip is hidden and the chart is rotated. Otherwise Pick runs only
        /// when something uses its result: a subscriber, a crosshair brush, or a tooltip template
        /// that is visible.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (Trackballing && !e.Handled)
            {
                Point p = e.GetPosition(Viewport);
                // Passing a null hit hides the tooltip for the whole drag.
                RefreshToolTip(p, null);
                ContinueDrag(p);
            }
            else
            {
                // With the base Pick, hit is always null, so the crosshair and tooltip are cleared
                // and no event fires unless a derived class overrides Pick.
                if (SeriesMouseMove != null || PointMarkerMouseMove != null || (CrosshairBrush != null || (ToolTipTemplate != null && ToolTipVisibility == Visibility.Visible)))
                {
                    Point p = e.GetPosition(Viewport);
                    SurfaceChart3DMouseHit hit = Pick(p);
                    RefreshCrosshair(hit);
                    RefreshToolTip(p, hit);

                    if (hit != null)
                    {
                        if (hit.Item != null)
                        {
                            OnPointMarkerMouseMove(new Chart3DMouseEventArgs(e, hit.HitUnscaled, hit.Item));
                        }
                        else
                        {
                            OnSeriesMouseMove(new Chart3DMouseEventArgs(e, hit.HitUnscaled));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a fresh data context holding the unscaled hit location, or NaN coordinates when
        /// there is no hit. It shows the tooltip only when a template exists, the tooltip is
        /// visible and there is a hit, then places it at the pointer plus the configured offsets.
        /// </summary>
        private void RefreshToolTip(Point position, SurfaceChart3DMouseHit hit)
        {
            // The content is replaced even when the tooltip is hidden, so the ToolTipTemplate
            // always sees the latest location.
            ToolTipElement.Content = new SurfaceChartToolTipDataContext
            {
                Location = hit != null ? hit.HitUnscaled : new Point3D(double.NaN, double.NaN, double.NaN)
            };

            // Any one of the three conditions hides the tooltip. For example, ToolTipVisibility
            // Collapsed hides it even while over a valid hit.
            bool shouldHideToolTip = ToolTipTemplate == null || hit == null || ToolTipVisibility != Visibility.Visible;

            ToolTipElement.Visibility = shouldHideToolTip ? Visibility.Collapsed : Visibility.Visible;
            ToolTipElement.IsOpen = !shouldHideToolTip;
            if(shouldHideToolTip)
            {
                // the position attributes are expensive to calculate as it involves
                // a layout update
                return;
            }
            

            // Offsets are relative to the chart because Placement is Relative and PlacementTarget
            // is this control. For example, a pointer at (120,80) with offsets (10,-5) gives
            // (130,75).
            double horizontalOffset = position.X + ToolTipHorizontalOffset;
            double verticalOffset = position.Y + ToolTipVerticalOffset;
            // When MenuDropAlignment is true, WPF lays out relative popups from the opposite edge.
            // Adding the measured width shifts the tooltip back, and UpdateLayout makes
            // DesiredSize current before it is read.
            if (SystemParameters.MenuDropAlignment)
            {
                ToolTipElement.UpdateLayout();
                horizontalOffset += ToolTipElement.DesiredSize.Width;
            }
            ToolTipElement.HorizontalOffset = horizontalOffset;
            ToolTipElement.VerticalOffset = verticalOffset;
        }

        /// <summary>
        /// Redraws the crosshair as thin mesh lines through the hit point: along X and along Y in
        /// unit-cube space. A Z crosshair is drawn instead as a line in the ramp texture. With a
        /// null hit, the mesh is emptied and the ramp cleared.
        /// </summary>
        private void RefreshCrosshair(SurfaceChart3DMouseHit hit)
        {
            if (CrosshairBrush == null)
            {
                return;
            }
            // Needs CrosshairModel with a MeshGeometry3D geometry. The four collections are
            // cleared so each call starts from an empty mesh.
            MeshGeometry3D crosshairGeometry = CrosshairModel.Geometry as MeshGeometry3D;

            crosshairGeometry.Positions.Clear();
            crosshairGeometry.TriangleIndices.Clear();
            crosshairGeometry.Normals.Clear();
            crosshairGeometry.TextureCoordinates.Clear();

            if (hit != null && CrosshairThickness > 0)
            {
                // The thickness is turned into unit-cube units against a 512-wide reference,
                // matching the ramp texture width. For example, CrosshairThickness 2 gives t ≈
                // 0.0039.
                double t = CrosshairThickness / 512;
                // AxisFlags3D is tested bit by bit, so any mix of X, Y and Z lines can be shown.
                // HitScaled coordinates lie in the 0..1 cube, so each line runs from 0 to 1 along
                // its axis.
                if ((CrosshairAxes & AxisFlags3D.X) == AxisFlags3D.X)
                {
                    MeshUtil.Line(crosshairGeometry, new Point3D(0, hit.HitScaled.Y, hit.HitScaled.Z), new Point3D(1, hit.HitScaled.Y, hit.HitScaled.Z), t);
                }
                if ((CrosshairAxes & AxisFlags3D.Y) == AxisFlags3D.Y)
                {
                    MeshUtil.Line(crosshairGeometry, new Point3D(hit.HitScaled.X, 0, hit.HitScaled.Z), new Point3D(hit.HitScaled.X, 1, hit.HitScaled.Z), t);
                }
            }

            // The Z crosshair is passed as the unscaled Z value. NaN means no Z line, and
            // RefreshCrosshairRamp then sets the ramp to null.
            RefreshCrosshairRamp(hit != null && (CrosshairAxes & AxisFlags3D.Z) == AxisFlags3D.Z ? hit.HitUnscaled.Z : double.NaN);
        }

        /// <summary>
        /// Always ends any drag and releases capture before looking for a hit. The up events are
        /// only picked for when someone subscribes to them.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);

            // Trackballing is reset even if no drag was started, so a later mouse move is never
            // treated as a drag.
            Trackballing = false;
            VisualStateManager.GoToState(this, IdleStateName, true);
            ReleaseMouseCapture();

            // Unlike mouse down, the series mouse-up event passes a null item explicitly. A
            // point-marker hit still goes to PointMarkerMouseUp.
            if (SeriesMouseUp != null || PointMarkerMouseUp != null)
            {
                Point p = e.GetPosition(Viewport);
                SurfaceChart3DMouseHit hit = Pick(p);
                if (hit != null)
                {
                    if (hit.Item != null)
                    {
                        OnPointMarkerMouseUp(new Chart3DMouseButtonEventArgs(e, hit.HitUnscaled, hit.Item));
                    }
                    else
                    {
                        OnSeriesMouseUp(new Chart3DMouseButtonEventArgs(e, hit.HitUnscaled, null));
                    }
                }
            }
        }

        /// <summary>
        /// Arrow keys turn the chart by 5 degrees: Up and Down about the screen X axis, Left and
        /// Right about the Y axis. The result is written to Rotation, which forwards it to the
        /// implementation.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (!e.Handled)
            {
                switch (e.Key)
                {
                    // Up uses -5 and Down +5 degrees about X. MoveTrackball first reseeds from the
                    // current Rotation, so key presses add to any rotation set elsewhere.
                    case Key.Up:
                        MoveTrackball(new Quaternion(new Vector3D(1, 0, 0), -5));
                        Rotation = new QuaternionRotation3D(Trackball);
                        e.Handled = true;
                        break;
                    case Key.Down:
                        MoveTrackball(new Quaternion(new Vector3D(1, 0, 0), 5));
                        Rotation = new QuaternionRotation3D(Trackball);
                        e.Handled = true;
                        break;
                    case Key.Left:
                        MoveTrackball(new Quaternion(new Vector3D(0, 1, 0), -5));
                        Rotation = new QuaternionRotation3D(Trackball);
                        e.Handled = true;
                        break;
                    case Key.Right:
                        MoveTrackball(new Quaternion(new Vector3D(0, 1, 0), 5));
                        Rotation = new QuaternionRotation3D(Trackball);
                        e.Handled = true;
                        break;
                }
            }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            VisualStateManager.GoToState(this, MouseOverStateName, true);
        }

        /// <summary>
        /// Closes the tooltip and clears the crosshair. Otherwise the last hit would stay drawn
        /// after the pointer leaves.
        /// </summary>
        protected override void OnMouseLeave(MouseEventArgs e)
        {
            base.OnMouseLeave(e);
            ToolTipElement.IsOpen = false;
            RefreshCrosshair(null);
            VisualStateManager.GoToState(this, NormalStateName, true);
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            // One standard wheel notch has Delta 120, which changes Scale by 0.1. ChangeScale
            // keeps the result within 0.2..1.5.
            ChangeScale(e.Delta / 1200d);
        }
        #endregion Overriden

        /// <summary>
        /// Splits a fixed total of 255 between diffuse and ambient light. LightIntensity is clamped
        /// to 0..1, so intensity 0.5 gives diffuse 127 and ambient 128, and intensity 1 leaves no
        /// ambient light.
        /// </summary>
        private void RefreshLighting()
        {
            // The byte cast truncates: 255 × 0.5 = 127.5 becomes 127.
            byte diffuse = (byte)(255 * MathUtil.Clamp(LightIntensity, 0d, 1d));
            byte ambient = (byte)(255 - diffuse);

            if (DiffuseLight != null)
            {
                DiffuseLight.Color = Color.FromArgb(255, diffuse, diffuse, diffuse);
                DiffuseLight.Direction = LightDirection;
            }

            if (AmbientLight != null)
            {
                AmbientLight.Color = Color.FromArgb(255, ambient, ambient, ambient);
            }
        }

        /// <summary>
        /// Refreshes the rotation and the aspect scaling of the chart model transform, then the axes.
        /// </summary>
        protected virtual void RefreshChartTransform()
        {
            // Returns when the template has no ChartModel, so it is safe to call before
            // OnApplyTemplate.
            if (ChartModel == null)
            {
                return;
            }

            // The transform layout comes from the template. Child 1 scales the unit cube by
            // ActualAspect, and child 2 applies Rotation. A child of another type is skipped
            // through the null checks.
            Transform3DGroup transform = ChartModel.Transform as Transform3DGroup;
            ScaleTransform3D crosshairScale = transform.Children[1] as ScaleTransform3D;
            RotateTransform3D rotation = transform.Children[2] as RotateTransform3D;

            if (rotation != null)
            {
                rotation.Rotation = Rotation;
            }
            if (crosshairScale != null)
            {
                crosshairScale.ScaleX = ActualAspect.X;
                crosshairScale.ScaleY = ActualAspect.Y;
                crosshairScale.ScaleZ = ActualAspect.Z;
            }

            RefreshAxes();
        }

        /// <summary>
        /// Builds the cube walls and rims as one mesh. visibleSides is a bit set: 1 minX, 2 maxX, 4
        /// maxZ, 8 minZ, 16 minY, 32 maxY. One wall is drawn per axis, at 0 or at s, and rim strips
        /// are added along the edges where two selected sides meet.
        /// </summary>
        private MeshGeometry3D GetAxisGeometry(Side3D visibleSides)
        {
            // Only the minX, minY and minZ bits choose which wall of each pair is drawn. The max
            // bits matter only in the rim combinations below.
            bool minX = ((int)visibleSides & 1) > 0;
            bool maxX = ((int)visibleSides & 2) > 0;
            bool maxZ = ((int)visibleSides & 4) > 0;
            bool minZ = ((int)visibleSides & 8) > 0;
            bool minY = ((int)visibleSides & 16) > 0;
            bool maxY = ((int)visibleSides & 32) > 0;

            // Walls sit at s instead of 1, a tiny bit outside the unit cube, so they do not fight
            // in depth with surface geometry at exactly 1.
            double s = 1.00003; // scale the mesh faces out to avoid shimmering

            MeshGeometry3D geometry = new MeshGeometry3D();

            // For example, visibleSides = 1|4|16 draws the x=0, y=0 and z=s walls.
            if (minX)
            {
                MeshUtil.Face(geometry, new Point3D(0, 0, s), new Point3D(0, 0, 0), new Point3D(0, s, 0), new Point3D(0, s, s));
            }
            else
            {
                MeshUtil.Face(geometry, new Point3D(s, s, s), new Point3D(s, s, 0), new Point3D(s, 0, 0), new Point3D(s, 0, s));
            }
            if (minY)
            {
                MeshUtil.Face(geometry, new Point3D(s, 0, s), new Point3D(s, 0, 0), new Point3D(0, 0, 0), new Point3D(0, 0, s));
            }
            else
            {
                MeshUtil.Face(geometry, new Point3D(0, s, s), new Point3D(0, s, 0), new Point3D(s, s, 0), new Point3D(s, s, s));
            }
            if (minZ)
            {
                MeshUtil.Face(geometry, new Point3D(0, s, 0), new Point3D(0, 0, 0), new Point3D(s, 0, 0), new Point3D(s, s, 0));
            }
            else
            {
                MeshUtil.Face(geometry, new Point3D(0, 0, s), new Point3D(0, s, s), new Point3D(s, s, s), new Point3D(s, 0, s));
            }

            // Each selected pair of sides adds two rim faces that reach outward by the per-axis
            // ActualRimThickness. Dividing by aspect in UpdateActualRimThickness keeps the visible
            // width the same after the chart is scaled.
            if (minX & maxY)
            {
                MeshUtil.Face(geometry, new Point3D(0 - ActualRimThicknessX, 0, s), new Point3D(0 - ActualRimThicknessX, 0, 0), new Point3D(0, 0, 0), new Point3D(0, 0, s));
                MeshUtil.Face(geometry, new Point3D(s, s, s), new Point3D(s, s, 0), new Point3D(s, s + ActualRimThicknessY, 0), new Point3D(s, s + ActualRimThicknessY, s));
            }
            if (minX & minY)
            {
                MeshUtil.Face(geometry, new Point3D(0, s, s), new Point3D(0, s, 0), new Point3D(0 - ActualRimThicknessY, s, 0), new Point3D(0 - ActualRimThicknessY, s, s));
                MeshUtil.Face(geometry, new Point3D(s, 0 - ActualRimThicknessY, s), new Point3D(s, 0 - ActualRimThicknessY, 0), new Point3D(s, 0, 0), new Point3D(s, 0, s));
            }
            if (minX & maxZ)
            {
                MeshUtil.Face(geometry, new Point3D(s, 0, s + ActualRimThicknessZ), new Point3D(s, 0, s), new Point3D(s, s, s), new Point3D(s, s, s + ActualRimThicknessZ));
                MeshUtil.Face(geometry, new Point3D(0 - ActualRimThicknessX, 0, 0), new Point3D(0 - ActualRimThicknessX, s, 0), new Point3D(0, s, 0), new Point3D(0, 0, 0));
            }
            if (minX & minZ)
            {
                MeshUtil.Face(geometry, new Point3D(s, 0, 0), new Point3D(s, 0, 0 - ActualRimThicknessZ), new Point3D(s, s, 0 - ActualRimThicknessZ), new Point3D(s, s, 0));
                MeshUtil.Face(geometry, new Point3D(0 - ActualRimThicknessX, s, s), new Point3D(0 - ActualRimThicknessX, 0, s), new Point3D(0, 0, s), new Point3D(0, s, s));
            }

            if (maxX & maxY)
            {
                MeshUtil.Face(geometry, new Point3D(s, 0, s), new Point3D(s, 0, 0), new Point3D(s + ActualRimThicknessX, 0, 0), new Point3D(s + ActualRimThicknessX, 0, s));
                MeshUtil.Face(geometry, new Point3D(0, s + ActualRimThicknessY, s), new Point3D(0, s + ActualRimThicknessY, 0), new Point3D(0, s, 0), new Point3D(0, s, s));
            }
            if (maxX & minY)
            {
                MeshUtil.Face(geometry, new Point3D(s + ActualRimThicknessX, s, s), new Point3D(s + ActualRimThicknessX, s, 0), new Point3D(s, s, 0), new Point3D(s, s, s));
                MeshUtil.Face(geometry, new Point3D(0, 0, s), new Point3D(0, 0, 0), new Point3D(0, 0 - ActualRimThicknessY, 0), new Point3D(0, 0 - ActualRimThicknessY, s));
            }
            if (maxX & maxZ)
            {
                MeshUtil.Face(geometry, new Point3D(0, s, s + ActualRimThicknessZ), new Point3D(0, s, s), new Point3D(0, 0, s), new Point3D(0, 0, s + ActualRimThicknessZ));
                MeshUtil.Face(geometry, new Point3D(s, 0, 0), new Point3D(s, s, 0), new Point3D(s + ActualRimThicknessY, s, 0), new Point3D(s + ActualRimThicknessY, 0, 0));
            }
            if (maxX & minZ)
            {
                MeshUtil.Face(geometry, new Point3D(0, s, 0), new Point3D(0, s, 0 - ActualRimThicknessZ), new Point3D(0, 0, 0 - ActualRimThicknessZ), new Point3D(0, 0, 0));
                MeshUtil.Face(geometry, new Point3D(s, s, s), new Point3D(s, 0, s), new Point3D(s + ActualRimThicknessX, 0, s), new Point3D(s + ActualRimThicknessX, s, s));
            }

            if (minZ & maxY)
            {
                MeshUtil.Face(geometry, new Point3D(0, 0, 0), new Point3D(0, 0, 0 - ActualRimThicknessZ), new Point3D(s, 0, 0 - ActualRimThicknessZ), new Point3D(s, 0, 0));
                MeshUtil.Face(geometry, new Point3D(0, s + ActualRimThicknessY, s), new Point3D(0, s, s), new Point3D(s, s, s), new Point3D(s, s + ActualRimThicknessY, s));
            }
            if (minZ & minY)
            {
                MeshUtil.Face(geometry, new Point3D(s, s, 0), new Point3D(s, s, 0 - ActualRimThicknessZ), new Point3D(0, s, 0 - ActualRimThicknessZ), new Point3D(0, s, 0));
                MeshUtil.Face(geometry, new Point3D(0, 0, s), new Point3D(0, 0 - ActualRimThicknessY, s), new Point3D(s, 0 - ActualRimThicknessY, s), new Point3D(s, 0, s));
            }
            if (maxZ & maxY)
            {
                MeshUtil.Face(geometry, new Point3D(0, 0, s + ActualRimThicknessZ), new Point3D(0, 0, s), new Point3D(s, 0, s), new Point3D(s, 0, s + ActualRimThicknessZ));
                MeshUtil.Face(geometry, new Point3D(0, s, 0), new Point3D(0, s + ActualRimThicknessY, 0), new Point3D(s, s + ActualRimThicknessY, 0), new Point3D(s, s, 0));
            }
            if (maxZ & minY)
            {
                MeshUtil.Face(geometry, new Point3D(s, s, s + ActualRimThicknessZ), new Point3D(s, s, s), new Point3D(0, s, s), new Point3D(0, s, s + ActualRimThicknessZ));
                MeshUtil.Face(geometry, new Point3D(0, 0 - ActualRimThicknessY, 0), new Point3D(0, 0, 0), new Point3D(s, 0, 0), new Point3D(s, 0 - ActualRimThicknessY, 0));
            }

            return geometry;
        }

        /// <summary>
        /// Refreshes chart axes from axis scales; triggers updates on axis renderers.
        /// </summary>
        public void RefreshAxes()
        {
            // Needs all six paths, the overlay and the axis model, so nothing is drawn before the
            // template is applied and InitializeAxisModel has run.
            if (Overlay == null ||
                XGridPath == null || YGridPath == null || ZGridPath == null ||
                XAxisPath == null || YAxisPath == null || ZAxisPath == null ||
                AxisModel == null)
            {
                return;
            }

            // The projection maps unit-cube model coordinates to viewport pixels. The eight cube
            // corners are projected once, and every side decision below uses them.
            Matrix3D m = ModelToViewportMatrix();
            Point p000 = SurfaceChartMatrixUtil.ModelToViewport(m, 0, 0, 0);
            Point p001 = SurfaceChartMatrixUtil.ModelToViewport(m, 0, 0, 1);
            Point p010 = SurfaceChartMatrixUtil.ModelToViewport(m, 0, 1, 0);
            Point p011 = SurfaceChartMatrixUtil.ModelToViewport(m, 0, 1, 1);
            Point p100 = SurfaceChartMatrixUtil.ModelToViewport(m, 1, 0, 0);
            Point p101 = SurfaceChartMatrixUtil.ModelToViewport(m, 1, 0, 1);
            Point p110 = SurfaceChartMatrixUtil.ModelToViewport(m, 1, 1, 0);
            Point p111 = SurfaceChartMatrixUtil.ModelToViewport(m, 1, 1, 1);

            // For each axis, it compares the screen signed area of a triangle on its 0 face with
            // that of a matching triangle on its 1 face, whose vertices run in the opposite order.
            // The result, 0 or 1, picks the side used for the walls and axis origins.
            double x = SignedArea(p000, p001, p010) < SignedArea(p110, p101, p100) ? 1 : 0;
            double y = SignedArea(p000, p100, p101) < SignedArea(p111, p110, p010) ? 1 : 0;
            double z = SignedArea(p000, p010, p110) < SignedArea(p111, p011, p001) ? 1 : 0;

            // cowl is the cube corner that the walls meet at. Each axis line starts on two of its
            // coordinates.
            Point3D cowl = new Point3D(x, y, z);

            // The overlay labels and all path geometries are replaced on every refresh, so nothing
            // from the previous view stays.
            Overlay.Children.Clear();
            XGridPath.Data = new GeometryGroup();
            YGridPath.Data = new GeometryGroup();
            ZGridPath.Data = new GeometryGroup();
            XAxisPath.Data = new GeometryGroup();
            YAxisPath.Data = new GeometryGroup();
            ZAxisPath.Data = new GeometryGroup();
            // Turns cowl into the bit set GetAxisGeometry reads. For example, x=0, y=1, z=0 gives
            // 1|8|32, meaning the x=0 wall, the y=s wall and the z=0 wall.
            Side3D frontSide = (Side3D)((x == 0d ? 1 : 2) | (z != 0d ? 4 : 8) | (y == 0d ? 16 : 32));

            AxisModel.Geometry = GetAxisGeometry(frontSide);

            // Each renderer runs along its own axis from the cowl corner. Its two grid directions
            // point from the cowl toward the opposite side, +1 when that cowl coordinate is 0 and
            // -1 when it is 1.
            AxisRenderer3D xAxis = CreateAxisRenderer(Implementation.ActualXAxis, m, new Point3D(0, cowl.Y, cowl.Z), new Vector3D(1, 0, 0), new Vector3D(0, (cowl.Y == 0) ? 1 : -1, 0), new Vector3D(0, 0, (cowl.Z == 0) ? 1 : -1), (GeometryGroup)XAxisPath.Data, (GeometryGroup)XGridPath.Data);
            AxisRenderer3D yAxis = CreateAxisRenderer(Implementation.ActualYAxis, m, new Point3D(cowl.X, 0, cowl.Z), new Vector3D(0, 1, 0), new Vector3D((cowl.X == 0) ? 1 : -1, 0, 0), new Vector3D(0, 0, (cowl.Z == 0) ? 1 : -1), (GeometryGroup)YAxisPath.Data, (GeometryGroup)YGridPath.Data);
            AxisRenderer3D zAxis = CreateAxisRenderer(Implementation.ActualZAxis, m, new Point3D(cowl.X, cowl.Y, 0), new Vector3D(0, 0, 1), new Vector3D((cowl.X == 0) ? 1 : -1, 0, 0), new Vector3D(0, (cowl.Y == 0) ? 1 : -1, 0), (GeometryGroup)ZAxisPath.Data, (GeometryGroup)ZGridPath.Data);

            // All three renderers are initialized before any drawing, and the shared axis lines
            // are drawn before the per-axis labels and grids.
            xAxis.Initialize(); yAxis.Initialize(); zAxis.Initialize();

            AxisRenderer3D.RenderAxisLines(this, m, frontSide);

            zAxis.RenderAxis();
            xAxis.RenderAxis();
            yAxis.RenderAxis();

            // Runs last, so it checks the labels that all three renderers placed on the overlay.
            RemoveOverlappingLabels();
        }

        /// <summary>
        /// Builds a renderer for one axis from the shared projection, overlay, render size and
        /// per-axis rim thickness. The caller supplies the origin, direction and target geometry
        /// groups.
        /// </summary>
        private AxisRenderer3D CreateAxisRenderer(SurfaceChartAxis scale, Matrix3D projection, Point3D o, Vector3D d, Vector3D t0, Vector3D t1, GeometryGroup axisGeometry, GeometryGroup gridGeometry)
        {
            return new AxisRenderer3D 
            {
                Scale = scale, 
                Projection = projection, 
                Origin = o, 
                AxisDirection = d, 
                GridlineDirection0 = t0, 
                GridlineDirection1 = t1, 
                AxesGeometry = axisGeometry, 
                GridGeometry = gridGeometry,
                Overlay = Overlay,
                ActualRimThickness = new Vector3D(ActualRimThicknessX, ActualRimThicknessY, ActualRimThicknessZ),
                RenderSize = RenderSize
            };
        }

        #region CrosshairRamp
        /// <summary>
        /// Builds a 512×1 texture with a vertical line at the scaled position of the given Z value,
        /// and exposes it as CrosshairRamp. NaN clears the ramp.
        /// </summary>
        private void RefreshCrosshairRamp(double value)
        {
            // RefreshCrosshair passes NaN when there is no hit or the Z flag is off.
            if (double.IsNaN(value))
            {
                CrosshairRamp = null;
                return;
            }

            DrawingVisual visual = new DrawingVisual();
            DrawingContext context = visual.RenderOpen();

            // Texture width matches the 512 used for the mesh crosshair thickness, so both
            // crosshair parts have a similar weight.
            const int textureWidth = 512;
            if (CrosshairThickness > 0)
            {
                Pen pen = new Pen(CrosshairBrush, CrosshairThickness);
                // GetScaledValue maps the data value into the Z axis's 0..1 range. A scaled value
                // of 0.25 places the line at x = 128.
                double _x = textureWidth * Implementation.ActualZAxis.GetScaledValue(value);
                context.DrawLine(pen, new Point(_x, 0), new Point(_x, 1));
            }
            context.Close();
            // The bitmap is one pixel high, so the line drawn from y 0 to 1 fills the column at
            // _x.
            RenderTargetBitmap uvMap = new RenderTargetBitmap(textureWidth, 1, 0, 0, PixelFormats.Default);
            uvMap.Render(visual);
            CrosshairRamp = new ImageBrush(uvMap) { ViewportUnits = BrushMappingMode.Absolute };
        }

        /// <summary>
        /// Raises a change notice only when a different brush instance is set, so repeated nulls do
        /// not notify.
        /// </summary>
        protected Brush CrosshairRamp
        {
            get { return this._CrosshairRamp; }
            set
            {
                if ((object)this.CrosshairRamp != (object)value)
                {
                    Brush oldVal = this.CrosshairRamp;
                    this._CrosshairRamp = value;
                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Brush>(CrosshairRampPropertyName, oldVal, value));
                }
            }
        } 
        #endregion //CrosshairRamp

        #region IChart3DView Members
        void IChart3DView.RefreshAxes()
        {
            RefreshAxes();
        }
        #endregion
        #region UpdateActualRimThickness

        /// <summary>
        /// Converts RimThickness into model units per axis and clamps negatives to 0. For example,
        /// RimThickness 0.015 with ActualAspect.X 1.5 gives ActualRimThicknessX 0.01.
        /// </summary>
        private void UpdateActualRimThickness()
        {
            ActualRimThicknessX = Math.Max(0, RimThickness / ActualAspect.X);
            ActualRimThicknessY = Math.Max(0, RimThickness / ActualAspect.Y);
            ActualRimThicknessZ = Math.Max(0, RimThickness / ActualAspect.Z);
        }

        #endregion
        #region OnPropertyUpdated
        /// <summary>
        /// Raises PropertyChanged for every property routed here. A rim thickness change also
        /// rebuilds rims and axes at once.
        /// </summary>
        protected internal virtual void OnPropertyUpdated(System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
            switch (e.PropertyName)
            {
                case RimThicknessPropertyName:
                    UpdateActualRimThickness();
                    RefreshAxes();
                    break;
            }
        } 
        #endregion //OnPropertyUpdated

        #region RefreshCamera
        /// <summary>
        /// Places a perspective camera on +Z so that a sphere around the scaled cube fits the field
        /// of view, then narrows the view by Scale. It does nothing without a Viewport.
        /// </summary>
        private void RefreshCamera()
        {
            if (Viewport == null)
            {
                return;
            }

            // CalculateStandardFoV
            double w = ActualAspect.Length * 0.5;
            // Perspective is clamped to 0.001..1, and NaN counts as 0, so the field of view never
            // reaches 0 before Scale is applied.
            double p = MathUtil.Clamp(double.IsNaN(Perspective) ? 0d : Perspective, 0.001, 1);
            // Perspective maps linearly onto 0..110 degrees. The default 0.5 gives 55 degrees.
            double fov = 110 * p;
            // fov/180·(π/2) is half the field of view in radians. A sphere of radius w just fits
            // at distance w/sin(half), and near is that distance minus w. With aspect (1,1,1), w ≈
            // 0.866 and fov 55, near ≈ 1.01.
            double near = w * ((1 / Math.Sin(fov / 180 * (Math.PI / 2))) - 1); // factor that estimates FoV
            // far lies one sphere diameter behind near. In the example, far ≈ 2.74, so the sphere
            // around the origin sits between the planes.
            double far = near + w * 2;

            PerspectiveCamera camera = Viewport.Camera as PerspectiveCamera;
            // A larger Scale narrows the field of view and makes the chart look bigger. With the
            // default Scale 0.8, 55 degrees becomes 68.75. The result is then kept within 0..180.
            fov /= Scale; // Apply scale to FoV
            fov = Math.Max(0, Math.Min(180, fov));
            // A camera is created only if the template supplied none. A template camera of another
            // type is replaced here.
            if (camera == null)
            {
                camera = new PerspectiveCamera(new Point3D(0, 0, 0), LookDirection, UpDirection, fov);
                Viewport.Camera = camera;
            }
            // A frozen camera cannot be changed, so its position, field of view and planes are
            // left as they are.
            if (!camera.IsFrozen)
            {
                camera.Position = new Point3D(0, 0, 0.5 * (near + far));
                camera.FieldOfView = fov;
                camera.NearPlaneDistance = near;
                camera.FarPlaneDistance = far;
            }
            // The axis labels are projected through the camera, so they must be rebuilt after any
            // camera change.
            RefreshAxes();
        }

        /// <summary>
        /// Adds an initially empty model to ChartModel so the cube walls share the chart's
        /// transform. RefreshAxes fills its mesh later.
        /// </summary>
        private void InitializeAxisModel()
        {
            if (ChartModel == null)
            {
                return;
            }
            AxisModel = new GeometryModel3D 
            {
                Geometry = new MeshGeometry3D()
            };
            // The binding keeps the cube material in step with CubeMaterial without code in the
            // forwarded-property callback.
            BindingOperations.SetBinding(AxisModel, GeometryModel3D.MaterialProperty, new Binding(CubeMaterialProperty.Name) { Source = this });
            ChartModel.Children.Add(AxisModel);
        }
        #endregion //RefreshCamera

        #region Pick
        /// <summary>
        /// Maps a viewport point to a hit on the chart. This base returns null, so hit events,
        /// crosshair and tooltip need a derived override.
        /// </summary>
        protected virtual SurfaceChart3DMouseHit Pick(Point mousePosition)
        {
            return null;
        }
        #endregion Pick

        #region OnGotFocus/OnLostFocus
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            VisualStateManager.GoToState(this, FocusedStateName, true);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            VisualStateManager.GoToState(this, UnfocusedStateName, true);
        } 
        #endregion //OnGotFocus/OnLostFocus

        #region Trackballing
        private bool Trackballing
        {
            get;
            set;
        }

        private Quaternion Trackball 
        { 
            get; 
            set; 
        }

        private Vector3D TrackballStart 
        { 
            get; 
            set; 
        }
        
        /// <summary>
        /// Returns the sum of squares of the arguments. The trackball vectors passed here satisfy
        /// x²+y²+z² = 1, so the result is 1 and dividing by it leaves them unchanged.
        /// </summary>
        private static double Hypot(params double[] a)
        {
            double d = 0;
            foreach (var x in a)
            {
                d += x * x;
            }
            return d;
        }

        /// <summary>
        /// Reads the chart's Rotation as a quaternion. Quaternion rotations are used directly, and
        /// axis-angle rotations are converted from their normalized axis and angle in degrees.
        /// </summary>
        private Quaternion QuaternionFromRotation(Rotation3D rotation)
        {
            var quaternionRotation = rotation as QuaternionRotation3D;
            if (quaternionRotation != null)
            {
                return quaternionRotation.Quaternion;
            }
            // For example, 90 degrees about (0,0,2) gives axis (0,0,1) and the quaternion (0, 0,
            // sin 45°, cos 45°).
            var angleRotation = rotation as AxisAngleRotation3D;
            if (angleRotation != null)
            {
                var axis = angleRotation.Axis;
                axis.Normalize();
                var factor = Math.Sin(MathUtil.Radians(angleRotation.Angle) / 2);
                return new Quaternion(axis.X * factor, axis.Y * factor, axis.Z * factor, Math.Cos(MathUtil.Radians(angleRotation.Angle) / 2));
            }
            // Null or any other Rotation3D type counts as no rotation.
            return Quaternion.Identity;
        }

        private void MoveTrackball(Quaternion move)
        {
            // The all-NaN DefaultQuaternion marks a trackball that has not yet been seeded from
            // Rotation. Equals compares components with Double.Equals, under which NaN matches
            // NaN. The trackball is also reseeded when Rotation was changed from outside.
            var rotationQuaternion = QuaternionFromRotation(Rotation);
            if (Trackball.Equals(DefaultQuaternion) || !Trackball.Equals(rotationQuaternion))
            {
                Trackball = rotationQuaternion;
            }
            // The move is multiplied on the left, so it is applied after the current orientation,
            // about screen-fixed axes.
            Trackball = move * Trackball;
        }

        /// <summary>
        /// All-NaN sentinel set in OnCreateImplementation, marking a trackball not yet seeded.
        /// </summary>
        private Quaternion DefaultQuaternion { get; set; }

        /// <summary>
        /// Viewport-sized rectangle at the origin; it needs an applied template with a Viewport.
        /// </summary>
        public Rect ViewportRect
        {
            get
            {
                return new Rect(0, 0, Viewport.ActualWidth, Viewport.ActualHeight);
            }
        }
        #endregion

        /// <summary>
        /// Builds the full model-to-pixel transform: chart transform, then camera view, projection
        /// and viewport scale. Matrices are appended in WPF's row-vector order. Without a Viewport,
        /// it returns identity.
        /// </summary>
        private Matrix3D ModelToViewportMatrix()
        {
            if (Viewport == null)
            {
                return Matrix3D.Identity;
            }
            // Starts from ChartModel's own transform, so the aspect scale and rotation set by
            // RefreshChartTransform are included.
            Matrix3D projection = ChartModel.Transform.Value;

            // View
            projection.Append(CameraUtil.GetViewMatrix(Viewport.Camera));

            // Projection
            projection.Append(CameraUtil.GetProjectionMatrix(Viewport.Camera, Viewport.ActualWidth / Viewport.ActualHeight));

            // Viewport
            projection.Append(CameraUtil.GetViewportScaleMatrix(0, Viewport.ActualWidth, 0, Viewport.ActualHeight));

            return projection;
        }

        /// <summary>
        /// Half the 2D cross product. Its sign gives the triangle's winding on screen:
        /// (0,0),(1,0),(0,1) gives 0.5, and the reverse order gives -0.5.
        /// </summary>
        private static double SignedArea(Point p0, Point p1, Point p2)
        {
            return 0.5 * (
                (p1.X - p0.X) * (p2.Y - p0.Y)
                - (p2.X - p0.X) * (p1.Y - p0.Y));
        }

        void IChart3DView.RefreshCamera()
        {
            RefreshCamera();
        }

        void IChart3DView.RefreshChartTransform()
        {
            RefreshChartTransform();
        }

        void IChart3DView.RefreshLighting()
        {
            RefreshLighting();
        }

        /// <summary>
        /// Used only when RefreshCamera builds a new camera, together with UpDirection; set in
        /// OnCreateImplementation.
        /// </summary>
        private Vector3D LookDirection 
        { 
            get; 
            set; 
        }

        private Vector3D UpDirection 
        { 
            get; 
            set; 
        }
        #region ProvideContainer
        void IChart3DView.ProvideContainer(object container)
        {
            ProvideContainer(container);
        }

        /// <summary>
        /// Hook for derived types; the base does nothing with the container.
        /// </summary>
        protected virtual void ProvideContainer(object container)
        {
        } 
        #endregion //ProvideContainer

        #region CrosshairAxes
        /// <summary>
        /// Gets or sets the axes along which the crosshair is drawn, as an instance of the <see cref="AxisFlags3D"/> enum.
        /// </summary>
        public AxisFlags3D CrosshairAxes
        {
            get
            {
                return (AxisFlags3D)this.GetValue(XamChart3D.CrosshairAxesProperty);
            }
            set
            {
                this.SetValue(XamChart3D.CrosshairAxesProperty, value);
            }
        }
        #endregion //CrosshairAxes
        #region ToolTipTemplate
        /// <summary>
        /// Gets or sets the template used to style the content displayed in the tooltip.
        /// </summary>
        public DataTemplate ToolTipTemplate
        {
            get
            {
                return this.GetValue(XamChart3D.ToolTipTemplateProperty) as DataTemplate;
            }
            set
            {
                this.SetValue(XamChart3D.ToolTipTemplateProperty, value);
            }
        }
        #endregion //ToolTipTemplate

        #region ToolTipVisibility
        /// <summary>
        /// Gets or sets the Visibility for the tooltip. Identifies the <see cref="ToolTipVisibility"/> dependency property.
        /// </summary>
        public Visibility ToolTipVisibility
        {
            get
            {
                return (Visibility)this.GetValue(XamChart3D.ToolTipVisibilityProperty);
            }
            set
            {
                this.SetValue(XamChart3D.ToolTipVisibilityProperty, value);
            }
        }
        #endregion //ToolTipVisibility

        #region OnManipulationDelta
        /// <summary>
        /// Touch manipulation reuses the mouse drag path while a trackball drag is active. It also
        /// averages the X and Y expansion into a scale change; an expansion of (60,60) gives +0.5
        /// before ChangeScale clamps it.
        /// </summary>
        protected override void OnManipulationDelta(ManipulationDeltaEventArgs e)
        {
            base.OnManipulationDelta(e);
            if (Trackballing)
            {
                ContinueDrag(e.ManipulationOrigin - e.DeltaManipulation.Translation);
            }
            double delta = (e.DeltaManipulation.Expansion.X + e.DeltaManipulation.Expansion.Y) / 2;
            delta /= 120d;
            ChangeScale(delta);
        }
        #endregion //OnManipulationDelta
        
        #region OnManipulationStarted
        /// <summary>
        /// Starts a trackball drag at the touch origin. As with the mouse, it takes effect only
        /// inside the trackball circle.
        /// </summary>
        protected override void OnManipulationStarted(ManipulationStartedEventArgs e)
        {
            base.OnManipulationStarted(e);
            StartDrag(e.ManipulationOrigin);
        }
        #endregion //OnManipulationStarted

        #region OnManipulationCompleted
        protected override void OnManipulationCompleted(ManipulationCompletedEventArgs e)
        {
            base.OnManipulationCompleted(e);
            Trackballing = false;
        }
        #endregion //OnManipulationCompleted

        #region StartDrag
        /// <summary>
        /// Maps the point to -1..1 on both axes, with y pointing up. A drag starts only inside the
        /// unit circle, where the point is lifted onto a unit sphere and the current Rotation seeds
        /// the trackball.
        /// </summary>
        private void StartDrag(Point origin)
        {
            // For a 400×300 viewport, the point (300,150) maps to (0.5, 0): its squared length is
            // 0.25, so it lies inside the circle.
            var unitvx = (2 * origin.X - Viewport.ActualWidth) / Viewport.ActualWidth;
            var unitvy = -(2 * origin.Y - Viewport.ActualHeight) / Viewport.ActualHeight;
            var quvxuvy = unitvx * unitvx + unitvy * unitvy;
            // A zero-size viewport gives infinite or NaN coordinates, and the comparison then
            // leaves Trackballing false.
            Trackballing = quvxuvy <= 1;
            if (Trackballing)
            {
                VisualStateManager.GoToState(this, DraggingStateName, true);
                // z is chosen so the vector has length 1. In the example, z = √0.75 ≈ 0.866.
                var unitvz = Math.Sqrt(1 - quvxuvy);
                var d = Hypot(unitvx, unitvy, unitvz);
                TrackballStart = new Vector3D(unitvx / d, unitvy / d, unitvz / d);
                // Seeding from Rotation means the drag continues from the chart's present
                // orientation, including changes made in code.
                Trackball = QuaternionFromRotation(Rotation);
            }
        } 
        #endregion

        #region ContinueDrag
        /// <summary>
        /// Lifts the new point onto the sphere and rotates by the angle between the previous and
        /// new sphere vectors. The rotation axis is their cross product. Points outside the circle
        /// are ignored.
        /// </summary>
        private void ContinueDrag(Point location)
        {
            var unitvx = (2 * location.X - Viewport.ActualWidth) / Viewport.ActualWidth;
            var unitvy = -(2 * location.Y - Viewport.ActualHeight) / Viewport.ActualHeight;
            var quvxuvy = unitvx * unitvx + unitvy * unitvy;
            if (quvxuvy <= 1)
            {
                var unitvz = Math.Sqrt(1 - quvxuvy);
                var d = Hypot(unitvx, unitvy, unitvz);
                var vpos = new Vector3D(unitvx / d, unitvy / d, unitvz / d);
                // The dot product is clamped to -1..1 so rounding cannot push Acos out of range
                // and return NaN.
                var rd = Math.Acos(MathUtil.Clamp(Vector3D.DotProduct(TrackballStart, vpos), -1d, 1d));
                // The cross product is perpendicular to both vectors, so rotating about it carries
                // the previous point toward the new one.
                var u = Vector3D.CrossProduct(TrackballStart, vpos);
                // Identical or opposite vectors give a zero cross product; then no rotation is
                // applied.
                if (u.Length > 0)
                {
                    u.Normalize();
                    MoveTrackball(new Quaternion(u, 180 * rd / Math.PI));
                    Rotation = new QuaternionRotation3D(Trackball);
                }
                // The start moves with each step, so every call applies only the change since the
                // previous point.
                TrackballStart = vpos;
            }
        } 
        #endregion

        #region ChangeScale
        /// <summary>
        /// Scale is kept within 0.2..1.5. For example, Scale 1.45 plus 0.1 stays at 1.5.
        /// </summary>
        private void ChangeScale(double delta)
        {
            Scale = Math.Min(1.5, Math.Max(0.2, Scale + delta));
        } 
        #endregion

        #region Events
        /// <summary>
        /// The series events fire for hits without an item; the point-marker events below fire for
        /// hits with one.
        /// </summary>
        public event EventHandler<Chart3DMouseButtonEventArgs> SeriesMouseDown;
        public event EventHandler<Chart3DMouseEventArgs> SeriesMouseMove;
        public event EventHandler<Chart3DMouseButtonEventArgs> SeriesMouseUp;

        /// <summary>
        /// These raisers do nothing when there are no subscribers.
        /// </summary>
        private void OnSeriesMouseDown(Chart3DMouseButtonEventArgs e)
        {
            if (SeriesMouseDown != null)
            {
                SeriesMouseDown(this, e);
            }
        }

        private void OnSeriesMouseUp(Chart3DMouseButtonEventArgs e)
        {
            if (SeriesMouseUp != null)
            {
                SeriesMouseUp(this, e);
            }
        }

        private void OnSeriesMouseMove(Chart3DMouseEventArgs e)
        {
            if (SeriesMouseMove != null)
            {
                SeriesMouseMove(this, e);
            }
        } 

        public event EventHandler<Chart3DMouseButtonEventArgs> PointMarkerMouseDown;
        public event EventHandler<Chart3DMouseEventArgs> PointMarkerMouseMove;
        public event EventHandler<Chart3DMouseButtonEventArgs> PointMarkerMouseUp;

        private void OnPointMarkerMouseDown(Chart3DMouseButtonEventArgs e)
        {
            if (PointMarkerMouseDown != null)
            {
                PointMarkerMouseDown(this, e);
            }
        }

        private void OnPointMarkerMouseUp(Chart3DMouseButtonEventArgs e)
        {
            if (PointMarkerMouseUp != null)
            {
                PointMarkerMouseUp(this, e);
            }
        }

        private void OnPointMarkerMouseMove(Chart3DMouseEventArgs e)
        {
            if (PointMarkerMouseMove != null)
            {
                PointMarkerMouseMove(this, e);
            }
        }
        #endregion //Events
        #region RimThickness
        /// <summary>
        /// Gets or sets thickness of the mesh rim, as a fraction of the chart size.
        /// </summary>
        public double RimThickness
        {
            get
            {
                return (double)this.GetValue(RimThicknessProperty);
            }
            set
            {
                this.SetValue(RimThicknessProperty, value);
            }
        }
        #endregion // RimThickness
        /// <summary>
        /// Per-axis rim thickness in model units, recomputed whenever RimThickness or ActualAspect
        /// changes.
        /// </summary>
        private double ActualRimThicknessX 
        { 
            get; 
            set; 
        }

        private double ActualRimThicknessY 
        { 
            get; 
            set; 
        }

        private double ActualRimThicknessZ 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Removes every label that AxisRenderer3D.GetCollisions reports. ToArray makes the list
        /// complete before the Children collection is changed.
        /// </summary>
        private void RemoveOverlappingLabels()
        {
            if (Overlay == null)
            {
                return;
            }
            var labels = Overlay.Children.OfType<FrameworkElement>();
            var toRemove = AxisRenderer3D.GetCollisions(labels).ToArray();
            foreach (var collision in toRemove)
            {
                Overlay.Children.Remove(collision);
            }
        }
        #region IChart3DView Members
        /// <summary>
        /// Keeps the logical tree in step when the implementation swaps an axis, so the new axis
        /// inherits resources and data context through this control.
        /// </summary>
        void IChart3DView.OnAxisUpdated(SurfaceChartAxis oldAxis, SurfaceChartAxis newAxis)
        {
            this.RemoveLogicalChild(oldAxis);
            this.AddLogicalChild(newAxis);
        }
        #endregion
        #region LogicalChildren
        /// <summary>
        /// The logical children are the three actual axes, matching those added in
        /// OnCreateImplementation and swapped in OnAxisUpdated.
        /// </summary>
        protected override System.Collections.IEnumerator LogicalChildren
        {
            get
            {
                object[] allChildren = new object[] {
                    this.ActualXAxis,
                    this.ActualYAxis,
                    this.ActualZAxis
                }; 
                return allChildren.GetEnumerator();
            }
        } 
        #endregion //LogicalChildren
        #region ToolTipHorizontalOffset
        /// <summary>
        /// Gets or sets the horizontal offset for the data tooltip.
        /// </summary>
        public double ToolTipHorizontalOffset
        {
            get
            {
                return (double)this.GetValue(ToolTipHorizontalOffsetProperty);
            }
            set
            {
                this.SetValue(ToolTipHorizontalOffsetProperty, value);
            }
        }
        #endregion //ToolTipHorizontalOffset

        #region ToolTipVerticalOffset
        /// <summary>
        /// Gets or sets the vertical offset for the data tooltip.
        /// </summary>
        public double ToolTipVerticalOffset
        {
            get
            {
                return (double)this.GetValue(ToolTipVerticalOffsetProperty);
            }
            set
            {
                this.SetValue(ToolTipVerticalOffsetProperty, value);
            }
        }
        #endregion //ToolTipVerticalOffset
        #region Implementation
        #region Constructor
        /// <summary>
        /// Derived charts pass in their implementation. The chart links itself as the external
        /// object, listens for property changes, then copies the initial state.
        /// </summary>
        internal XamChart3D(Chart3D impl)
        {
            _implementation = impl;
            // Links the implementation back to this control, which
            // IWidgetExternalObject.InternalObject exposes in the other direction.
            _implementation.ExternalObject = this;

            var inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;
            // Changes raised by the implementation are copied back onto the dependency properties.
            if (inpc != null) { inpc.PropertyChanged += OnImplementation_PropertyChangedImpl; }

            OnCreateImplementation();
        }

        #endregion

        #region ActualAspect

        /// <summary>
        /// Private key that lets only this class set ActualAspect.
        /// </summary>
        private static readonly DependencyPropertyKey ActualAspectPropertyKey;

        /// <summary>
        /// Identifies the ActualAspect dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualAspectProperty;

        /// <summary>
        /// Gets the value of actual aspect property.
        /// </summary>
        public Vector3D ActualAspect
        {
            get { return (Vector3D)this.GetValue(XamChart3D.ActualAspectProperty); }
            private set { this.SetValue(XamChart3D.ActualAspectPropertyKey, value); }
        }

        #endregion //ActualAspect

        #region ActualXAxis

        private static readonly DependencyPropertyKey ActualXAxisPropertyKey;

        /// <summary>
        /// Identifies the ActualXAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualXAxisProperty;

        /// <summary>
        /// Gets the value of actual x axis property.
        /// </summary>
        public SurfaceChartAxis ActualXAxis
        {
            get { return (SurfaceChartAxis)this.GetValue(XamChart3D.ActualXAxisProperty); }
            private set { this.SetValue(XamChart3D.ActualXAxisPropertyKey, value); }
        }

        #endregion //ActualXAxis

        #region ActualYAxis

        private static readonly DependencyPropertyKey ActualYAxisPropertyKey;

        /// <summary>
        /// Identifies the ActualYAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualYAxisProperty;

        /// <summary>
        /// Gets the value of actual y axis property.
        /// </summary>
        public SurfaceChartAxis ActualYAxis
        {
            get { return (SurfaceChartAxis)this.GetValue(XamChart3D.ActualYAxisProperty); }
            private set { this.SetValue(XamChart3D.ActualYAxisPropertyKey, value); }
        }

        #endregion //ActualYAxis

        #region ActualZAxis

        private static readonly DependencyPropertyKey ActualZAxisPropertyKey;

        /// <summary>
        /// Identifies the ActualZAxis dependency property.
        /// </summary>
        public static readonly DependencyProperty ActualZAxisProperty;

        /// <summary>
        /// Gets the value of actual z axis property.
        /// </summary>
        public SurfaceChartAxis ActualZAxis
        {
            get { return (SurfaceChartAxis)this.GetValue(XamChart3D.ActualZAxisProperty); }
            private set { this.SetValue(XamChart3D.ActualZAxisPropertyKey, value); }
        }

        #endregion //ActualZAxis
		
		#region Aspect

		/// <summary>
		/// Identifies the Aspect dependency property.
		/// </summary>
		public static readonly DependencyProperty AspectProperty;

		/// <summary>
		/// Provides additional scaling for each 3d axis.
		/// </summary>
		public Vector3D Aspect
		{
			get { return (Vector3D)this.GetValue(XamChart3D.AspectProperty); }
			set { this.SetValue(XamChart3D.AspectProperty, value); }
		}

		#endregion //Aspect
		
		#region CrosshairBrush

		/// <summary>
		/// Identifies the CrosshairBrush dependency property.
		/// </summary>
		public static readonly DependencyProperty CrosshairBrushProperty;

		/// <summary>
		/// Gets or sets the brush used to draw the crosshair.
		/// </summary>
		public Brush CrosshairBrush
		{
			get { return (Brush)this.GetValue(XamChart3D.CrosshairBrushProperty); }
			set { this.SetValue(XamChart3D.CrosshairBrushProperty, value); }
		}

		#endregion //CrosshairBrush
		
		#region CrosshairThickness

		/// <summary>
		/// Identifies the CrosshairThickness dependency property.
		/// </summary>
		public static readonly DependencyProperty CrosshairThicknessProperty;

		/// <summary>
		/// Gets or sets the thickness of the crosshair.
		/// </summary>
		public double CrosshairThickness
		{
			get { return (double)this.GetValue(XamChart3D.CrosshairThicknessProperty); }
			set { this.SetValue(XamChart3D.CrosshairThicknessProperty, value); }
		}

		#endregion //CrosshairThickness
		
		#region CubeMaterial

		/// <summary>
		/// Identifies the CubeMaterial dependency property.
		/// </summary>
		public static readonly DependencyProperty CubeMaterialProperty;

		/// <summary>
		/// Gets or sets the Material for the 3D Chart Cube.
		/// </summary>
		public Material CubeMaterial
		{
			get { return (Material)this.GetValue(XamChart3D.CubeMaterialProperty); }
			set { this.SetValue(XamChart3D.CubeMaterialProperty, value); }
		}

		#endregion //CubeMaterial
		
		#region Implementation.
		/// <summary>
		/// Same object as _implementation, typed as Chart3D.
		/// </summary>
		internal Chart3D Implementation { get { return _implementation; } }
		#endregion

		#region ItemsSource

		/// <summary>
		/// Identifies the ItemsSource dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemsSourceProperty;

		/// <summary>
		/// An external list of data to use for all series.
		/// </summary>
		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)this.GetValue(XamChart3D.ItemsSourceProperty); }
			set { this.SetValue(XamChart3D.ItemsSourceProperty, value); }
		}

		#endregion //ItemsSource
		
		#region IWidgetExternalObject.InternalObject.

		/// <summary>
		/// Returns the wrapped Chart3D; this is the reverse of the ExternalObject link set in the
		/// constructor.
		/// </summary>
		object IWidgetExternalObject.InternalObject { get { return (Chart3D)this.Implementation; } }
		#endregion
		
		#region LightDirection

		/// <summary>
		/// Identifies the LightDirection dependency property.
		/// </summary>
		public static readonly DependencyProperty LightDirectionProperty;

		/// <summary>
		/// Gets or sets the direction vector of the light.
		/// </summary>
		public Vector3D LightDirection
		{
			get { return (Vector3D)this.GetValue(XamChart3D.LightDirectionProperty); }
			set { this.SetValue(XamChart3D.LightDirectionProperty, value); }
		}

		#endregion //LightDirection
		
		#region LightIntensity

		/// <summary>
		/// Identifies the LightIntensity dependency property.
		/// </summary>
		public static readonly DependencyProperty LightIntensityProperty;

		/// <summary>
		/// Gets or sets the amount of light to apply to the chart.
		/// </summary>
		public double LightIntensity
		{
			get { return (double)this.GetValue(XamChart3D.LightIntensityProperty); }
			set { this.SetValue(XamChart3D.LightIntensityProperty, value); }
		}

		#endregion //LightIntensity
		
		#region Perspective

		/// <summary>
		/// Identifies the Perspective dependency property.
		/// </summary>
		public static readonly DependencyProperty PerspectiveProperty;

		/// <summary>
		/// Gets or sets the value of the perspective property.
		/// </summary>
		public double Perspective
		{
			get { return (double)this.GetValue(XamChart3D.PerspectiveProperty); }
			set { this.SetValue(XamChart3D.PerspectiveProperty, value); }
		}

		#endregion //Perspective
		
		#region Rotation

		/// <summary>
		/// Identifies the Rotation dependency property.
		/// </summary>
		public static readonly DependencyProperty RotationProperty;

		/// <summary>
		/// Gets or sets the rotation of the chart.
		/// </summary>
		public Rotation3D Rotation
		{
			get { return (Rotation3D)this.GetValue(XamChart3D.RotationProperty); }
			set { this.SetValue(XamChart3D.RotationProperty, value); }
		}

		#endregion //Rotation
		
		#region Scale

		/// <summary>
		/// Identifies the Scale dependency property.
		/// </summary>
		public static readonly DependencyProperty ScaleProperty;

		/// <summary>
		/// Gets or sets the scale factor for the 3d chart.
		/// </summary>
		public double Scale
		{
			get { return (double)this.GetValue(XamChart3D.ScaleProperty); }
			set { this.SetValue(XamChart3D.ScaleProperty, value); }
		}

		#endregion //Scale
		
		#region XAxis

		/// <summary>
		/// Identifies the XAxis dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisProperty;

		/// <summary>
		/// Gets or sets the XAxis for this chart.
		/// </summary>
		public SurfaceChartAxis XAxis
		{
			get { return (SurfaceChartAxis)this.GetValue(XamChart3D.XAxisProperty); }
			set { this.SetValue(XamChart3D.XAxisProperty, value); }
		}

		#endregion //XAxis
		
		#region YAxis

		/// <summary>
		/// Identifies the YAxis dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisProperty;

		/// <summary>
		/// Gets or sets the YAxis for this chart.
		/// </summary>
		public SurfaceChartAxis YAxis
		{
			get { return (SurfaceChartAxis)this.GetValue(XamChart3D.YAxisProperty); }
			set { this.SetValue(XamChart3D.YAxisProperty, value); }
		}

		#endregion //YAxis
		
		#region ZAxis

		/// <summary>
		/// Identifies the ZAxis dependency property.
		/// </summary>
		public static readonly DependencyProperty ZAxisProperty;

		/// <summary>
		/// Gets or sets the ZAxis for this chart.
		/// </summary>
		public SurfaceChartAxis ZAxis
		{
			get { return (SurfaceChartAxis)this.GetValue(XamChart3D.ZAxisProperty); }
			set { this.SetValue(XamChart3D.ZAxisProperty, value); }
		}

		#endregion //ZAxis
		#region OnCreateImplementation
		/// <summary>
		/// Copies the actual axes and adds them as logical children, registers this control as the
		/// implementation's view, and sets the initial visual states. It then sets the trackball
		/// sentinel, camera directions and rim thickness, which later methods read.
		/// </summary>
		private void OnCreateImplementation()
		{
			ActualXAxis = Implementation.ActualXAxis;
			ActualYAxis = Implementation.ActualYAxis;
			ActualZAxis = Implementation.ActualZAxis;
			// From here on, the implementation can call back through IChart3DView to refresh axes,
			// camera, transform and lighting.
			Implementation.View = this;
			this.AddLogicalChild(ActualXAxis);
			this.AddLogicalChild(ActualYAxis);
			this.AddLogicalChild(ActualZAxis);
			VisualStateManager.GoToState(this, NormalStateName, false);
			VisualStateManager.GoToState(this, IdleStateName, false);
			VisualStateManager.GoToState(this, UnfocusedStateName, false);
			// NaN components never match a real rotation, so the first MoveTrackball always seeds
			// from Rotation.
			DefaultQuaternion = new Quaternion(double.NaN, double.NaN, double.NaN, double.NaN);
			Trackball = DefaultQuaternion;
			// The camera looks along -Z with +Y up; RefreshCamera places it on +Z, looking back at
			// the origin.
			LookDirection = new Vector3D(0, 0, -1);
			UpDirection = new Vector3D(0, 1, 0);
			// Computed here so rims have a thickness before the first RefreshAxes, using the
			// default ActualAspect of (1,1,1).
			UpdateActualRimThickness();
		}
		#endregion
		#region OnImplementation_PropertyChanged
		/// <summary>
		/// Filters out the notice caused by this control's own forwarded write, named in
		/// _innerPropertyBeingSet; all other changes are mirrored.
		/// </summary>
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// For example, setting Scale forwards it to the implementation; the implementation's
			// PropertyChanged("Scale") is then skipped here and does not reset the property.
			if (e.PropertyName == _innerPropertyBeingSet) { return; }

			OnImplementation_PropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Copies one implementation property, or all when the name is null or empty, onto the
		/// matching dependency property. It then runs the internal reactions and raises
		/// PropertyChanged with the same name. Unknown names are not copied or re-raised.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
			// If no or empty string has indicated, update all controlled members.
			if (string.IsNullOrEmpty(propertyName))
			{
				// Read-only properties are written through their keys; the settable ones use
				// SetCurrentValue, which changes the value without removing a binding or local
				// value source.
				this.SetValue(ActualAspectPropertyKey, Implementation.ActualAspect);
				this.SetValue(ActualXAxisPropertyKey, Implementation.ActualXAxis);
				this.SetValue(ActualYAxisPropertyKey, Implementation.ActualYAxis);
				this.SetValue(ActualZAxisPropertyKey, Implementation.ActualZAxis);
				this.SetCurrentValue(AspectProperty, Implementation.Aspect);
				this.SetCurrentValue(CrosshairBrushProperty, Implementation.CrosshairBrush);
				this.SetCurrentValue(CrosshairThicknessProperty, Implementation.CrosshairThickness);
				this.SetCurrentValue(CubeMaterialProperty, Implementation.CubeMaterial);
				this.SetCurrentValue(ItemsSourceProperty, Implementation.ItemsSource);
				this.SetCurrentValue(LightDirectionProperty, Implementation.LightDirection);
				this.SetCurrentValue(LightIntensityProperty, Implementation.LightIntensity);
				this.SetCurrentValue(PerspectiveProperty, Implementation.Perspective);
				this.SetCurrentValue(RotationProperty, Implementation.Rotation);
				this.SetCurrentValue(ScaleProperty, Implementation.Scale);
				this.SetCurrentValue(XAxisProperty, Implementation.XAxis);
				this.SetCurrentValue(YAxisProperty, Implementation.YAxis);
				this.SetCurrentValue(ZAxisProperty, Implementation.ZAxis);
			}
			else
			{
				// Each case mirrors exactly one property; a name outside this list is ignored
				// here.
				switch (propertyName)
				{
					case "ActualAspect":
						this.SetValue(ActualAspectPropertyKey, Implementation.ActualAspect);
						break;
					case "ActualXAxis":
						this.SetValue(ActualXAxisPropertyKey, Implementation.ActualXAxis);
						break;
					case "ActualYAxis":
						this.SetValue(ActualYAxisPropertyKey, Implementation.ActualYAxis);
						break;
					case "ActualZAxis":
						this.SetValue(ActualZAxisPropertyKey, Implementation.ActualZAxis);
						break;
					case "Aspect":
						this.SetCurrentValue(AspectProperty, Implementation.Aspect);
						break;
					case "CrosshairBrush":
						this.SetCurrentValue(CrosshairBrushProperty, Implementation.CrosshairBrush);
						break;
					case "CrosshairThickness":
						this.SetCurrentValue(CrosshairThicknessProperty, Implementation.CrosshairThickness);
						break;
					case "CubeMaterial":
						this.SetCurrentValue(CubeMaterialProperty, Implementation.CubeMaterial);
						break;
					case "ItemsSource":
						this.SetCurrentValue(ItemsSourceProperty, Implementation.ItemsSource);
						break;
					case "LightDirection":
						this.SetCurrentValue(LightDirectionProperty, Implementation.LightDirection);
						break;
					case "LightIntensity":
						this.SetCurrentValue(LightIntensityProperty, Implementation.LightIntensity);
						break;
					case "Perspective":
						this.SetCurrentValue(PerspectiveProperty, Implementation.Perspective);
						break;
					case "Rotation":
						this.SetCurrentValue(RotationProperty, Implementation.Rotation);
						break;
					case "Scale":
						this.SetCurrentValue(ScaleProperty, Implementation.Scale);
						break;
					case "XAxis":
						this.SetCurrentValue(XAxisProperty, Implementation.XAxis);
						break;
					case "YAxis":
						this.SetCurrentValue(YAxisProperty, Implementation.YAxis);
						break;
					case "ZAxis":
						this.SetCurrentValue(ZAxisProperty, Implementation.ZAxis);
						break;
				}
			}

			// Runs after the values are copied, so reactions such as the rim update read the new
			// ActualAspect.
			OnImplementation_PropertyChangedInternal(propertyName);

			// Notify that all members were updated.
			if (string.IsNullOrEmpty(propertyName))
				this.OnPropertyChanged(string.Empty);
			// Notify that the specified member was updated.
			else
			{
				switch (propertyName)
				{
					case "ActualAspect":
						this.OnPropertyChanged("ActualAspect");
						break;
					case "ActualXAxis":
						this.OnPropertyChanged("ActualXAxis");
						break;
					case "ActualYAxis":
						this.OnPropertyChanged("ActualYAxis");
						break;
					case "ActualZAxis":
						this.OnPropertyChanged("ActualZAxis");
						break;
					case "Aspect":
						this.OnPropertyChanged("Aspect");
						break;
					case "CrosshairBrush":
						this.OnPropertyChanged("CrosshairBrush");
						break;
					case "CrosshairThickness":
						this.OnPropertyChanged("CrosshairThickness");
						break;
					case "CubeMaterial":
						this.OnPropertyChanged("CubeMaterial");
						break;
					case "ItemsSource":
						this.OnPropertyChanged("ItemsSource");
						break;
					case "LightDirection":
						this.OnPropertyChanged("LightDirection");
						break;
					case "LightIntensity":
						this.OnPropertyChanged("LightIntensity");
						break;
					case "Perspective":
						this.OnPropertyChanged("Perspective");
						break;
					case "Rotation":
						this.OnPropertyChanged("Rotation");
						break;
					case "Scale":
						this.OnPropertyChanged("Scale");
						break;
					case "XAxis":
						this.OnPropertyChanged("XAxis");
						break;
					case "YAxis":
						this.OnPropertyChanged("YAxis");
						break;
					case "ZAxis":
						this.OnPropertyChanged("ZAxis");
						break;
				}
			}
		}

		/// <summary>
		/// A new ActualAspect changes the per-axis rim thickness, so the rims and axes are rebuilt.
		/// </summary>
		private void OnImplementation_PropertyChangedInternal(string propertyName)
		{
			if (propertyName == "ActualAspect")
			{
				UpdateActualRimThickness();
				RefreshAxes();
			}
		}
		#endregion
		#region SetInnerProperty/OnPropertyChanged

		/// <summary>
		/// Runs the setter with propertyName recorded as the inner property being set, then
		/// restores the previous name in finally. Nested calls and exceptions leave the marker as
		/// it was.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName)
			where T : XamChart3D
		{
			// Saving the old name allows nesting: a setter that causes another forwarded write
			// restores the outer name when it returns.
			string oldInner = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;
			try
			{
				setter(d, newValue);
			}
			finally
			{
				d._innerPropertyBeingSet = oldInner;
			}
		}

		#region INotifyPropertyChanged members

		/// <summary>
		/// Private handler list behind the explicit PropertyChanged accessors; OnPropertyChanged
		/// raises it.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		/// <summary>
		/// An empty name, used after a full sync, tells listeners that every property may have
		/// changed.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (_propertyChanged != null)
				_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#endregion
		#endregion //Implementation
        #endregion Methods
    }
}
