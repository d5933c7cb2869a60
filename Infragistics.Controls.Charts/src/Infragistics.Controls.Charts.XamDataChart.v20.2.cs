using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;
using System.Windows.Shapes;
using System.Windows.Media.Animation;
	
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines an area series.
	/// </summary>
	public sealed class AreaSeries : HorizontalAnchoredCategorySeries, IUnknownValuePlotting
	{
		/// <summary>
		/// Must match the name registered for UnknownValuePlottingProperty and raised in its change
		/// callback, or PropertyUpdatedOverride never reacts to the change.
		/// </summary>
		private const string UnknownValuePlottingPropertyName = "UnknownValuePlotting";

		/// <summary>
		/// When overridden in a new class, creates a new instance of the class.
		/// </summary>
		/// <returns>A new series instance.</returns>
		protected override SeriesView CreateView()
		{
			return new AreaSeriesView(this);
		}

		[TSSuppressSynthesizedInitializer]
		internal AreaSeriesView AreaView { get; set; }

		protected override CategoryTransitionInMode GetDefaultTransitionInMode()
		{
			// New data animates in from zero rather than from another origin.
			return CategoryTransitionInMode.FromZero;
		}

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast relies on CreateView producing an AreaSeriesView; any other view type
			// throws here.
			this.AreaView = (AreaSeriesView)view;
		}

		/// <summary>
		/// Returns whether this series is an area or a line.
		/// </summary>
		public override bool IsAreaOrLine
		{
			get {
				return true;
			}
		}

		#region Constructor
		/// <summary>
			/// Initializes a new instance of the <see cref="AreaSeries"/> class.
			/// </summary>
		public AreaSeries()
		{
			this.LineRasterizer = new CategoryLineRasterizer();
			this.DefaultStyleKey = typeof(AreaSeries);
			// Mode0 is the starting mode. PreferredCategoryMode returns the current CategoryMode,
			// so a changed mode is what the axis receives.
			this.CategoryMode = CategoryMode.Mode0;
		}

		internal CategoryLineRasterizer LineRasterizer { get; set; }

		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			return this.CategoryMode;
		}
		#endregion

		#region Methods (Public)
		/// <summary>
		/// This is called when the plot area needs to test hit for a point on this series.
		/// </summary>
		/// <param name="position">The position.</param>
		/// <param name="isFinger">Whether the input comes from a touch.</param>
		/// <returns>Whether the point was hit.</returns>
		public override bool TestHit(Point position, bool isFinger)
		{
			// Hit testing checks in order area, high/low stroke, then markers, and stops at the
			// first hit. Only the area test uses the position converted to series values.
			Point posInSeries = this.GetSeriesValuePosition(this.ToWorldPosition(position), true, false);

			if (this.TestAreaOver(position, posInSeries, isFinger))
			{
				return true;
			}
			if (this.TestHighLowStrokeOver(position, isFinger))
			{
				return true;
			}
			if (this.TestMarkersOver(position, isFinger))
			{
				return true;
			}
			return false;
		}
		#endregion

		#region Methods (Protected)
		protected internal override void ClearRendering(bool wipeClean, SeriesView view)
		{
			base.ClearRendering(wipeClean, view);
			((AreaSeriesView)view).ClearAreaLines();
		}
		#endregion

		#region Methods (Internal)
		internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
		{
			base.RenderFrame(frame, view);
			int bucketSize = view.BucketCalculator.BucketSize;
			AreaSeriesView av = view as AreaSeriesView;
			List<double[]> buckets = (List<double[]>)frame.Buckets;
			Rect effectiveViewport = this.GetEffectiveViewport(view);
			RenderManager.InitCategoryRenderSettings(this,
				this.ShouldOverrideCategoryStyle(),
				this.CachedXAxis,
				new GetCategoryItemsHandler(this.GetCategoryItems),
				this.GetBucketSize(view),
				this.GetFirstBucket(view));
			bool needsLabelOverride = false;
			// Override arguments exist only when per-category style overriding is active. The
			// override then runs over every value in the column, starting from -1.
			if (RenderManager.CategoryOverrideArgs != null)
			{
				needsLabelOverride = true;
			}

			if (needsLabelOverride)
			{
				ScalerParams sp = new ScalerParams(view.WindowRect, view.Viewport, this.CachedXAxis.IsInverted, effectiveViewport);
				this.PerformCategoryStyleOverride(buckets, -1, ((ICollection<double>)this.ValueColumn).Count, this.CachedXAxis, sp, view.IsThumbnailView);
			}

			Path p0 = av.Line0;
			Path p1 = av.Line1;
			Path fillArea0 = av.Polygon0;
			Path fillArea1 = av.Polygon1;

			RenderManager.SetCategoryShapeAppearance(p0, true, false, true, true);
			RenderManager.SetCategoryShapeAppearance(p1, true, false, true, true);
			RenderManager.SetCategoryShapeAppearance(fillArea0, false, true, false, false);
			RenderManager.SetCategoryShapeAppearance(fillArea1, false, true, false, false);
			
			// Rasterizing runs only when the frame changed since the last pass. Updating the frame
			// version afterwards lets unchanged frames reuse the existing geometry.
			if (view.CheckFrameDirty(frame))
			{
				av.RasterizeArea(buckets.Count,
				 	buckets,
					true,
				 	bucketSize,
				 	Resolution,
				 	(polygon0, line0, polygon1, line1, f) => {
				 		// Each rasterized polygon is closed using the full bucket count of the
				 		// frame.
				 		TerminatePolygon(polygon0, frame.Buckets.Count, view);
				 	},
				 	this.UnknownValuePlotting,
				 	buckets.Count == 1 ? null : this.GetLineClipper(buckets, buckets.Count - 1, view.Viewport, view.WindowRect, true));
				view.UpdateFrameVersion(frame);
			}

			fillArea0.Opacity = RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity;
			// The second polygon is drawn at half the first one's opacity, e.g. render opacity 1
			// and fill opacity 0.8 give 0.8 and 0.4.
			fillArea1.Opacity = .5 * RenderManager.ActualRenderOpacity * this.ActualAreaFillOpacity;
		}
		#endregion

		#region UnknownValuePlotting

		/// <summary>
		/// Identifies the <see cref="UnknownValuePlotting"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UnknownValuePlottingProperty = DependencyProperty.Register("UnknownValuePlotting", typeof(UnknownValuePlotting), typeof(AreaSeries), new PropertyMetadata(UnknownValuePlotting.DontPlot, delegate(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			((AreaSeries)sender).RaisePropertyChanged("UnknownValuePlotting", e.OldValue, e.NewValue);
		}));

		/// <summary>
		/// Gets or sets how unknown values are plotted.
		/// </summary>
		[WidgetDefaultString("dontPlot")]
		public UnknownValuePlotting UnknownValuePlotting
		{
			get
			{
				return (UnknownValuePlotting)GetValue(UnknownValuePlottingProperty);
			}
			set
			{
				this.SetValue(UnknownValuePlottingProperty, value);
			}
		}

		/// <summary>
		/// Overridden property updated.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="propertyName">The property name that was updated.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
			
			if (propertyName == UnknownValuePlottingPropertyName)
			{
				// Unknown values are skipped by the frame preparer only for linear interpolation,
				// so the rasterizer bridges them. Every other mode keeps them in the buckets so
				// the area breaks at each gap.
				this.FramePreparer.SkipUnknowns = this.UnknownValuePlotting == UnknownValuePlotting.LinearInterpolate;
				this.RenderSeries(false);
				this.NotifyThumbnailAppearanceChanged();
			}
		}
		#endregion
	}
}
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a type of series that draws lines and areas by connecting points of data together using a smooth path in a category mode.
	/// </summary>
	public sealed class SplineSeries : SplineSeriesBase
	{
		/// <summary>
		/// When overridden in a new class, creates a new instance of the class.
		/// </summary>
		/// <returns>A new series instance.</returns>
		protected override SeriesView CreateView()
		{
			return new SplineSeriesView(this);
		}

		/// <summary>
		/// Gets the spline series view.
		/// </summary>
		/// <value>The spline series view.</value>
		[TSSuppressSynthesizedInitializer]
		internal SplineSeriesView SplineView { get; set; }

		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			// The cast relies on CreateView producing a SplineSeriesView.
			this.SplineView = (SplineSeriesView)view;
		}

		#region Constructor
		/// <summary>
			/// Initializes a new instance of the <see cref="SplineSeries"/> class.
			/// </summary>
		public SplineSeries()
		{
			this.LineRasterizer = new CategoryLineRasterizer();
			this.DefaultStyleKey = typeof(SplineSeries);
		}

		internal CategoryLineRasterizer LineRasterizer { get; set; }

		internal override CategoryMode PreferredCategoryMode(CategoryAxisBase axis)
		{
			// This series always asks the axis for Mode0, whatever else is set.
			return CategoryMode.Mode0;
		}
		#endregion

		#region Methods (Internal)
		protected internal override void ClearRendering(bool wipeClean, SeriesView view)
		{
			base.ClearRendering(wipeClean, view);
			((SplineSeriesView)view).ClearSplineLines();
		}

		internal override void RenderFrame(CategoryFrame frame, CategorySeriesView view)
		{
			base.RenderFrame(frame, view);
			int bucketSize = view.BucketCalculator.BucketSize;
			SplineSeriesView splineView = view as SplineSeriesView;
			List<double[]> buckets = (List<double[]>)frame.Buckets;
			Rect effectiveViewport = this.GetEffectiveViewport(view);

			RenderManager.InitCategoryRenderSettings(this,
				this.ShouldOverrideCategoryStyle(),
				this.CachedXAxis,
				new GetCategoryItemsHandler(this.GetCategoryItems),
				this.GetBucketSize(view),
				this.GetFirstBucket(view));
			bool needsLabelOverride = false;
			if (RenderManager.CategoryOverrideArgs != null)
			{
				needsLabelOverride = true;
			}

			if (needsLabelOverride)
			{
				ScalerParams sp = new ScalerParams(view.WindowRect, view.Viewport, this.CachedXAxis.IsInverted, effectiveViewport);
				this.PerformCategoryStyleOverride(buckets, -1, ((ICollection<double>)this.ValueColumn).Count, this.CachedXAxis, sp, view.IsThumbnailView);
			}

			Path p0 = splineView.Line0;
			Path p1 = splineView.Line1;
			Path fillArea = splineView.FillArea;

			RenderManager.SetCategoryShapeAppearance(p0, true, false, true, false);
			RenderManager.SetCategoryShapeAppearance(p1, true, false, true, false);
			RenderManager.SetCategoryShapeAppearance(fillArea, false, true, false, false);
			// The spline fill uses a fixed 0.75 of the render opacity and takes no separate
			// fill-opacity factor.
			fillArea.Opacity = .75 * RenderManager.ActualRenderOpacity;
			if (view.CheckFrameDirty(frame))
			{
				splineView.RasterizeSpline(buckets.Count,
					buckets,
					true,
					UnknownValuePlotting.DontPlot,
					this.GetLineClipper(buckets, buckets.Count - 1, view.Viewport, view.WindowRect),
					bucketSize,
				 	Resolution);
				view.UpdateFrameVersion(frame);
			}
		}
		#endregion
	}
}
