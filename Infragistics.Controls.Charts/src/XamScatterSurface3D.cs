/*
 * Hosts a 3D scatter-surface chart control that keeps its settings in step with a ScatterSurface3D
 * implementation object and builds the WPF 3D models that draw it. Dependency-property callbacks
 * push new values into Implementation through SetInnerProperty, and
 * OnImplementation_PropertyChanged copies the implementation's values back with SetCurrentValue
 * and raises change notification. OnApplyTemplate creates the series, wireframe, crosshair and
 * floor-projection models. Each refresh method returns early while its model is null, so none of
 * them does anything until OnApplyTemplate has run. RefreshSeriesMesh rebuilds the surface from
 * the implementation's triangulation and then the wireframe. Ramp brushes, material layers and
 * point markers are rebuilt by separate refresh methods, which the implementation reaches through
 * the explicit IScatterSurface3DView members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using Infragistics.Controls.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A control that shows a scatter surface in 3 dimensions based on real values.
	/// </summary>
	public class XamScatterSurface3D : XamChart3D, IScatterSurface3DView
	{
		#region Constructor

		/// <summary>
		/// Overrides the default style key so the control picks up the style keyed to its own type,
		/// then registers the type with the theme manager. Being a static constructor, it runs
		/// once, before the type is first used.
		/// </summary>
		static XamScatterSurface3D()
		{
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(XamScatterSurface3D), new FrameworkPropertyMetadata(typeof(XamScatterSurface3D)));
			Infragistics.Themes.ThemeManager.RegisterControl(typeof(XamScatterSurface3D));
		}

		/// <summary>
		/// Creates a new scatter surface chart.
		/// </summary>
		public XamScatterSurface3D()
			: this(new ScatterSurface3D())
		{
		}

		/// <summary>
		/// Passes the ScatterSurface3D to the base chart. The Implementation property later reads
		/// it back by casting _implementation, so everything in this class works against the object
		/// handed in here.
		/// </summary>
		internal XamScatterSurface3D(ScatterSurface3D impl)
			: base(impl)
		{
			// Markers must exist before any marker refresh, because RefreshMarkers reads
			// Markers.Count without a null check.
			this.OnCreateImplementation();
		}

		/// <summary>
		/// Validates the license for this type, then allocates the empty marker list that
		/// RefreshMarkers grows and shrinks.
		/// </summary>
		private void OnCreateImplementation()
		{
			Infragistics.Windows.Utilities.ValidateLicense(typeof(XamScatterSurface3D), this);
			this.Markers = new List<Viewport2DVisual3D>();
		}

		#endregion // Constructor

		#region Implementation

		/// <summary>
		/// Typed access to the implementation. The cast throws InvalidCastException if
		/// _implementation holds any other type.
		/// </summary>
		internal ScatterSurface3D Implementation
		{
			get { return (ScatterSurface3D)_implementation; }
		}

		/// <summary>
		/// Copies implementation values back into this control's dependency properties. A null or
		/// empty name means any property may have changed, so all fourteen mirrored properties are
		/// copied. A known name copies only that one. An unknown name copies nothing here but still
		/// reaches the base class.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			if (string.IsNullOrEmpty(propertyName))
			{
				// ActualSeriesMaterial is read-only, so it is written through its key with
				// SetValue. The others use SetCurrentValue, which changes the effective value
				// while leaving any local value or binding the user set in place.
				this.SetValue(ActualSeriesMaterialPropertyKey, this.Implementation.ActualSeriesMaterial);
				// When the value actually changes, this fires the property's changed callback,
				// which passes the same value back to the implementation through SetInnerProperty.
				this.SetCurrentValue(FloorMaterialProperty, this.Implementation.FloorMaterial);
				this.SetCurrentValue(NormalizeTriangulationProperty, this.Implementation.NormalizeTriangulation);
				this.SetCurrentValue(SamplingThresholdProperty, this.Implementation.SamplingThreshold);
				this.SetCurrentValue(SeriesColorInterpolationProperty, this.Implementation.SeriesColorInterpolation);
				this.SetCurrentValue(SeriesColorsProperty, this.Implementation.SeriesColors);
				this.SetCurrentValue(SeriesMaterialProperty, this.Implementation.SeriesMaterial);
				this.SetCurrentValue(ShininessProperty, this.Implementation.Shininess);
				this.SetCurrentValue(ShowFloorProjectionProperty, this.Implementation.ShowFloorProjection);
				this.SetCurrentValue(WireframeMaterialProperty, this.Implementation.WireframeMaterial);
				this.SetCurrentValue(WireframeThicknessProperty, this.Implementation.WireframeThickness);
				this.SetCurrentValue(XMemberPathProperty, this.Implementation.XMemberPath);
				this.SetCurrentValue(YMemberPathProperty, this.Implementation.YMemberPath);
				this.SetCurrentValue(ZMemberPathProperty, this.Implementation.ZMemberPath);
			}
			else
			{
				switch (propertyName)
				{
					case "ActualSeriesMaterial":
						this.SetValue(ActualSeriesMaterialPropertyKey, this.Implementation.ActualSeriesMaterial);
						break;
					case "FloorMaterial":
						this.SetCurrentValue(FloorMaterialProperty, this.Implementation.FloorMaterial);
						break;
					case "NormalizeTriangulation":
						this.SetCurrentValue(NormalizeTriangulationProperty, this.Implementation.NormalizeTriangulation);
						break;
					case "SamplingThreshold":
						this.SetCurrentValue(SamplingThresholdProperty, this.Implementation.SamplingThreshold);
						break;
					case "SeriesColorInterpolation":
						this.SetCurrentValue(SeriesColorInterpolationProperty, this.Implementation.SeriesColorInterpolation);
						break;
					case "SeriesColors":
						this.SetCurrentValue(SeriesColorsProperty, this.Implementation.SeriesColors);
						break;
					case "SeriesMaterial":
						this.SetCurrentValue(SeriesMaterialProperty, this.Implementation.SeriesMaterial);
						break;
					case "Shininess":
						this.SetCurrentValue(ShininessProperty, this.Implementation.Shininess);
						break;
					case "ShowFloorProjection":
						this.SetCurrentValue(ShowFloorProjectionProperty, this.Implementation.ShowFloorProjection);
						break;
					case "WireframeMaterial":
						this.SetCurrentValue(WireframeMaterialProperty, this.Implementation.WireframeMaterial);
						break;
					case "WireframeThickness":
						this.SetCurrentValue(WireframeThicknessProperty, this.Implementation.WireframeThickness);
						break;
					case "XMemberPath":
						this.SetCurrentValue(XMemberPathProperty, this.Implementation.XMemberPath);
						break;
					case "YMemberPath":
						this.SetCurrentValue(YMemberPathProperty, this.Implementation.YMemberPath);
						break;
					case "ZMemberPath":
						this.SetCurrentValue(ZMemberPathProperty, this.Implementation.ZMemberPath);
						break;
				}
			}

			// The base handling runs only after this class's mirrored properties have been
			// updated.
			base.OnImplementation_PropertyChanged(propertyName);

			// Only the fourteen mirrored names raise OnPropertyChanged here. An empty name matches
			// no case, so a full sync raises no per-property notification from this switch.
			switch (propertyName)
			{
				case "ActualSeriesMaterial":
				case "FloorMaterial":
				case "NormalizeTriangulation":
				case "SamplingThreshold":
				case "SeriesColorInterpolation":
				case "SeriesColors":
				case "SeriesMaterial":
				case "Shininess":
				case "ShowFloorProjection":
				case "WireframeMaterial":
				case "WireframeThickness":
				case "XMemberPath":
				case "YMemberPath":
				case "ZMemberPath":
					this.OnPropertyChanged(propertyName);
					break;
			}
		}

		#endregion // Implementation

		#region Dependency Properties

		#region PointMarkerTemplate

		/// <summary>
		/// This constant is the registered property name, the name carried in the change arguments,
		/// and the case label in OnPropertyUpdated that triggers RefreshMarkers. These uses must
		/// stay equal.
		/// </summary>
		private const string PointMarkerTemplatePropertyName = "PointMarkerTemplate";

		/// <summary>
		/// Identifies the PointMarkerTemplate dependency property.
		/// </summary>
		public static readonly DependencyProperty PointMarkerTemplateProperty = DependencyProperty.Register(PointMarkerTemplatePropertyName, typeof(DataTemplate), typeof(XamScatterSurface3D),
			new PropertyMetadata(null, new PropertyChangedCallback((sender, e) =>
				((XamScatterSurface3D)sender).OnPropertyUpdated(new PropertyChangedEventArgs<DataTemplate>(PointMarkerTemplatePropertyName, e.OldValue as DataTemplate, e.NewValue as DataTemplate)))));

		/// <summary>
		/// Gets or sets the template used to display the point markers.
		/// </summary>
		public DataTemplate PointMarkerTemplate
		{
			get { return this.GetValue(PointMarkerTemplateProperty) as DataTemplate; }
			set { this.SetValue(PointMarkerTemplateProperty, value); }
		}

		#endregion // PointMarkerTemplate

		#region PointMarkerMesh

		/// <summary>
		/// Besides the registration and the OnPropertyUpdated case label, RefreshMarkers uses this
		/// name as the binding path for each marker's Geometry. Pick compares hit meshes against
		/// this property's value to recognise marker hits.
		/// </summary>
		private const string PointMarkerMeshPropertyName = "PointMarkerMesh";

		/// <summary>
		/// Identifies the PointMarkerMesh dependency property.
		/// </summary>
		public static readonly DependencyProperty PointMarkerMeshProperty = DependencyProperty.Register(PointMarkerMeshPropertyName, typeof(MeshGeometry3D), typeof(XamScatterSurface3D),
			new PropertyMetadata(null, new PropertyChangedCallback((sender, e) =>
				((XamScatterSurface3D)sender).OnPropertyUpdated(new PropertyChangedEventArgs<MeshGeometry3D>(PointMarkerMeshPropertyName, e.OldValue as MeshGeometry3D, e.NewValue as MeshGeometry3D)))));

		/// <summary>
		/// Gets or sets the mesh used for the point markers.
		/// </summary>
		public MeshGeometry3D PointMarkerMesh
		{
			get { return this.GetValue(PointMarkerMeshProperty) as MeshGeometry3D; }
			set { this.SetValue(PointMarkerMeshProperty, value); }
		}

		#endregion // PointMarkerMesh

		#region PointMarkerMaterial

		/// <summary>
		/// Also the binding path for each marker's Material. While this property is null,
		/// RefreshMarkers returns without creating, removing or updating any marker.
		/// </summary>
		private const string PointMarkerMaterialPropertyName = "PointMarkerMaterial";

		/// <summary>
		/// Identifies the PointMarkerMaterial dependency property.
		/// </summary>
		public static readonly DependencyProperty PointMarkerMaterialProperty = DependencyProperty.Register(PointMarkerMaterialPropertyName, typeof(Material), typeof(XamScatterSurface3D),
			new PropertyMetadata(null, new PropertyChangedCallback((sender, e) =>
				((XamScatterSurface3D)sender).OnPropertyUpdated(new PropertyChangedEventArgs<Material>(PointMarkerMaterialPropertyName, e.OldValue as Material, e.NewValue as Material)))));

		/// <summary>
		/// Gets or sets the material used for the point markers.
		/// </summary>
		public Material PointMarkerMaterial
		{
			get { return this.GetValue(PointMarkerMaterialProperty) as Material; }
			set { this.SetValue(PointMarkerMaterialProperty, value); }
		}

		#endregion // PointMarkerMaterial

		#region ShowPointMarkers

		/// <summary>
		/// Defaults to false, so no markers exist until this is set to true and PointMarkerMaterial
		/// is non-null. A change goes through OnPropertyUpdated to RefreshMarkers.
		/// </summary>
		private const string ShowPointMarkersPropertyName = "ShowPointMarkers";

		/// <summary>
		/// Identifies the ShowPointMarkers dependency property.
		/// </summary>
		public static readonly DependencyProperty ShowPointMarkersProperty = DependencyProperty.Register(ShowPointMarkersPropertyName, typeof(bool), typeof(XamScatterSurface3D),
			new PropertyMetadata(false, new PropertyChangedCallback((sender, e) =>
				((XamScatterSurface3D)sender).OnPropertyUpdated(new PropertyChangedEventArgs<bool>(ShowPointMarkersPropertyName, (bool)e.OldValue, (bool)e.NewValue)))));

		/// <summary>
		/// Gets or sets whether point markers are shown.
		/// </summary>
		public bool ShowPointMarkers
		{
			get { return (bool)this.GetValue(ShowPointMarkersProperty); }
			set { this.SetValue(ShowPointMarkersProperty, value); }
		}

		#endregion // ShowPointMarkers

		#region ActualSeriesMaterial

		/// <summary>
		/// Read-only property with a private key, written only by OnImplementation_PropertyChanged
		/// and InitializeSeriesMaterial. The series model binds both Material and BackMaterial to
		/// it, so a new value re-skins both faces of the surface.
		/// </summary>
		private static readonly DependencyPropertyKey ActualSeriesMaterialPropertyKey = DependencyPropertyUtilities.RegisterReadOnly("ActualSeriesMaterial", typeof(Material), typeof(XamScatterSurface3D), null, (PropertyChangedCallback)null);

		/// <summary>
		/// Identifies the ActualSeriesMaterial dependency property.
		/// </summary>
		public static readonly DependencyProperty ActualSeriesMaterialProperty = ActualSeriesMaterialPropertyKey.DependencyProperty;

		/// <summary>
		/// Gets the material actually used to render the series.
		/// </summary>
		public Material ActualSeriesMaterial
		{
			get { return (Material)this.GetValue(ActualSeriesMaterialProperty); }
			private set { this.SetValue(ActualSeriesMaterialPropertyKey, value); }
		}

		#endregion // ActualSeriesMaterial

		#region FloorMaterial

		/// <summary>
		/// Identifies the FloorMaterial dependency property.
		/// </summary>
		public static readonly DependencyProperty FloorMaterialProperty = DependencyPropertyUtilities.Register("FloorMaterial", typeof(Material), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.FloorMaterial = (Material)v, "FloorMaterial")));

		/// <summary>
		/// Gets or sets the material of the floor projection.
		/// </summary>
		public Material FloorMaterial
		{
			// The floor-projection model binds its Material to this property, so a new value shows
			// without calling RefreshSeriesProjection.
			get { return (Material)this.GetValue(FloorMaterialProperty); }
			set { this.SetValue(FloorMaterialProperty, value); }
		}

		#endregion // FloorMaterial

		#region NormalizeTriangulation

		/// <summary>
		/// Identifies the NormalizeTriangulation dependency property.
		/// </summary>
		public static readonly DependencyProperty NormalizeTriangulationProperty = DependencyPropertyUtilities.Register("NormalizeTriangulation", typeof(bool), typeof(XamScatterSurface3D), false,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.NormalizeTriangulation = (bool)v, "NormalizeTriangulation")));

		/// <summary>
		/// Gets or sets whether the triangulation is normalized.
		/// </summary>
		public bool NormalizeTriangulation
		{
			// Defaults to false. The callback forwards the value to the implementation unchanged.
			get { return (bool)this.GetValue(NormalizeTriangulationProperty); }
			set { this.SetValue(NormalizeTriangulationProperty, value); }
		}

		#endregion // NormalizeTriangulation

		#region SamplingThreshold

		/// <summary>
		/// Identifies the SamplingThreshold dependency property.
		/// </summary>
		public static readonly DependencyProperty SamplingThresholdProperty = DependencyPropertyUtilities.Register("SamplingThreshold", typeof(int), typeof(XamScatterSurface3D), 10000,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.SamplingThreshold = (int)v, "SamplingThreshold")));

		/// <summary>
		/// Gets or sets the sampling threshold.
		/// </summary>
		public int SamplingThreshold
		{
			// Defaults to 10000. The callback forwards the value to the implementation, which
			// decides how it is used.
			get { return (int)this.GetValue(SamplingThresholdProperty); }
			set { this.SetValue(SamplingThresholdProperty, value); }
		}

		#endregion // SamplingThreshold

		#region SeriesColorInterpolation

		/// <summary>
		/// Identifies the SeriesColorInterpolation dependency property.
		/// </summary>
		public static readonly DependencyProperty SeriesColorInterpolationProperty = DependencyPropertyUtilities.Register("SeriesColorInterpolation", typeof(SeriesColorPaletteInterpolation), typeof(XamScatterSurface3D), SeriesColorPaletteInterpolation.ARGB,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.SeriesColorInterpolation = (SeriesColorPaletteInterpolation)v, "SeriesColorInterpolation")));

		/// <summary>
		/// Gets or sets how the series colors are interpolated.
		/// </summary>
		public SeriesColorPaletteInterpolation SeriesColorInterpolation
		{
			get { return (SeriesColorPaletteInterpolation)this.GetValue(SeriesColorInterpolationProperty); }
			set { this.SetValue(SeriesColorInterpolationProperty, value); }
		}

		#endregion // SeriesColorInterpolation

		#region SeriesColors

		/// <summary>
		/// Identifies the SeriesColors dependency property.
		/// </summary>
		public static readonly DependencyProperty SeriesColorsProperty = DependencyPropertyUtilities.Register("SeriesColors", typeof(ColorCollection), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.SeriesColors = (ColorCollection)v, "SeriesColors")));

		/// <summary>
		/// Gets or sets the colors of the series.
		/// </summary>
		public ColorCollection SeriesColors
		{
			get { return (ColorCollection)this.GetValue(SeriesColorsProperty); }
			set { this.SetValue(SeriesColorsProperty, value); }
		}

		#endregion // SeriesColors

		#region SeriesMaterial

		/// <summary>
		/// Identifies the SeriesMaterial dependency property.
		/// </summary>
		public static readonly DependencyProperty SeriesMaterialProperty = DependencyPropertyUtilities.Register("SeriesMaterial", typeof(Material), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.SeriesMaterial = (Material)v, "SeriesMaterial")));

		/// <summary>
		/// Gets or sets the material of the series.
		/// </summary>
		public Material SeriesMaterial
		{
			get { return (Material)this.GetValue(SeriesMaterialProperty); }
			set { this.SetValue(SeriesMaterialProperty, value); }
		}

		#endregion // SeriesMaterial

		#region Shininess

		/// <summary>
		/// Identifies the Shininess dependency property.
		/// </summary>
		public static readonly DependencyProperty ShininessProperty = DependencyPropertyUtilities.Register("Shininess", typeof(double), typeof(XamScatterSurface3D), 0.5,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.Shininess = (double)v, "Shininess")));

		/// <summary>
		/// Gets or sets the shininess of the series.
		/// </summary>
		public double Shininess
		{
			// Defaults to 0.5. RefreshMaterial clamps it to 0..1 before use, so 1.5 behaves like 1
			// and -2 behaves like 0.
			get { return (double)this.GetValue(ShininessProperty); }
			set { this.SetValue(ShininessProperty, value); }
		}

		#endregion // Shininess

		#region ShowFloorProjection

		/// <summary>
		/// Identifies the ShowFloorProjection dependency property.
		/// </summary>
		public static readonly DependencyProperty ShowFloorProjectionProperty = DependencyPropertyUtilities.Register("ShowFloorProjection", typeof(bool), typeof(XamScatterSurface3D), true,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.ShowFloorProjection = (bool)v, "ShowFloorProjection")));

		/// <summary>
		/// Gets or sets whether the series is projected onto the floor.
		/// </summary>
		public bool ShowFloorProjection
		{
			// Defaults to true. RefreshSeriesProjection reads it to choose between sharing the
			// series mesh and drawing a flat unit square.
			get { return (bool)this.GetValue(ShowFloorProjectionProperty); }
			set { this.SetValue(ShowFloorProjectionProperty, value); }
		}

		#endregion // ShowFloorProjection

		#region WireframeMaterial

		/// <summary>
		/// Identifies the WireframeMaterial dependency property.
		/// </summary>
		public static readonly DependencyProperty WireframeMaterialProperty = DependencyPropertyUtilities.Register("WireframeMaterial", typeof(Material), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.WireframeMaterial = (Material)v, "WireframeMaterial")));

		/// <summary>
		/// Gets or sets the material of the wireframe.
		/// </summary>
		public Material WireframeMaterial
		{
			// A wireframe is built only while this is non-null and WireframeThickness is nonzero.
			// The wireframe model also binds its Material to this property.
			get { return (Material)this.GetValue(WireframeMaterialProperty); }
			set { this.SetValue(WireframeMaterialProperty, value); }
		}

		#endregion // WireframeMaterial

		#region WireframeThickness

		/// <summary>
		/// Identifies the WireframeThickness dependency property.
		/// </summary>
		public static readonly DependencyProperty WireframeThicknessProperty = DependencyPropertyUtilities.Register("WireframeThickness", typeof(double), typeof(XamScatterSurface3D), 0.002,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.WireframeThickness = (double)v, "WireframeThickness")));

		/// <summary>
		/// Gets or sets the thickness of the wireframe.
		/// </summary>
		public double WireframeThickness
		{
			// Defaults to 0.002, measured in the chart's scaled 0..1 space. Wireframe clamps
			// negative values to 0 before drawing lines.
			get { return (double)this.GetValue(WireframeThicknessProperty); }
			set { this.SetValue(WireframeThicknessProperty, value); }
		}

		#endregion // WireframeThickness

		#region XMemberPath

		/// <summary>
		/// Identifies the XMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty XMemberPathProperty = DependencyPropertyUtilities.Register("XMemberPath", typeof(string), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.XMemberPath = (string)v, "XMemberPath")));

		/// <summary>
		/// Gets or sets the path to the X values of the items.
		/// </summary>
		public string XMemberPath
		{
			// Forwarded to the implementation. The mesh and the markers then read X values from
			// the implementation's XColumn by item index.
			get { return (string)this.GetValue(XMemberPathProperty); }
			set { this.SetValue(XMemberPathProperty, value); }
		}

		#endregion // XMemberPath

		#region YMemberPath

		/// <summary>
		/// Identifies the YMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty YMemberPathProperty = DependencyPropertyUtilities.Register("YMemberPath", typeof(string), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.YMemberPath = (string)v, "YMemberPath")));

		/// <summary>
		/// Gets or sets the path to the Y values of the items.
		/// </summary>
		public string YMemberPath
		{
			get { return (string)this.GetValue(YMemberPathProperty); }
			set { this.SetValue(YMemberPathProperty, value); }
		}

		#endregion // YMemberPath

		#region ZMemberPath

		/// <summary>
		/// Identifies the ZMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty ZMemberPathProperty = DependencyPropertyUtilities.Register("ZMemberPath", typeof(string), typeof(XamScatterSurface3D), null,
			new PropertyChangedCallback((d, e) => SetInnerProperty<XamScatterSurface3D>((XamScatterSurface3D)d, e.NewValue, (c, v) => c.Implementation.ZMemberPath = (string)v, "ZMemberPath")));

		/// <summary>
		/// Gets or sets the path to the Z values of the items.
		/// </summary>
		public string ZMemberPath
		{
			get { return (string)this.GetValue(ZMemberPathProperty); }
			set { this.SetValue(ZMemberPathProperty, value); }
		}

		#endregion // ZMemberPath

		#endregion // Dependency Properties

		#region Models

		/// <summary>
		/// Surface model. Its MeshGeometry3D is created once in OnApplyTemplate and then cleared
		/// and refilled in place by RefreshSeriesMesh.
		/// </summary>
		private GeometryModel3D SeriesModel { get; set; }

		/// <summary>
		/// Wireframe model. RefreshWireframe replaces its geometry or sets it to null.
		/// </summary>
		private GeometryModel3D SeriesWireframeModel { get; set; }

		/// <summary>
		/// Floor model. RefreshSeriesProjection points its Geometry either at the series mesh or at
		/// a flat unit square.
		/// </summary>
		private GeometryModel3D SeriesProjectionModel { get; set; }

		#endregion // Models

		#region OnApplyTemplate

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call 
		/// ApplyTemplate. In simplest terms, this means the method is called just before a UI element displays in an application. 
		/// For more information, see 
		/// <a href="http://msdn.microsoft.com/en-us/library/system.windows.frameworkelement.onapplytemplate(v=VS.95).aspx">OnApplyTemplate</a>.
		/// </summary>
		/// <seealso cref="http://msdn.microsoft.com/en-us/library/system.windows.frameworkelement.onapplytemplate(v=VS.95).aspx"/>
		public override void OnApplyTemplate()
		{
			// With no ChartModel, none of the models are created. Every refresh method then stays
			// a no-op, because its model remains null.
			base.OnApplyTemplate();

			if (this.ChartModel == null)
				return;

			// create series model
			this.SeriesModel = new GeometryModel3D()
			{
				Geometry = new MeshGeometry3D()
			};
			// Front and back faces use the same material, so the surface looks the same from above
			// and below.
			BindingOperations.SetBinding(this.SeriesModel, GeometryModel3D.MaterialProperty, new Binding("ActualSeriesMaterial") { Source = this });
			BindingOperations.SetBinding(this.SeriesModel, GeometryModel3D.BackMaterialProperty, new Binding("ActualSeriesMaterial") { Source = this });

			// create series wireframe model
			this.SeriesWireframeModel = new GeometryModel3D()
			{
				Geometry = new MeshGeometry3D()
			};
			// Through this binding, a later WireframeMaterial change recolours the wireframe
			// without rebuilding its geometry.
			BindingOperations.SetBinding(this.SeriesWireframeModel, GeometryModel3D.MaterialProperty, new Binding("WireframeMaterial") { Source = this });

			// create crosshair model
			var crosshairMaterial = new DiffuseMaterial();
			// The crosshair brush flows through a binding, so later CrosshairBrush changes
			// recolour the crosshair without rebuilding it. Pick ignores hits on CrosshairModel.
			BindingOperations.SetBinding(crosshairMaterial, DiffuseMaterial.BrushProperty, new Binding("CrosshairBrush") { Source = this });
			this.CrosshairModel = new GeometryModel3D()
			{
				Geometry = new MeshGeometry3D(),
				Material = crosshairMaterial,
			};

			// initialize series material
			this.InitializeSeriesMaterial();

			// add models
			this.ChartModel.Children.Add(this.SeriesModel);
			// These three models are added to ChartModel here. The series and wireframe models are
			// later removed and re-added by their refresh methods.
			this.ChartModel.Children.Add(this.SeriesWireframeModel);
			this.ChartModel.Children.Add(this.CrosshairModel);

			// add floor model
			this.SeriesProjectionModel = new GeometryModel3D()
			{
				// NOTE: workaround for not sorting translucent children by the same translation
				Transform = new ScaleTransform3D(1, 1, 0, 0, 0, 0.0001)
			};
			// The Z scale of 0 in the transform above flattens every vertex, and the 0.0001 offset
			// lifts it. For example, (0.3, 0.7, 0.9) lands at (0.3, 0.7, 0.0001).
			BindingOperations.SetBinding(this.SeriesProjectionModel, GeometryModel3D.MaterialProperty, new Binding("FloorMaterial") { Source = this });
			// Must run after SeriesModel exists, because the projection may share
			// SeriesModel.Geometry. Since RefreshSeriesMesh refills that same mesh object, the
			// floor follows each rebuild while the projection is shown.
			this.RefreshSeriesProjection();
			this.ChartModel.Children.Add(this.SeriesProjectionModel);

			// set initial property states
			this.RefreshMaterial();
			// Built last, once every model exists. This call also rebuilds the wireframe.
			this.RefreshSeriesMesh();
		}

		#endregion // OnApplyTemplate

		#region InitializeSeriesMaterial

		/// <summary>
		/// Explicit interface members like this one let the implementation ask the view to refresh
		/// without exposing public methods on the control.
		/// </summary>
		void IScatterSurface3DView.InitializeSeriesMaterial()
		{
			this.InitializeSeriesMaterial();
		}

		/// <summary>
		/// Builds a five-child MaterialGroup whose order RefreshMaterial relies on. Index 0 holds
		/// the user SeriesMaterial, index 1 the value ramp, index 2 the contour lines, index 3 the
		/// specular highlight and index 4 the crosshair ramp.
		/// </summary>
		private void InitializeSeriesMaterial()
		{
			if (this.SeriesModel == null)
				return;

			// initialize 5-layer material for series
			var material = new MaterialGroup();
			// When SeriesMaterial is null, a brushless DiffuseMaterial fills slot 0 so the indices
			// of the later slots stay fixed.
			material.Children.Add(this.SeriesMaterial ?? new DiffuseMaterial());
			material.Children.Add(new DiffuseMaterial());
			// The contour layer starts with whatever ContourRamp holds now, which may be null.
			// RefreshMaterial reassigns its brush.
			material.Children.Add(new DiffuseMaterial() { Brush = this.ContourRamp, Color = Colors.White });
			material.Children.Add(new SpecularMaterial());
			material.Children.Add(new DiffuseMaterial());
			// Writing through the private setter updates the read-only property. The bindings set
			// in OnApplyTemplate then carry the group to both faces of SeriesModel.
			this.ActualSeriesMaterial = material;
		}

		#endregion // InitializeSeriesMaterial

		#region RefreshSeriesProjection

		void IScatterSurface3DView.RefreshSeriesProjection()
		{
			this.RefreshSeriesProjection();
		}

		/// <summary>
		/// When ShowFloorProjection is true, the series MeshGeometry3D is shared, so the floor
		/// follows every mesh rebuild without copying. Otherwise a unit square at z = 0, spanning
		/// (0,0) to (1,1) in scaled space, is used.
		/// </summary>
		internal void RefreshSeriesProjection()
		{
			var model = this.SeriesProjectionModel;
			if (model == null)
				return;

			if (this.SeriesProjectionModel != null)
			{
				if (this.ShowFloorProjection)
				{
					this.SeriesProjectionModel.Geometry = this.SeriesModel.Geometry;
				}
				else
				{
					var geometry = new MeshGeometry3D();
					// The four corners cover the full 0..1 range of x and y. The model's transform
					// still flattens the square and lifts it by 0.0001.
					MeshUtil.Face(geometry, new Point3D(0, 1, 0), new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(1, 1, 0));
					this.SeriesProjectionModel.Geometry = geometry;
				}
			}
		}

		#endregion // RefreshSeriesProjection

		#region RefreshMaterial

		void IScatterSurface3DView.RefreshMaterial()
		{
			this.RefreshMaterial();
		}

		/// <summary>
		/// Updates brushes on the existing group in place rather than building a new one. It
		/// requires the group from InitializeSeriesMaterial, because it casts SeriesModel.Material
		/// and reads children 1 to 4 by index.
		/// </summary>
		private void RefreshMaterial()
		{
			if (this.SeriesModel == null)
				return;

			var material = this.SeriesModel.Material as MaterialGroup;

			var valueMaterial = material.Children[1] as DiffuseMaterial;
			var contourMaterial = material.Children[2] as DiffuseMaterial;
			var specularMaterial = material.Children[3] as SpecularMaterial;
			var crosshairMaterial = material.Children[4] as DiffuseMaterial;

			// A user SeriesMaterial removes the value and contour ramps, so slot 0 shows that
			// material's own texture alone.
			valueMaterial.Brush = this.SeriesMaterial != null ? null : this.ValueRamp;
			contourMaterial.Brush = this.SeriesMaterial != null ? null : this.ContourRamp;
			// Clamped to 0..1. For example, shininess 0.5 gives a white brush at opacity 0.5 and
			// SpecularPower 32*0.5 + 4*0.5 = 18. Shininess 0 gives power 32 with an invisible
			// brush, and shininess 1 gives power 4 at full opacity.
			var shininess = Math.Max(0, Math.Min(1, this.Shininess));
			specularMaterial.Brush = new SolidColorBrush(Colors.White) { Opacity = shininess };
			specularMaterial.SpecularPower = 32 * (1 - shininess) + 4 * shininess;
			// Slot 4 always receives the current crosshair ramp, even when a user SeriesMaterial
			// is set.
			crosshairMaterial.Brush = this.CrosshairRamp;
		}

		#endregion // RefreshMaterial

		#region RefreshSeriesMesh

		void IScatterSurface3DView.RefreshSeriesMesh()
		{
			this.RefreshSeriesMesh();
		}

		/// <summary>
		/// True only if all three coordinates lie in the closed range 0..1 of the scaled chart
		/// cube. NaN fails every comparison, so any NaN coordinate gives false.
		/// </summary>
		private bool InBounds(double x, double y, double z)
		{
			return
				0 <= x && x <= 1 &&
				0 <= y && y <= 1 &&
				0 <= z && z <= 1;
		}

		/// <summary>
		/// Convenience overload for a Point3D.
		/// </summary>
		private bool InBounds(Point3D point)
		{
			return this.InBounds(point.X, point.Y, point.Z);
		}

		/// <summary>
		/// Rebuilds the surface as independent triangles. Each kept triangle adds three new
		/// positions and shares no vertices with its neighbours, so every triangle gets one flat
		/// normal.
		/// </summary>
		private void RefreshSeriesMesh()
		{
			if (this.SeriesModel == null)
				return;

			// The model is taken out of ChartModel while its mesh is cleared and refilled, then
			// added back at the end. The scene therefore holds it again only with the finished
			// mesh.
			this.ChartModel.Children.Remove(this.SeriesModel);

			var meshGeometry = this.SeriesModel.Geometry as MeshGeometry3D;

			// grab mesh properties
			Point3DCollection positions = meshGeometry.Positions;
			Vector3DCollection normals = meshGeometry.Normals;
			Int32Collection triangleIndices = meshGeometry.TriangleIndices;
			PointCollection textureCoordinates = meshGeometry.TextureCoordinates;

			SurfaceChartAxis xAxis = this.Implementation.ActualXAxis;
			SurfaceChartAxis yAxis = this.Implementation.ActualYAxis;
			SurfaceChartAxis zAxis = this.Implementation.ActualZAxis;

			// clear mesh properties
			positions.Clear();
			normals.Clear();
			triangleIndices.Clear();
			textureCoordinates.Clear();

			// enumerate and refresh valueGrid/normals/contourGrid
			if (this.Implementation.Triangulation != null && this.Implementation.Triangulation.Triangles != null)
			{
				zAxis.GetScaledValue(this.Implementation.ZColumn.Minimum);
				zAxis.GetScaledValue(this.Implementation.ZColumn.Maximum);

				// Each triangle's V1, V2 and V3 index the X, Y and Z columns in parallel.
				for (int i = 0; i < this.Implementation.Triangulation.Triangles.Count; i++)
				{
					// find indices of points in triangle
					int v3 = this.Implementation.Triangulation.Triangles[i].V3;
					int v2 = this.Implementation.Triangulation.Triangles[i].V2;
					int v1 = this.Implementation.Triangulation.Triangles[i].V1;

					// grab the points
					double x3 = xAxis.GetScaledValue(this.Implementation.XColumn[v3]);
					double x2 = xAxis.GetScaledValue(this.Implementation.XColumn[v2]);
					double x1 = xAxis.GetScaledValue(this.Implementation.XColumn[v1]);
					double y3 = yAxis.GetScaledValue(this.Implementation.YColumn[v3]);
					double y2 = yAxis.GetScaledValue(this.Implementation.YColumn[v2]);
					double y1 = yAxis.GetScaledValue(this.Implementation.YColumn[v1]);
					double z3 = zAxis.GetScaledValue(this.Implementation.ZColumn[v3]);
					double z2 = zAxis.GetScaledValue(this.Implementation.ZColumn[v2]);
					double z1 = zAxis.GetScaledValue(this.Implementation.ZColumn[v1]);

					// einmal drin?
					if ((InBounds(x3, y3, z3) || InBounds(x2, y2, z2) || InBounds(x1, y1, z1)) &&
						!Double.IsNaN(x3) && !Double.IsNaN(x2) && !Double.IsNaN(x1) &&
						!Double.IsNaN(y3) && !Double.IsNaN(y2) && !Double.IsNaN(y1) &&
						!Double.IsNaN(z3) && !Double.IsNaN(z2) && !Double.IsNaN(z1))
					{
						// A triangle is kept when at least one vertex lies in the cube and no
						// coordinate is NaN, and then its coordinates are clamped into 0..1. For
						// example, x values 1.2, 0.5 and 0.8 become 1, 0.5 and 0.8, pulling the
						// outlying corner onto the cube face.
						x3 = Math.Max(0, Math.Min(1, x3));
						x2 = Math.Max(0, Math.Min(1, x2));
						x1 = Math.Max(0, Math.Min(1, x1));
						y3 = Math.Max(0, Math.Min(1, y3));
						y2 = Math.Max(0, Math.Min(1, y2));
						y1 = Math.Max(0, Math.Min(1, y1));
						z3 = Math.Max(0, Math.Min(1, z3));
						z2 = Math.Max(0, Math.Min(1, z2));
						z1 = Math.Max(0, Math.Min(1, z1));
						var point3 = new Point3D(x3, y3, z3);
						var point2 = new Point3D(x2, y2, z2);
						var point1 = new Point3D(x1, y1, z1);
						// The normal is the cross product of two edges and is not normalized. Its
						// length grows with triangle area, and its direction follows the v3, v2,
						// v1 order also used for the indices.
						var normal = Vector3D.CrossProduct(point3 - point2, point2 - point1);

						// Indices continue from the current position count, so the k-th kept
						// triangle uses indices 3k, 3k+1 and 3k+2.
						int tri = positions.Count;
						triangleIndices.Add(tri++);
						positions.Add(point3);
						normals.Add(normal);
						triangleIndices.Add(tri++);
						positions.Add(point2);
						normals.Add(normal);
						triangleIndices.Add(tri++);
						positions.Add(point1);
						normals.Add(normal);

						// With a user material, texture coordinates are (x, 1 - z), so the texture
						// spans x horizontally and is inverted in height. Without one, u = z
						// samples the 512-pixel ramp brushes, so a vertex at z = 0.25 takes the
						// ramp colour about a quarter of the way along.
						if (this.SeriesMaterial != null)
						{
							textureCoordinates.Add(new Point(point3.X, 1 - z3));
							textureCoordinates.Add(new Point(point2.X, 1 - z2));
							textureCoordinates.Add(new Point(point1.X, 1 - z1));
						}
						else
						{
							// this is used by the scatter,
							// which is known to have a linear value v => v for the contour coloring
							// so no more need for value ramps.
							textureCoordinates.Add(new Point(z3, 0));
							textureCoordinates.Add(new Point(z2, 0));
							textureCoordinates.Add(new Point(z1, 0));
						}
					}
				}
			}

			// add to viewport
			this.ChartModel.Children.Add(this.SeriesModel);

			// The wireframe is derived from the mesh just built, so it has to follow this rebuild.
			this.RefreshWireframe();
		}

		#endregion // RefreshSeriesMesh

		#region RefreshWireframe

		/// <summary>
		/// Rebuilds the wireframe from the current series mesh. It leaves the geometry null when
		/// the thickness is exactly 0 or no WireframeMaterial is set.
		/// </summary>
		private void RefreshWireframe()
		{
			if (this.SeriesWireframeModel == null)
				return;

			this.ChartModel.Children.Remove(this.SeriesWireframeModel);

			var meshGeometry = this.SeriesModel.Geometry as MeshGeometry3D;

			if (this.WireframeThickness == 0 ||
				this.WireframeMaterial == null)
				this.SeriesWireframeModel.Geometry = null;
			else
				this.SeriesWireframeModel.Geometry = this.Wireframe(meshGeometry);

			this.ChartModel.Children.Add(this.SeriesWireframeModel);
		}

		/// <summary>
		/// Emits a line for each edge of each triangle. The same HashSet is passed to every
		/// MeshUtil.UniqueLine call for this mesh, so whatever edge tracking it does spans the
		/// whole surface.
		/// </summary>
		private MeshGeometry3D Wireframe(MeshGeometry3D input)
		{
			if (input == null)
				return null;

			var result = new MeshGeometry3D();

			var unique = new HashSet<Tuple<Point3D, Point3D>>();

			var thickness = Math.Max(0, this.WireframeThickness);
			// Stepping by three works because RefreshSeriesMesh writes positions in the same order
			// as the indices, so position i matches index i.
			for (int i = 0; i < input.TriangleIndices.Count; i += 3)
			{
				var point1 = input.Positions[i + 0];
				var point2 = input.Positions[i + 1];
				var point3 = input.Positions[i + 2];
				MeshUtil.UniqueLine(result, point1, point2, thickness, unique);
				MeshUtil.UniqueLine(result, point2, point3, thickness, unique);
				MeshUtil.UniqueLine(result, point3, point1, thickness, unique);
			}

			return result;
		}

		#endregion // RefreshWireframe

        #region Pick

        /// <summary>
        /// Hit-tests the viewport at the mouse position and keeps the nearest ray hit that is not
        /// on the crosshair. A hit counts if it lies on the series model or on a mesh equal to
        /// PointMarkerMesh. The hit point is mapped back to scaled chart space and then to data
        /// values through each axis. Returns null when no hit qualifies.
        /// </summary>
        protected override SurfaceChart3DMouseHit Pick(Point mousePosition)
        {
            var parameters = new PointHitTestParameters(mousePosition);

            // find closest result that doesn't come from the crosshair
            RayHitTestResult closestResult = null;
            // Returning Continue walks every hit, so the smallest DistanceToRayOrigin wins
            // whatever order the results arrive in.
            VisualTreeHelper.HitTest(this.Viewport, null, (hit) =>
            {
                var result = hit as RayHitTestResult;
                if (result != null && result.ModelHit != this.CrosshairModel &&
					(closestResult == null || closestResult.DistanceToRayOrigin > result.DistanceToRayOrigin))
                    closestResult = result;
                return HitTestResultBehavior.Continue;
            }, parameters);

            // check for a hit with a point marker or dome
            if (closestResult != null)
            {
                // check for the point marker or dome model
                var geometryHit = closestResult as RayMeshGeometry3DHitTestResult;
                var isSeriesModel = geometryHit.ModelHit == this.SeriesModel;
                Point3D hitPoint;
                // For a marker hit, the marker visual's own transform is applied to PointHit. A
                // series hit uses PointHit as it is. Both then go through the inverse chart
                // transform below.
                if (!isSeriesModel && geometryHit.MeshHit == this.PointMarkerMesh)
                {
					isSeriesModel = true;
					hitPoint = geometryHit.VisualHit.Transform.Transform(geometryHit.PointHit);
                }
                else
                {
					hitPoint = geometryHit.PointHit;
                }

                // if we hit something we can return
                if (isSeriesModel)
                {
                	// Transform3D.Inverse is null when the transform cannot be inverted. In that
                	// case the point is used without this step.
                	if (this.ChartModel.Transform.Inverse != null)
                        hitPoint = this.ChartModel.Transform.Inverse.Transform(hitPoint);

                    // HitScaled keeps the scaled cube coordinates. HitUnscaled converts each one
                    // back to data units with the matching axis's GetUnscaledValue.
                    var hitResult = new SurfaceChart3DMouseHit()
                    {
						HitScaled = hitPoint,
                        HitUnscaled = new Point3D(
							this.Implementation.ActualXAxis.GetUnscaledValue(hitPoint.X),
							this.Implementation.ActualYAxis.GetUnscaledValue(hitPoint.Y),
							this.Implementation.ActualZAxis.GetUnscaledValue(hitPoint.Z))
                    };

					// A marker's ContentPresenter, built in RefreshMarker, holds its data item, so
					// a marker hit reports that item as Item. Otherwise Item is left unset.
					var visualHit = geometryHit.VisualHit as Viewport2DVisual3D;
					if (visualHit != null)
					{
						var presenter = visualHit.Visual as ContentPresenter;
						if (presenter != null)
							hitResult.Item = presenter.Content;
					}

                    return hitResult;
                }
            }

            return null;
        }

        #endregion // Pick

		#region Transforms

        /// <summary>
        /// Marker transforms copy children of the chart transform, so the markers are rebuilt
        /// whenever the chart transform is refreshed.
        /// </summary>
        protected override void RefreshChartTransform()
        {
            base.RefreshChartTransform();
            this.RefreshMarkers();
        }

		#endregion // Transforms

		#region OnPropertyUpdated

		/// <summary>
		/// This method is triggered when a PropertyChanged event has been raised from the backing model. This method is meant
		/// to be overriden by the view to react to non-dependency property updates so that it can refresh itself to those
		/// changes.
		/// </summary>
		protected internal override void OnPropertyUpdated(PropertyChangedEventArgs e)
		{
			// The base handling runs first. A crosshair ramp change then repaints the material
			// layers, and any point-marker property change rebuilds the markers.
			base.OnPropertyUpdated(e);

            switch (e.PropertyName)
			{
            case CrosshairRampPropertyName:
                this.RefreshMaterial();
				return;

            case ShowPointMarkersPropertyName:
            case PointMarkerMaterialPropertyName:
            case PointMarkerMeshPropertyName:
            case PointMarkerTemplatePropertyName:
                this.RefreshMarkers();
				return;
			}
		}

		#endregion // OnPropertyUpdated

		#region ValueRamp

		/// <summary>
		/// A 512x1 bitmap brush of implementation colours. RefreshValueRamp rebuilds it, and
		/// RefreshMaterial assigns it to slot 1.
		/// </summary>
		private Brush ValueRamp { get; set; }

		/// <summary>
		/// Refreshes the contour ramp first. It then skips the value ramp when the Z axis is
		/// missing or its range is not finite, leaving the previous brush in place.
		/// </summary>
		private void RefreshValueRamp()
		{
			// refresh the contour ramp first
			this.RefreshContourRamp();

            SurfaceChartAxis zAxis = this.Implementation.ActualZAxis;
			if (zAxis == null || !Chart3D.IsFinite(zAxis.ActualMinimumValue) || !Chart3D.IsFinite(zAxis.ActualMaximumValue))
				return;

			int w = 512;
			int h = 1;

			var image = new DrawingVisual();
			var context = image.RenderOpen();
			Rect box = new Rect(0, 0, 1, h);
			// Pixel i gets GetColor(i / 511). So pixel 0 samples 0, pixel 511 samples 1, and pixel
			// 255 samples about 0.499.
			for (int i = 0; i < w; i++)
			{
				// draw pixel
				var color = new SolidColorBrush(this.Implementation.GetColor((double)i / (double)(w - 1)));
				box.X = i;
				context.DrawRectangle(color, null, box);
			}
			context.Close();

			var bitmap = new RenderTargetBitmap(w, h, 0, 0, PixelFormats.Default);
			bitmap.Render(image);
			// The brush is only stored here. Nothing on screen changes until RefreshMaterial
			// assigns it to the material group.
			this.ValueRamp = new ImageBrush(bitmap) { ViewportUnits = BrushMappingMode.Absolute };
		}

		#endregion // ValueRamp

		#region Markers

		#region Properties

		/// <summary>
		/// One Viewport2DVisual3D per item in FastItemsSource while markers are shown. Each is also
		/// a child of Viewport, and the two collections are kept in step.
		/// </summary>
		private List<Viewport2DVisual3D> Markers { get; set; }

        #endregion // Properties

		#region RefreshMarkers

		/// <summary>
		/// Resizes the marker list to the item count by removing from the end or appending new
		/// visuals, then rebuilds every marker's content and transform. With ShowPointMarkers
		/// false, every marker is removed from the viewport and the list is cleared. Returns
		/// without any change while ChartModel or PointMarkerMaterial is null.
		/// </summary>
		private void RefreshMarkers()
        {
			if (this.ChartModel == null)
				return;
            if (this.PointMarkerMaterial == null)        // can't create markers without this
                return;

            if (this.ShowPointMarkers)
            {
                // remove surplus markers
                while (this.Markers.Count > this.Implementation.FastItemsSource.Count)
                {
                    // Each marker leaves Viewport before it leaves the list, so no visual stays in
                    // the scene without a list entry.
                    this.Viewport.Children.Remove(this.Markers[this.Markers.Count - 1]);
                    this.Markers.RemoveAt(this.Markers.Count - 1);
                }

                while (this.Markers.Count < this.Implementation.FastItemsSource.Count)
                {
                    // create visual
                    var visual = new Viewport2DVisual3D();

                    // set necessary properties
                    BindingOperations.SetBinding(visual, Viewport2DVisual3D.GeometryProperty, new Binding(PointMarkerMeshPropertyName) { Source = this });
                    // Geometry and Material are bound to this control, so later mesh or material
                    // changes reach every marker without recreating them.
                    BindingOperations.SetBinding(visual, Viewport2DVisual3D.MaterialProperty, new Binding(PointMarkerMaterialPropertyName) { Source = this });
                    this.Viewport.Children.Add(visual);
                    this.Markers.Add(visual);
                }
                // Every marker, old or new, is refreshed, since both the item data and the chart
                // transform may have changed.
                for (int i = 0; i < this.Markers.Count; i++)
                {
                    this.RefreshMarker(i);
                }
            }
            else
            {
                foreach (var marker in this.Markers)
                    this.Viewport.Children.Remove(marker);
                this.Markers.Clear();
            }
        }

		#endregion // RefreshMarkers

		#region RefreshMarker

		/// <summary>
		/// Forwards the implementation's request to the private refresh, which also refreshes the
		/// contour ramp.
		/// </summary>
		void IScatterSurface3DView.RefreshValueRamp()
		{
			this.RefreshValueRamp();
		}

		void IScatterSurface3DView.RefreshMarkers()
		{
			this.RefreshMarkers();
		}

		/// <summary>
		/// Rebuilds one marker by giving it a new ContentPresenter for its item and a new transform
		/// group. It assumes ChartModel.Transform is a Transform3DGroup with at least three
		/// children.
		/// </summary>
		private void RefreshMarker(int index)
        {
            var chartScale = this.ChartModel.Transform as Transform3DGroup;

            var visual = this.Markers[index];

            // create content
            var transform = visual.Transform as Transform3DGroup;
            var presenter = new ContentPresenter()
            {
                Content = this.Implementation.FastItemsSource[index],
                ContentTemplate = this.PointMarkerTemplate
            };
            visual.Visual = presenter;
            // Without a template the presenter is collapsed, so only the bound mesh and material
            // show.
            if (this.PointMarkerTemplate == null)
                presenter.Visibility = Visibility.Collapsed;

            // create transform
            transform = new Transform3DGroup();
            visual.Transform = transform;
            transform.Children.Add((Transform3D)chartScale.Children[2].Inverse);
            // For example, with ActualAspect (2, 0.5) this step scales X by 0.5 and Y by 2,
            // leaving Z unchanged.
            transform.Children.Add(new ScaleTransform3D(1 / this.ActualAspect.X, 1 / this.ActualAspect.Y, 1));

            SurfaceChartAxis XAxis = this.Implementation.ActualXAxis;
            SurfaceChartAxis YAxis = this.Implementation.ActualYAxis;
            SurfaceChartAxis ZAxis = this.Implementation.ActualZAxis;

			// When the X axis or any column is missing or too short for this index, no translation
			// is added, so the marker is placed without a data-point offset.
			if (XAxis != null &&
				this.Implementation.XColumn != null && index < this.Implementation.XColumn.Count &&
				this.Implementation.YColumn != null && index < this.Implementation.YColumn.Count &&
				this.Implementation.ZColumn != null && index < this.Implementation.ZColumn.Count)
			{
				var x = XAxis.GetScaledValue(this.Implementation.XColumn[index]);
				var y = YAxis.GetScaledValue(this.Implementation.YColumn[index]);
				var z = ZAxis.GetScaledValue(this.Implementation.ZColumn[index]);
				transform.Children.Add(new TranslateTransform3D(x, y, z));
			}

            transform.Children.Add(chartScale.Children[0]);
            transform.Children.Add(chartScale.Children[1]);
            transform.Children.Add(chartScale.Children[2]);
        }

		#endregion // RefreshMarker

		#endregion // Markers

		#region ExportVisualData

		/// <summary>
		/// Exports the visual state of the chart.
		/// </summary>
		[JAVASuppressWidgetMember]
		public SurfaceChartVisualData ExportVisualData()
		{
			// Snapshots the chart settings. Once OnApplyTemplate has created SeriesModel, it also
			// records the series materials and mesh arrays. Each marker contributes only its
			// material. Before the template is applied, the series fields are left unset.
			var visualData = new SurfaceChartVisualData();
			visualData.LightIntensity = this.LightIntensity;
			visualData.LightDirection = this.LightDirection;
			visualData.Scale = this.Scale;
			visualData.Aspect = this.Aspect;
			visualData.Shininess = this.Shininess;
			visualData.Perspective = this.Perspective;
			visualData.FloorMaterial = VisualDataConverter.ToVisualData(this.FloorMaterial);
			visualData.WireframeMaterial = VisualDataConverter.ToVisualData(this.WireframeMaterial);
			visualData.CubeMaterial = VisualDataConverter.ToVisualData(this.CubeMaterial);
			visualData.Rotation = VisualDataConverter.ToVisualData(this.Rotation);

			if (this.SeriesModel != null)
			{
				// Materials are read from the model itself, so the exported value is the group
				// bound from ActualSeriesMaterial rather than the user SeriesMaterial.
				visualData.Series.Material = VisualDataConverter.ToVisualData(this.SeriesModel.Material);
				visualData.Series.BackMaterial = VisualDataConverter.ToVisualData(this.SeriesModel.BackMaterial);
				var mesh = this.SeriesModel.Geometry as MeshGeometry3D;
				if (mesh != null)
				{
					visualData.Series.Mesh.TextureCoordinates = VisualDataConverter.ToVisualData(mesh.TextureCoordinates);
					visualData.Series.Mesh.TriangleIndices = VisualDataConverter.ToVisualData(mesh.TriangleIndices);
					visualData.Series.Mesh.Positions = VisualDataConverter.ToVisualData(mesh.Positions);
					visualData.Series.Mesh.Normals = VisualDataConverter.ToVisualData(mesh.Normals);
					visualData.Series.Mesh.Bounds = mesh.Bounds;
				}
			}

			if (this.Markers != null)
			{
				foreach (var marker in this.Markers)
				{
					var markerData = new MarkerVisualData();
					markerData.Material = VisualDataConverter.ToVisualData(marker.Material);
					visualData.Markers.Add(markerData);
				}
			}

			return visualData;
		}

		#endregion // ExportVisualData

		#region ContourRamp

		/// <summary>
		/// Lets the implementation rebuild the wireframe alone without rebuilding the surface mesh.
		/// </summary>
		void IScatterSurface3DView.RefreshWireframe()
		{
			this.RefreshWireframe();
		}

		/// <summary>
		/// Draws a 512x1 transparent strip with a 0.5-wide black line at each major Z-axis value,
		/// placed at scaled value times width. For example, a major value that scales to 0.25 is
		/// drawn at x = 128. Skips drawing when the Z axis is missing or its range is not finite.
		/// </summary>
		protected void RefreshContourRamp()
		{
			SurfaceChartAxis zAxis = this.Implementation.ActualZAxis;
			if (zAxis == null || !Chart3D.IsFinite(zAxis.ActualMinimumValue) || !Chart3D.IsFinite(zAxis.ActualMaximumValue))
				return;

			int w = 512;
			int h = 1;

			var image = new DrawingVisual();
			var context = image.RenderOpen();

			var brush1 = new SolidColorBrush(Colors.Transparent);
			var brush2 = new SolidColorBrush(Colors.Black);
			var pen = new Pen(brush2, 0.5);
			context.DrawRectangle(brush1, null, new Rect(0, 0, w, h));

			var minValueOfInterstate = zAxis.MajorValues();
			foreach (var valueOfInterstate in minValueOfInterstate)
			{
				var valueNormalized = zAxis.GetScaledValue(valueOfInterstate);
				var xValueNormalized = w * valueNormalized;

				context.DrawLine(pen, new Point(xValueNormalized, 0), new Point(xValueNormalized, h));
			}
			context.Close();

			var bitmap = new RenderTargetBitmap(w, h, 0, 0, PixelFormats.Default);
			bitmap.Render(image);
			// Stored only. RefreshMaterial or InitializeSeriesMaterial must run afterwards to put
			// the new contour brush on the surface.
			this.ContourRamp = new ImageBrush(bitmap) { ViewportUnits = BrushMappingMode.Absolute };
		}

		void IScatterSurface3DView.RefreshContourRamp()
		{
			RefreshContourRamp();
		}

		/// <summary>
		/// Contour-line brush sampled with the same u = z texture coordinates as the value ramp, so
		/// each line sits at its Z height on the surface.
		/// </summary>
		private Brush ContourRamp { get; set; }

		#endregion // ContourRamp
	}
}
