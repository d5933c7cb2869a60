/*
 * Draws a value overlay as one WPF Path whose stroke settings are bound to the overlay model and
 * whose geometry is supplied by callers. AttachUI binds those settings and puts the path on the
 * root canvas. SetPathData and ClearRendering swap or drop the geometry, and ExportViewShapes
 * exports the path only while it is visible.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Data;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class ValueOverlayView : SeriesView
	{
		#region Constructor

		internal ValueOverlayView(ValueOverlay model)
			: base(model)
		{
			// The path is created here, so SetPathData and ClearRendering work even before
			// AttachUI has run.
			this.Path = new Path();
		}
		#endregion

		#region Methods

		#region Public

		#region AttachUI

		public override void AttachUI(Canvas rootCanvas)
		{
			base.AttachUI(rootCanvas);
			this.Path.SetBinding(Shape.StrokeProperty, new Binding("ActualBrush") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeThicknessProperty, new Binding("Thickness") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeDashCapProperty, new Binding("DashCap") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeDashArrayProperty, new Binding("DashArray") { Source = this.Model, Converter = new DoubleCollectionDuplicator() });
			this.Path.SetBinding(Shape.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeMiterLimitProperty, new Binding("MiterLimit") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeStartLineCapProperty, new Binding("StartCap") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeEndLineCapProperty, new Binding("EndCap") { Source = this.Model });
			this.Path.SetBinding(Shape.StrokeLineJoinProperty, new Binding("LineJoin") { Source = this.Model });

			// The Contains check stops repeated AttachUI calls from adding the path twice; with a
			// null canvas the bindings are still set but nothing is added.
			if (rootCanvas != null && rootCanvas.Children != null && ! rootCanvas.Children.Contains(Path))
			{
				rootCanvas.Children.Add(Path);
			}
		}

		#endregion // AttachUI

		internal void SetPathData(Geometry data)
		{
			this.Path.Data = data;
		}

		internal void ClearRendering()
		{
			// Clearing Data blanks the shape but leaves it on the canvas with its bindings, so a
			// later SetPathData shows it again.
			this.Path.Data = null;
		}

		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes(svd);
			// A hidden path is not exported.
			if (this.Path.Visibility == Visibility.Visible)
			{
				this.Model.SeriesVisualDataManager.ExportPathData(svd, this.Path, "valueShape", new string[] { "Main", "Value" });
			}
		}

		#endregion //Public

		#endregion//Methods

		#region Properties

		#region Internal

		#region Path

		private Path Path
		{
			get;
			set;
		}
		#endregion //Path

		#endregion // Internal

		#endregion//Properties
	}
}
