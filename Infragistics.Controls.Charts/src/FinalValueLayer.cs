/*
 * Shows the final value of one or more chart series as annotations on the chart's axes. A
 * dependent series render or a change to a styling property calls RenderSeries. PrepareFrame then
 * clears the frame and, for TargetSeries or else for every valid series, finds the final value
 * position and passes it with the chosen brushes to AxisAnnotationFrameManager.Prepare.
 * RenderFrame and OnBeforeContentRefresh pass the transition frame while an animation runs, or the
 * current frame otherwise, to UpdateAnnotations. That method keeps per-axis annotation pools,
 * which PropertyUpdatedOverride empties from their axes when the SeriesViewer changes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.Runtime.CompilerServices;
using Infragistics.Shared;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    public class FinalValueLayer : AnnotationLayer
    {
        /// <summary>
        /// Installs three distinct FinalValueLayerFrame instances, so the casts to
        /// FinalValueLayerFrame in PrepareFrame, RenderFrame and OnBeforeContentRefresh succeed on
        /// every frame slot.
        /// </summary>
        public FinalValueLayer()
        {
            FinalValueLayerFrame b = new FinalValueLayerFrame();
            FinalValueLayerFrame f = new FinalValueLayerFrame();
            FinalValueLayerFrame s = new FinalValueLayerFrame();
            double transitionDuration = this.TransitionDuration.TotalSeconds;
            this.PreviousFrame = b;
            this.CurrentFrame = f;
            this.TransitionFrame = s;
            this.DefaultStyleKey = typeof(FinalValueLayer);
        }

        /// <summary>
        /// The same name is raised by the change callback and matched by a case in
        /// PropertyUpdatedOverride that triggers an animated re-render.
        /// </summary>
        internal const string TargetSeriesPropertyName = "TargetSeries";

        /// <summary>
        /// Defaults to null; PrepareFrame then annotates every valid series in the viewer instead
        /// of one.
        /// </summary>
        public static readonly DependencyProperty TargetSeriesProperty = DependencyProperty.Register("TargetSeries", typeof(Series), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) => 
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("TargetSeries", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets the series to create the final value layer for. If this property is not set,
        /// the final value layer will be created for all series in the Series collection.
        /// </summary>
        [JAVASuppressWidgetMember]
        [WFSuppressWidgetMember]
        [JsonAPITreatAsRef]
        public Series TargetSeries
        {
            get
            {
                return (Series)this.GetValue(FinalValueLayer.TargetSeriesProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.TargetSeriesProperty, value);
            }
        }

        internal const string FinalValueSelectionModePropertyName = "FinalValueSelectionMode";

        /// <summary>
        /// Defaults to Auto, which GetFinalValuePosition treats as FinalVisible.
        /// </summary>
        public static readonly DependencyProperty FinalValueSelectionModeProperty = DependencyProperty.Register("FinalValueSelectionMode", typeof(FinalValueSelectionMode), typeof(FinalValueLayer), new PropertyMetadata(FinalValueSelectionMode.Auto, (sender, e) =>
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("FinalValueSelectionMode", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets a value that determines whether the value that is displaed on the final value layer is interpolated from the value extent,
        /// or if it is taken from the end point of the series.  This concerns non-vertically-oriented series.
        /// </summary>
        [System.Runtime.CompilerServices.WidgetDefaultStringAttribute("auto")]
        public FinalValueSelectionMode FinalValueSelectionMode
        {
            get
            {
                return (FinalValueSelectionMode)this.GetValue(FinalValueLayer.FinalValueSelectionModeProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.FinalValueSelectionModeProperty, value);
            }
        }

        internal const string AxisAnnotationTextColorPropertyName = "AxisAnnotationTextColor";

        public static readonly DependencyProperty AxisAnnotationTextColorProperty = DependencyProperty.Register("AxisAnnotationTextColor", typeof(System.Windows.Media.Brush), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) => 
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationTextColor", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets the brush that will provide the color to use for text that is displayed in the axis annotation.
        /// </summary>
        public Brush AxisAnnotationTextColor
        {
            get
            {
                return (Brush)this.GetValue(FinalValueLayer.AxisAnnotationTextColorProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.AxisAnnotationTextColorProperty, value);
            }
        }

        internal const string AxisAnnotationBackgroundPropertyName = "AxisAnnotationBackground";

        public static readonly DependencyProperty AxisAnnotationBackgroundProperty = DependencyProperty.Register("AxisAnnotationBackground", typeof(System.Windows.Media.Brush), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) => 
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationBackground", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets the brush that will provide the color to use for the background of the axis annotation.
        /// </summary>
        public Brush AxisAnnotationBackground
        {
            get
            {
                return (Brush)this.GetValue(FinalValueLayer.AxisAnnotationBackgroundProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.AxisAnnotationBackgroundProperty, value);
            }
        }

        internal const string AxisAnnotationInterpolatedValuePrecisionPropertyName = "AxisAnnotationInterpolatedValuePrecision";

        /// <summary>
        /// Defaults to -1 and is passed unchanged to UpdateAnnoations as the precision for both
        /// axes.
        /// </summary>
        public static readonly DependencyProperty AxisAnnotationInterpolatedValuePrecisionProperty = DependencyProperty.Register("AxisAnnotationInterpolatedValuePrecision", typeof(int), typeof(FinalValueLayer), new PropertyMetadata(-1, (sender, e) => 
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationInterpolatedValuePrecision", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets a precision to apply to the values which are displayed in the axis annotation, if the value is interpolated.
        /// </summary>
        public int AxisAnnotationInterpolatedValuePrecision
        {
            get
            {
                return (int)this.GetValue(FinalValueLayer.AxisAnnotationInterpolatedValuePrecisionProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.AxisAnnotationInterpolatedValuePrecisionProperty, value);
            }
        }

        internal const string AxisAnnotationOutlinePropertyName = "AxisAnnotationOutline";

        public static readonly DependencyProperty AxisAnnotationOutlineProperty = DependencyProperty.Register("AxisAnnotationOutline", typeof(System.Windows.Media.Brush), typeof(FinalValueLayer), new PropertyMetadata(null, (sender, e) => 
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationOutline", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets the color of the outline around the axis annotation.
        /// </summary>
        public Brush AxisAnnotationOutline
        {
            get
            {
                return (Brush)this.GetValue(FinalValueLayer.AxisAnnotationOutlineProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.AxisAnnotationOutlineProperty, value);
            }
        }

        internal const string AxisAnnotationPaddingPropertyName = "AxisAnnotationPadding";

        /// <summary>
        /// Defaults to NaN on all four sides and is forwarded unchanged to
        /// AxisAnnotationFrameManager.Prepare for both axes.
        /// </summary>
        public static readonly DependencyProperty AxisAnnotationPaddingProperty = DependencyProperty.Register("AxisAnnotationPadding", typeof(Thickness), typeof(FinalValueLayer), new PropertyMetadata(new Thickness(double.NaN, double.NaN, double.NaN, double.NaN), (sender, e) => 
            {
                (sender as FinalValueLayer).RaisePropertyChanged("AxisAnnotationPadding", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets the padding to apply to the content of the axis annotation.
        /// </summary>
        public Thickness AxisAnnotationPadding
        {
            get
            {
                return (Thickness)this.GetValue(FinalValueLayer.AxisAnnotationPaddingProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.AxisAnnotationPaddingProperty, value);
            }
        }

        /// <summary>
        /// Provides a mechanism for customizing annotation labels that are for the Axis
        /// </summary>
        [JAVASuppressWidgetMember]
        [WFSuppressWidgetMember]
        [XamSuppressWidgetMember]
        public event AxisFormatLabelEventHandler AxisAnnotationFormatLabel;
        /// <summary>
        /// True only while at least one handler is attached to AxisAnnotationFormatLabel.
        /// </summary>
        internal bool HasAxisAnnotationFormatLabel()
        {
            return this.AxisAnnotationFormatLabel != null;
        }

        internal const string AxisAnnotationStrokeThicknessPropertyName = "AxisAnnotationStrokeThickness";

        /// <summary>
        /// Defaults to NaN and is forwarded unchanged for both axes.
        /// </summary>
        public static readonly DependencyProperty AxisAnnotationStrokeThicknessProperty = DependencyProperty.Register("AxisAnnotationStrokeThickness", typeof(double), typeof(FinalValueLayer), new PropertyMetadata(double.NaN, (sender, e) => 
            {
                ((FinalValueLayer)sender).RaisePropertyChanged("AxisAnnotationStrokeThickness", e.OldValue, e.NewValue);
            }
        ));

        /// <summary>
        /// Gets or sets the thickness of the stroke to be used in the axis annotation.
        /// </summary>
        public double AxisAnnotationStrokeThickness
        {
            get
            {
                return (double)this.GetValue(FinalValueLayer.AxisAnnotationStrokeThicknessProperty);
            }
            set
            {
                this.SetValue(FinalValueLayer.AxisAnnotationStrokeThicknessProperty, value);
            }
        }

        /// <summary>
        /// Creates an implementation of the View
        /// </summary>
        /// <returns>A new instance of the FinalValueLayerView.</returns>
        protected override SeriesView CreateView()
        {
            // OnViewCreated relies on this returning a FinalValueLayerView, since it casts the
            // view to that type.
            return new FinalValueLayerView(this);
        }

        /// <summary>
        /// Caches the typed view that PrepareSeries uses to lighten a series brush, so a view must
        /// exist before any frame is prepared.
        /// </summary>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            var v = (FinalValueLayerView)view;
            this.FinalValueView = v;
        }

        [System.Runtime.CompilerServices.TSSuppressSynthesizedInitializerAttribute()]
		protected FinalValueLayerView FinalValueView { get; set; }

        /// <summary>
        /// Re-renders only for the targeted series, or for any series when no target is set. It
        /// skips the call while ContentInfo.IsDirty is already set.
        /// </summary>
        protected override void OnDependentSeriesRender(Series series, bool animate)
        {
            if (this.TargetSeries == null || this.TargetSeries == series)
            {
                if (!this.ContentInfo.IsDirty)
                {
                    this.RenderSeries(animate);
                }
            }
        }

        /// <summary>
        /// The frame objects are reused across passes, so every axis list is cleared first;
        /// otherwise annotations from an earlier pass would remain alongside the new ones.
        /// </summary>
        protected override void PrepareFrame(Frame frame, SeriesView view)
        {
            base.PrepareFrame(frame, view);
            FinalValueLayerFrame f = (FinalValueLayerFrame)frame;
            f.XAxes.Clear();
            f.YAxes.Clear();
            f.XAxisValues.Clear();
            f.YAxisValues.Clear();
            f.XAxisValuePositions.Clear();
            f.YAxisValuePositions.Clear();
            f.XAxisAnnotationBackgrounds.Clear();
            f.XAxisAnnotationOutlines.Clear();
            f.XAxisAnnotationPaddingsLeft.Clear();
            f.XAxisAnnotationPaddingsTop.Clear();
            f.XAxisAnnotationPaddingsRight.Clear();
            f.XAxisAnnotationPaddingsBottom.Clear();
            f.XAxisAnnotationStrokeThicknesses.Clear();
            f.XAxisAnnotationTextColors.Clear();

            f.YAxisAnnotationBackgrounds.Clear();
            f.YAxisAnnotationOutlines.Clear();
            f.YAxisAnnotationPaddingsLeft.Clear();
            f.YAxisAnnotationPaddingsTop.Clear();
            f.YAxisAnnotationPaddingsRight.Clear();
            f.YAxisAnnotationPaddingsBottom.Clear();
            f.YAxisAnnotationStrokeThicknesses.Clear();
            f.YAxisAnnotationTextColors.Clear();

            // A null or otherwise invalid TargetSeries falls back to annotating each valid series
            // in the viewer.
            if (this.IsSeriesValid(this.TargetSeries))
            {
				this.PrepareSeries(this.TargetSeries, f);
            }
            else
            {
                foreach (var series in this.SeriesViewer.Series)
                {
                    if (this.IsSeriesValid(series))
                    {
						this.PrepareSeries(series, f);
                    }
                }
            }
        }

        /// <summary>
        /// Adds no rule of its own; validity is entirely decided by the base layer.
        /// </summary>
        protected override bool IsSeriesValid(Series series)
        {
            if (!base.IsSeriesValid(series))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing unless content is dirty or an animation is running. During an animation it
        /// updates from the transition frame so the annotations follow the in-between state.
        /// </summary>
        protected internal override void OnBeforeContentRefresh()
        {
            base.OnBeforeContentRefresh();
            if (!this.ContentInfo.IsDirty && !this.AnimationActive())
            {
                return;
            }
            if (this.AnimationActive())
            {
                this.UpdateAnnotations((FinalValueLayerFrame)this.TransitionFrame, false);
            }
            else
            {
                this.UpdateAnnotations((FinalValueLayerFrame)this.CurrentFrame, false);
            }
        }

        /// <summary>
        /// Builds a point in world coordinates whose category coordinate selects which value counts
        /// as final. The other coordinate is 0, and the category coordinate stays NaN when the
        /// series has no category axis. Only FinalVisibleInterpolated asks GetSeriesValuePosition
        /// to interpolate.
        /// </summary>
        private System.Windows.Point GetFinalValuePosition(Series series)
        {
            double v = double.NaN, u = double.NaN;

            var m = this.FinalValueSelectionMode;
            if (m == Controls.Charts.FinalValueSelectionMode.Auto)
            {
                m = Controls.Charts.FinalValueSelectionMode.FinalVisible;
            }

            bool interpolates = false;
            if (m == FinalValueSelectionMode.FinalVisibleInterpolated)
            {
                interpolates = true;
            }

            // For a vertical series the category runs along Y, so only u is set and the point
            // passed on is (0, u).
            if (series.IsVertical)
            {
                var ca = series.GetCategoryAxisIfPresent();
                if (ca != null)
                {
                    // The visible modes use the viewport's top or bottom edge on the right side.
                    // For example, a non-inverted axis maps (Viewport.Right, Viewport.Top) to
                    // world space and keeps its Y value.
                    if (m == FinalValueSelectionMode.FinalVisible ||
                        m == FinalValueSelectionMode.FinalVisibleInterpolated)
                    {
                        if (ca.IsInverted)
                        {
                            u = series.ToWorldPosition(new System.Windows.Point(this.Viewport.Right, this.Viewport.Bottom)).Y;
                        }
                        else
                        {
                            u = series.ToWorldPosition(new System.Windows.Point(this.Viewport.Right, this.Viewport.Top)).Y;
                        }
                    }
                    else
                    {
                        // The non-visible modes use the data end of the axis: 0 normally, or 1
                        // when the axis is inverted.
                        if (ca.IsInverted)
                        {
                            u = 1;
                        }
                        else
                        {
                            u = 0;
                        }
                    }
                }
                return series.GetSeriesValuePosition(new System.Windows.Point(0, u), interpolates, true);
            }
            else
            {
                // For a horizontal series the category runs along X, so only v is set and the
                // point passed on is (v, 0).
                var ca = series.GetCategoryAxisIfPresent();
                if (ca != null)
                {
                    if (m == FinalValueSelectionMode.FinalVisible ||
                        m == FinalValueSelectionMode.FinalVisibleInterpolated)
                    {
                        // An inverted axis ends at the viewport's left edge; otherwise the final
                        // visible value sits at the right edge.
                        if (ca.IsInverted)
                        {
                            v = series.ToWorldPosition(new System.Windows.Point(this.Viewport.Left, this.Viewport.Top)).X;
                        }
                        else
                        {
                            v = series.ToWorldPosition(new System.Windows.Point(this.Viewport.Right, this.Viewport.Top)).X;
                        }
                    }
                    else
                    {
                        // The non-visible modes use the end of the data: world X of 1 normally, or
                        // 0 when the axis is inverted.
                        if (ca.IsInverted)
                        {
                            v = 0;
                        }
                        else
                        {
                            v = 1;
                        }
                    }
                }
                return series.GetSeriesValuePosition(new System.Windows.Point(v, 0), interpolates, true);
            }
        }

        private void PrepareSeries(Series series, FinalValueLayerFrame f)
        {
            // get the correct position on the axes
            System.Windows.Point finalValuePos = this.GetFinalValuePosition(series);
            this.ToWorldPosition(finalValuePos);

            // build brushes
            var brush = this.ActualBrush;
            // Brush precedence is ActualBrush, then Brush, then a lightened copy of the series'
            // ActualBrush. It can remain null when none of them is set.
            if (brush == null)
            {
                brush = this.Brush;
            }
            if (brush == null)
            {
                brush = series.ActualBrush;
                if (brush != null)
                {
                    brush = this.FinalValueView.GetLightenedBrush(brush);
                }
            }

            // The same annotation styling is passed once for the x axis and once for the y axis.
            // The last two flags are complementary, so the series orientation switches on exactly
            // one of the two axis slots.
            AxisAnnotationFrameManager.Prepare(f, finalValuePos, series, this.SeriesViewer, this.GetEffectiveViewport(),
                brush, this.AxisAnnotationBackground, this.AxisAnnotationTextColor, this.AxisAnnotationOutline, this.AxisAnnotationPadding, this.AxisAnnotationStrokeThickness,
                this.AxisAnnotationBackground, this.AxisAnnotationTextColor, this.AxisAnnotationOutline, this.AxisAnnotationPadding, this.AxisAnnotationStrokeThickness, series.IsVertical, !series.IsVertical);
        }

        /// <summary>
        /// Axes that currently hold annotations from this layer; null until the first
        /// UpdateAnnotations call.
        /// </summary>
        private List<Axis> _annotatedAxes;
        /// <summary>
        /// Annotation pool for each axis, shared by UpdateAnnotations and the SeriesViewer cleanup
        /// in PropertyUpdatedOverride.
        /// </summary>
        private Dictionary<Axis, Pool<AxisAnnotation>> _annotations;

        /// <summary>
        /// Creates the list and the dictionary on the first call and requests a full refresh only
        /// then. After a SeriesViewer change they are emptied but not set back to null, so
        /// mustRefresh stays false on later calls.
        /// </summary>
        protected void UpdateAnnotations(FinalValueLayerFrame frame, bool forceAxisUpdate)
        {
            bool mustRefresh = false;
            if (this._annotations == null)
            {
                mustRefresh = true;
                this._annotatedAxes = new List<Axis>();
                this._annotations = new Dictionary<Axis, Pool<AxisAnnotation>>();
            }

            AxisAnnotationFrameManager.UpdateAnnoations(this, frame, mustRefresh, this._annotations, this._annotatedAxes, forceAxisUpdate,
                this.AxisAnnotationInterpolatedValuePrecision, this.AxisAnnotationInterpolatedValuePrecision,
                this.AxisAnnotationFormatLabel, this.AxisAnnotationFormatLabel);
        }

        /// <summary>
        /// While animating, the transition frame is used with forceAxisUpdate set, so the axes
        /// refresh on every step of the animation.
        /// </summary>
        protected override void RenderFrame(Frame frame, SeriesView view)
        {
            base.RenderFrame(frame, view);
            if (this.AnimationActive())
            {
                this.UpdateAnnotations((FinalValueLayerFrame)this.TransitionFrame, true);
            }
            else
            {
                this.UpdateAnnotations((FinalValueLayerFrame)this.CurrentFrame, false);
            }
        }

        /// <summary>
        /// Returns true unconditionally, so frames are always prepared before rendering.
        /// </summary>
        protected override bool RequiresPrepare()
        {
            return true;
        }

        /// <summary>
        /// Each styling or target change re-renders with animation.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case ("TargetSeries"):
                case ("AxisAnnotationBackground"):
                case ("AxisAnnotationOutline"):
                case ("AxisAnnotationPadding"):
                case ("AxisAnnotationStrokeThickness"):
                case ("AxisAnnotationTextColor"):
                case ("FinalValueSelectionMode"):
                    this.RenderSeries(true);
                    break;
                // When the SeriesViewer changes, every pooled annotation is removed from its
                // axis's Annotations collection before the pools and lists are cleared. Without
                // this, annotations would stay on axes that belong to the previous viewer.
                case (SeriesViewerPropertyName):
                    {
                        var annotatedAxes = this._annotatedAxes;
                        var annotations = this._annotations;
                        if (annotations != null)
                        {
                            foreach (var keypair in annotations)
                            {
                                var pool = keypair.Value;
                                pool.DoToAll(annotation => keypair.Key.Annotations.Remove(annotation));
                                pool.Clear();
                            }
                            annotatedAxes.Clear();
                            annotations.Clear();
                        }
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
