using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using Infragistics;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base model for the 3D surface chart. Every property setter funnels through
    /// OnPropertyUpdated, which raises PropertyChanged and then asks the attached view, if any, to
    /// redraw the parts the change affects.
    /// </summary>
    [WidgetDependencyProperty]
    [Widget("XamChart3D")]
    internal abstract class Chart3D : IWidgetInternalObject, INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Chart3D class.
        /// </summary>
        public Chart3D() 
        {
            // HandleFastItemsSourceEvent is virtual and empty in this class, so data events have
            // an effect only once a derived class overrides it.
            this.FastItemsSource = new FastItemsSource();
            this.FastItemsSource.Event += new EventHandler<FastItemsSourceEventArgs>(HandleFastItemsSourceEvent);

            this.DefaultXScale = new LinearAxis();
            this.DefaultYScale = new LinearAxis();
            this.DefaultValueScale = new LinearAxis();

            // These assignments go through the private setters, so each one raises a notification
            // and reaches OnAxisUpdated, which hooks the default axes' PropertyChanged. View is
            // still null here, so no redraw is requested.
            this.ActualXAxis = this.DefaultXScale;
            this.ActualYAxis = this.DefaultYScale;
            this.ActualZAxis = this.DefaultValueScale;
        }


        #endregion //Constructor

        #region ExternalObjects

        internal XamChart3D ExternalObject;
        internal abstract XamChart3D CreateExternalObject();
        /// <summary>
        /// When ExternalObject is unset, the object from CreateExternalObject is returned without
        /// being stored in the field.
        /// </summary>
        object IWidgetInternalObject.ExternalObject { get { return this.ExternalObject ?? this.CreateExternalObject(); } }

        #endregion //ExternalObjects

        #region Properties



        #region Private

        /// <summary>
        /// Sets and gets the default x axis to be used
        /// </summary>
        private LinearAxis DefaultXScale
        {
            get;
            set;
        }


        /// <summary>
        /// Sets and gets the default y axis to be used
        /// </summary>
        private LinearAxis DefaultYScale
        {
            get;
            set;
        }

        /// <summary>
        /// Sets and gets the default value axis to be used
        /// </summary>
        private LinearAxis DefaultValueScale
        {
            get;
            set;
        }



        #endregion //Private

        #region Protected

        private double _perspective = 0.5;
        protected const string PerspectivePropertyName = "Perspective";


        /// <summary>
        /// Stays a unit cube until RefreshActualAspect first computes a value.
        /// </summary>
        private Vector3D _actualAspect = new Vector3D(1, 1, 1);
        internal const string ActualAspectPropertyName = "ActualAspect";

        /// <summary>
        /// All-zero means "not set": RefreshActualAspect derives the box from the viewport until
        /// every component is positive.
        /// </summary>
        private Vector3D _aspect = new Vector3D(0, 0, 0);
        protected const string AspectPropertyName = "Aspect";

        /// <summary>
        /// Light shines along negative Z by default.
        /// </summary>
        private Vector3D _lightDirection = new Vector3D(0, 0, -1);
        protected const string LightDirectionPropertyName = "LightDirection";

        private Rotation3D _Rotation;
        protected const string RotationPropertyName = "Rotation";

        /// <summary>
        /// Gets and sets the light intensity of the chart rendering.
        /// the range for lightintensity is from 0.0 to 1.0;
        /// </summary>       
        [WidgetDefaultNumber(0.5)]
        public double LightIntensity
        {
            get
            {
                return _lightIntensity;
            }
            set
            {
                // NaN never equals itself, so assigning NaN raises a notification every time. The
                // value is stored as given, with no clamping to the documented 0 to 1 range.
                if (value != this.LightIntensity)
                {
                    double oldValue = this.LightIntensity;
                    _lightIntensity = value;
                    this.OnPropertyUpdated(new PropertyChangedEventArgs<double>(LightIntensityPropertyName, oldValue, value));
                }
            }
        }
        double _lightIntensity = 0.5;
        const string LightIntensityPropertyName = "LightIntensity";
        const double LightIntensityPropertyDefault = 0.5;

        private SurfaceChartAxis _actualXAxis;
        protected const string ActualXAxisPropertyName = "ActualXAxis";

        private SurfaceChartAxis _actualYAxis;
        protected const string ActualYAxisPropertyName = "ActualYAxis";

        private SurfaceChartAxis _actualZAxis;
        protected const string ActualZAxisPropertyName = "ActualZAxis";



        double _scale = 0.8;
        /// <summary>
        /// Gets and sets the scale of the chart.
        /// </summary>
        [WidgetDefaultNumber(0.8)]
        public double Scale
        {
            get
            {
                return _scale;
            }

            set
            {
                if (value != Scale)
                {
                    double oldValue = Scale;
                    _scale = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<double>(ScalePropertyName, oldValue, value));
                }
            }
        }
        const string ScalePropertyName = "Scale";
        const double ScalePropertyDefault = 0.8;


        private Brush _crosshairBrush;
        internal const string CrosshairBrushPropertyName = "CrosshairBrush";

        double _crosshairThickness = 1.0;
        private const string CrosshairThicknessPropertyName = "CrosshairThickness";

        private const double CrosshairThicknessPropertyDefault = 1.0;

        private Material _cubeMaterial;
        private const string CubeMaterialPropertyName = "CubeMaterial";

        #endregion //Protected

        #region Public

        /// <summary>
        /// The view that is reponsible for displaying the element.
        /// </summary>
        internal IChart3DView View { get; set; }


        /// <summary>
        /// Gets and sets the xScale of the chart.
        /// </summary>
        public SurfaceChartAxis XAxis 
        {
            get
            {
                return _xAxis;
            }
            set
            {
                if (value != this.XAxis)
                {
                    var oldValue = this.XAxis;
                    _xAxis = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<SurfaceChartAxis>(XAxisPropertyName, oldValue, value));  
                }
            }
        }
        private SurfaceChartAxis _xAxis;
        protected const string XAxisPropertyName = "XAxis";



        /// <summary>
        /// Gets and sets the yScale of the chart.
        /// </summary>
        public SurfaceChartAxis YAxis
        {
            get
            {
                return _yAxis;
            }
            set
            {
                if (value != this.YAxis)
                {
                    var oldValue = this.YAxis;
                    _yAxis = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<SurfaceChartAxis>(YAxisPropertyName, oldValue, value));  
                }
            }
        }
        private SurfaceChartAxis _yAxis;
        protected const string YAxisPropertyName = "YAxis";

        /// <summary>
        /// Gets and sets the zScale of the chart.
        /// </summary>
        public SurfaceChartAxis ZAxis
        {
            get
            {
                return _zAxis;
            }
            set
            {
                if (value != this.ZAxis)
                {
                    var oldValue = this.ZAxis;
                    _zAxis = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<SurfaceChartAxis>(ZAxisPropertyName, oldValue, value));  
                }
            }
        }
        private SurfaceChartAxis _zAxis;
        protected const string ZAxisPropertyName = "ZAxis";


        /// <summary>
        /// Gets the xScale that is really being used.
        /// Will either equal XAxis or
        /// The default x scale if XAxis could not be associated
        /// with the plot area
        /// </summary>
        public SurfaceChartAxis ActualXAxis
        {
            get
            {
                return _actualXAxis;
            }
            private set
            {
                if (ActualXAxis != value)
                {
                    var oldValue = ActualXAxis;
                    _actualXAxis = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<SurfaceChartAxis>(ActualXAxisPropertyName, oldValue, value));  
                }
            }
        }


        /// <summary>
        /// Gets the yScale that is really being used.
        /// Will either equal YAxis or
        /// The default y scale if YAxis could not be associated
        /// with the plot area
        /// </summary>
        public SurfaceChartAxis ActualYAxis
        {
            get
            {
                return _actualYAxis;
            }
            private set
            {
                if (ActualYAxis != value)
                {
                    var oldValue = ActualYAxis;
                    _actualYAxis = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<SurfaceChartAxis>(ActualYAxisPropertyName, oldValue, value));  
                }
            }
        }
        /// <summary>
        /// Gets the zScale that is really being used.
        /// Will either equal ZAxis or
        /// The default value scale if ZAxis could not be associated
        /// with the plot area
        /// </summary>
        public SurfaceChartAxis ActualZAxis
        {
            get
            {
                return _actualZAxis;
            }
            private set
            {
                if (ActualZAxis != value)
                {
                    var oldValue = ActualZAxis;
                    _actualZAxis = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<SurfaceChartAxis>(ActualZAxisPropertyName, oldValue, value));  
                }
            }
        }



        /// <summary>
        /// Gets or sets the ItemsSource that will be used to render the chart.
        /// </summary>
        public IEnumerable ItemsSource 
        {
            get
            {
                return _itemsSource;
            }
            set
            {
                if (value != this.ItemsSource)
                {
                    var oldValue = this.ItemsSource;
                    _itemsSource = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<IEnumerable>(ItemsSourcePropertyName, oldValue, value));  
                }
            }
        }
        private IEnumerable _itemsSource;
        protected const string ItemsSourcePropertyName = "ItemsSource";

        /// <summary>
        /// Gets and Sets the perspective for the camera
        /// The range is from 0.0 to 1.0
        ///    0 = Orthogonal view (no perspective).
        ///    1 = Flat view.
        /// </summary>
        public double Perspective
        {
            get
            {
                return _perspective;
            }
            set
            {
                // The documented 0 to 1 range is not enforced here; any double is stored.
                if (value != this.Perspective)
                {
                    double oldValue = this.Perspective;
                    _perspective = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<double>(PerspectivePropertyName, oldValue, value));
                }
            }
        }

        /// <summary>
        /// This value is updated during the render process and represents the unitless 
        /// dimensions of the chart.
        /// </summary>
        public Vector3D ActualAspect
        {
            get
            {
                return this._actualAspect;
            }
            private set
            {
                if (value != ActualAspect)
                {
                    var oldActualAspect = ActualAspect;
                    this._actualAspect = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Vector3D>(ActualAspectPropertyName, oldActualAspect, value));
                }
            }
        }

        /// <summary>
        /// Returns the 3D rotation for the chart.
        /// </summary>
        public Rotation3D Rotation
        {
            get
            {
                return this._Rotation;
            }
            set
            {
                // Rotation3D is compared by reference, so an equal but different instance still
                // triggers a transform refresh.
                if (value != this.Rotation)
                {
                    var oldRotation = Rotation;
                    this._Rotation = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Rotation3D>(RotationPropertyName, oldRotation, value));
                }
            }
        }

        /// <summary>
        /// This value is used to determine the unitless dimensions of the chart.
        /// The absolute values are not important, only the ratio between the different
        /// values. If a value is 0 or negative the dimensions are derived from the
        /// proportions of the viewport when calculating the ActualAspect.
        /// </summary>
        public Vector3D Aspect
        {
            get
            {
                return _aspect;
            }
            set
            {
                // Vector3D compares by value, so reassigning identical components does nothing.
                if (value != this.Aspect)
                {
                    var oldAspect = this.Aspect;
                    this._aspect = value;


                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Vector3D>(AspectPropertyName, oldAspect, value));
                }
            }
        }


        /// <summary>
        /// The direction the lighting should come from for the chart.
        /// </summary>
        public Vector3D LightDirection
        {
            get
            {
                return this._lightDirection;
            }
            set
            {
                if (value != this.LightDirection)
                {
                    var oldLightDirection = this.LightDirection;
                    this._lightDirection = value;


                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Vector3D>(LightDirectionPropertyName, oldLightDirection, value));
                }
            }
        }

        /// <summary>
        /// Gets and sets the thickness of the crosshair.
        /// </summary>
        [WidgetDefaultNumber(1.0)]
        public double CrosshairThickness
        {
            get
            {
                return _crosshairThickness;
            }

            set
            {
                if (value != CrosshairThickness)
                {
                    double oldValue = CrosshairThickness;
                    _crosshairThickness = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<double>(CrosshairThicknessPropertyName, oldValue, value));
                }
            }
        }

        public Brush CrosshairBrush
        {
            get { return _crosshairBrush; }
            set
            {
                if (value != this.CrosshairBrush)
                {
                    Brush oldValue = this.CrosshairBrush;
                    _crosshairBrush = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Brush>(CrosshairBrushPropertyName, oldValue, value));

                }
            }
        }

        public Material CubeMaterial
        {
            get { return _cubeMaterial; }
            set
            {
                if (value != CubeMaterial)
                {
                    Material oldValue = CubeMaterial;
                    _cubeMaterial = value;

                    this.OnPropertyUpdated(new PropertyChangedEventArgs<Material>(CubeMaterialPropertyName, oldValue, value));

                }
            }
        }


        #endregion //Public
        #endregion //Properties

        #region Methods

        #region Private

        #region ActualAspect

        internal void RefreshActualAspect()
        {
            Vector3D userAspect = this.Aspect;

            Vector3D actualAspect;
            // A single non-positive component is enough to ignore all three user values. This path
            // reads View.ViewportRect; without a view it waits for the view's viewport size change.
            // For an 800x400 viewport the ratio is 2, giving (1, 0.5, 0.5). For 400x800 the ratio
            // is 0.5, giving (0.5, 1, 0.5).
            if (userAspect.X <= 0 || userAspect.Y <= 0 || userAspect.Z <= 0)
            {
                if (this.View == null)
                {
                    return;
                }
                //derive the proportions of the box from the proportions of the viewport.
                double ratio = this.View.ViewportRect.Width / this.View.ViewportRect.Height;
                actualAspect = new Vector3D(Math.Min(ratio, 1), Math.Min(1 / ratio, 1), Math.Min(ratio, 1/ratio));
            }
            else
            {
                //normalize the user defined aspect so that all the components are [0,1]
                actualAspect = this.Aspect / MathUtil.Max(Aspect.X, Aspect.Y, Aspect.Z);
            }

            // Only a real change is assigned, so the ActualAspect notification is not raised for a
            // recomputation that gives the same box.
            if (actualAspect.X != this.ActualAspect.X ||
                actualAspect.Y != this.ActualAspect.Y ||
                actualAspect.Z != this.ActualAspect.Z)
            {
                //set the actual aspect property.
                this.ActualAspect = actualAspect;
            }
        }
        #endregion //ActualAspect

        private void HandleAxisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only offset changes need the axes rebuilt. Other axis property changes are ignored
            // here.
            switch (e.PropertyName)
            {
                case "TitleOffset":
                case "LabelOffset":
                    if (this.View != null)
                    {
                        this.View.RefreshAxes();
                    }
                    break;
            }
        }

        #endregion

        #region Internal

        internal static bool IsFinite(double a)
        {
            // False for NaN and for either infinity. Every other value, including zero, counts as
            // finite.
            return !(double.IsInfinity(a) || double.IsNaN(a));
        }

        /// <summary>
        /// Empty hook. The constructor subscribes it to FastItemsSource, so overrides receive the
        /// data source events.
        /// </summary>
        protected virtual void HandleFastItemsSourceEvent(object sender, FastItemsSourceEventArgs e)
        {

        }

        protected internal Infragistics.FastItemsSource FastItemsSource
        {
            get;
            set;
        }

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        protected internal virtual void OnPropertyUpdated(PropertyChangedEventArgs e)
        {
            // Listeners are notified before the reactions below run. A listener to XAxis therefore
            // still sees the old ActualXAxis.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, e);

            switch (e.PropertyName)
            {
                // RefreshActualAspect runs even without a view; it then keeps a user aspect and
                // leaves a viewport-derived one for the view.
                case AspectPropertyName:
                    RefreshActualAspect();
                    if (this.View != null)
                    {
                        this.View.RefreshCamera();
                        this.View.RefreshChartTransform();
                    }
                    break;


                case LightDirectionPropertyName:
                case LightIntensityPropertyName:
                    if (this.View != null)
                    {
                        this.View.RefreshLighting();
                    }
                    break;

                case PerspectivePropertyName:
                    if (this.View != null)
                    {
                        this.View.RefreshCamera();
                    }
                    break;

                case RotationPropertyName:
                    if (this.View != null)
                    {
                        this.View.RefreshChartTransform();
                    }
                    break;

                case ActualXAxisPropertyName:
                case ActualYAxisPropertyName:
                case ActualZAxisPropertyName:
                    // The cast requires every notification for the Actual*Axis names to be a
                    // PropertyChangedEventArgs<SurfaceChartAxis>, as the private setters raise it.
                    var args = ((PropertyChangedEventArgs<SurfaceChartAxis>)e);
                    this.OnAxisUpdated(args.OldValue, args.NewValue);
                    break;
                case XAxisPropertyName:
                    // A null XAxis falls back to the default axis. The ActualXAxis setter raises
                    // its own notification only if the effective axis changes, and that
                    // notification re-enters this method through the Actual*Axis case.
                    this.ActualXAxis = this.XAxis ?? this.DefaultXScale;

                    break;
                case YAxisPropertyName:
                    // A null YAxis falls back to the default axis, in the same way as XAxis.
                    this.ActualYAxis = this.YAxis ?? this.DefaultYScale;
                    break;
                case ZAxisPropertyName:
                    // A null ZAxis falls back to the default value axis, in the same way as XAxis.
                    this.ActualZAxis =  this.ZAxis ?? this.DefaultValueScale;
                    break;
                // Scale affects both the model transform and the camera, so both are refreshed.
                case ScalePropertyName:
                    if (this.View != null)
                    {
                        this.View.RefreshChartTransform();
                        this.View.RefreshCamera();
                    }
                    break;

            }
        }

        /// <summary>
        /// Moves the axis-change subscription from the old axis to the new one. This keeps
        /// HandleAxisPropertyChanged listening only to the axes currently in use. Either argument
        /// may be null, as when the constructor first assigns the defaults.
        /// </summary>
        protected virtual void OnAxisUpdated(SurfaceChartAxis oldAxis, SurfaceChartAxis newAxis)
        {
            if (oldAxis != null)
            {
                // Without this unsubscribe, a replaced axis would keep triggering RefreshAxes and
                // would stay referenced through the handler.
                oldAxis.PropertyChanged -= this.HandleAxisPropertyChanged;
            }
            if (newAxis != null)
            {
                newAxis.PropertyChanged += this.HandleAxisPropertyChanged;
            }

            if (this.View != null)
            {
                this.View.OnAxisUpdated(oldAxis, newAxis);
            }
        }

        #endregion

        #endregion //Internal

        #endregion //Methods
    }
}
