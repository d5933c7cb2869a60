/*
 * Builds the visual layer for a radial area series: two filled paths and two outline paths whose
 * brush, thickness, dash and cap settings are bound to the series model. AttachUI must run before
 * the shapes show anything. It places the shapes on the root canvas and, outside thumbnail views,
 * asks the model to render. ExportViewShapes later exports the same four paths under fixed names
 * and tags.
 */
namespace Infragistics.Controls.Charts
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
    using System.Windows.Shapes;

	internal class RadialAreaSeriesView : AnchoredRadialSeriesView
	{
		/// <summary>
		/// The same model handed to the base constructor, kept with its concrete type so that
		/// bindings and render calls can use RadialAreaSeries members.
		/// </summary>
		protected RadialAreaSeries RadialAreaModel { get; set; }

        #region Public Methods
        public RadialAreaSeriesView(RadialAreaSeries model)
            : base(model)
		{
            this.RadialAreaModel = model;
		}
		/// <summary>
		/// Each shape is detached before it is added, because a WPF element can have only one
		/// parent panel. Without this, attaching to a second canvas would fail.
		/// </summary>
		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);

			this.polygon0.Detach();
			this.polygon1.Detach();
			this.polyline0.Detach();
			this.polyline1.Detach();

			// The order of adding sets the stacking order: the solid fill at the bottom, then the
			// translucent fill, then the lower and upper outlines on top.
			rootCanvas.Children.Add(this.polygon0);
			this.polygon0.SetBinding(Shape.FillProperty, new Binding("ActualBrush") { Source = this.RadialAreaModel });

			rootCanvas.Children.Add(this.polygon1);
			this.polygon1.SetBinding(Shape.FillProperty, new Binding("ActualBrush") { Source = this.RadialAreaModel });
			// The second fill uses the same brush as the first but at half opacity. It is flagged
			// as the translucent portion so that visual-data export can tell it apart.
			this.polygon1.Opacity = 0.5;
			VisualInformationManager.SetIsTranslucentPortionVisual(this.polygon1, true);

			rootCanvas.Children.Add(this.polyline0);
			this.polyline0.SetBinding(Shape.StrokeProperty, new Binding("ActualOutline") { Source = this.RadialAreaModel });
			this.polyline0.SetBinding(Shape.StrokeThicknessProperty, new Binding("Thickness") { Source = this.RadialAreaModel });
			this.polyline0.SetBinding(System.Windows.Shapes.Shape.StrokeDashCapProperty, new Binding("DashCap") { Source = this.RadialAreaModel });
			this.polyline0.SetBinding(Shape.StrokeDashArrayProperty, new Binding("DashArray") { Source = this.RadialAreaModel, Converter = new DoubleCollectionDuplicator() });
			VisualInformationManager.SetIsOutlineVisual(this.polyline0, true);

			this.polyline0.SetBinding(Shape.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.RadialAreaModel });
            this.polyline0.SetBinding(Shape.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = this.RadialAreaModel });
			this.polyline0.SetBinding(Shape.StrokeStartLineCapProperty, new Binding("StartCap") { Source = this.RadialAreaModel });
			this.polyline0.SetBinding(Shape.StrokeEndLineCapProperty, new Binding("EndCap") { Source = this.RadialAreaModel });
			this.polyline0.SetBinding(Shape.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.RadialAreaModel });

			rootCanvas.Children.Add(this.polyline1);
			this.polyline1.SetBinding(Shape.StrokeProperty, new Binding("ActualOutline") { Source = this.RadialAreaModel });
			this.polyline1.SetBinding(Shape.StrokeThicknessProperty, new Binding("Thickness") { Source = this.RadialAreaModel });
			this.polyline1.SetBinding(System.Windows.Shapes.Shape.StrokeDashCapProperty, new Binding("DashCap") { Source = this.RadialAreaModel });
			this.polyline1.SetBinding(Shape.StrokeDashArrayProperty, new Binding("DashArray") { Source = this.RadialAreaModel, Converter = new DoubleCollectionDuplicator() });
			VisualInformationManager.SetIsOutlineVisual(this.polyline1, true);

			// Only the upper outline is flagged as the main geometry, which matches the "Main" tag
			// it gets in ExportViewShapes.
			VisualInformationManager.SetIsMainGeometryVisual(this.polyline1, true);

			this.polyline1.SetBinding(Shape.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.RadialAreaModel });
            this.polyline1.SetBinding(Shape.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = this.RadialAreaModel });
			this.polyline1.SetBinding(Shape.StrokeStartLineCapProperty, new Binding("StartCap") { Source = this.RadialAreaModel });
			this.polyline1.SetBinding(Shape.StrokeEndLineCapProperty, new Binding("EndCap") { Source = this.RadialAreaModel });
			this.polyline1.SetBinding(Shape.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.RadialAreaModel });

			// Thumbnail views do not trigger a render here. A normal view renders at once, so the
			// newly attached shapes get their geometry.
			if (!this.IsThumbnailView)
			{
				this.RadialAreaModel.RenderSeries(false);
			}
		}

        /// <summary>
        /// Appends the four paths to the base export, each with a name and tags. The lower outline
        /// is tagged "Lower", the upper outline "Upper" and "Main", and the two fills "Translucent"
        /// and "Fill".
        /// </summary>
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);

            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline0, "lowerShape", new string[] { "Lower" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polyline1, "upperShape", new string[] { "Upper", "Main" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon1, "translucentShape", new string[] { "Translucent" });
            this.Model.SeriesVisualDataManager.ExportPathData(svd, this.polygon0, "fillShape", new string[] { "Fill" });
        }
        #endregion

        #region Internal Fields
        /// <summary>
        /// Each shape is created once with the view and reused across every AttachUI call. The
        /// polygons are the fills and the polylines the outlines. Index 0 is the solid fill and
        /// lower outline; index 1 is the translucent fill and upper outline.
        /// </summary>
        internal System.Windows.Shapes.Path polygon0 = new System.Windows.Shapes.Path();
        internal System.Windows.Shapes.Path polyline0 = new System.Windows.Shapes.Path();
        internal System.Windows.Shapes.Path polygon1 = new System.Windows.Shapes.Path();
        internal System.Windows.Shapes.Path polyline1 = new System.Windows.Shapes.Path();
		#endregion
	}
}
