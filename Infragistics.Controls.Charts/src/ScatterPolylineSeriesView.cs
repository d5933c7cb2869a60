using Infragistics.Controls.Charts.VisualData;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A view for ScatterPolylineSeries.
	/// </summary>
	public class ScatterPolylineSeriesView : ShapeSeriesViewBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="ScatterPolylineSeriesView"/> class.
		/// </summary>
		/// <param name="model">The model object associated with this view.</param>
		public ScatterPolylineSeriesView(ScatterPolylineSeries model)
			: base(model)
		{
		}
		#endregion // Constructor

		#region Overrides

		#region GetShapeGeometry

		protected override System.Windows.Media.PathGeometry GetShapeGeometry(int i, List<System.Windows.Media.PointCollection> points)
		{
			return this.GetShapeGeometry(i, points, false);
		}

		#endregion //GetShapeGeometry

		#region ApplyStyling
		protected override void ApplyStyling(FrameworkElement shape, object item)
		{
			base.ApplyStyling(shape, item);

			// The shared Path styling runs after the base styling, so it wins wherever both set
			// the same property.
			ShapeSeriesViewBase.ApplyStyling(this, shape as System.Windows.Shapes.Path, item);
		}
		#endregion // ApplyStyling

		#region ApplyData

		/// <summary>
		/// Provides an opportunity to apply element-specific data such as geometry to the given element.
		/// </summary>
		/// <param name="element">The element to which data is applied.</param>
		/// <param name="data">The main geometry for the element.</param>
		protected override void ApplyData(FrameworkElement element, System.Windows.Media.PathGeometry data)
		{
			// Elements that are not paths are left unchanged.
			System.Windows.Shapes.Path path = element as System.Windows.Shapes.Path;
			if (path == null)
				return;
			path.Data = data;
		}

		#endregion  // ApplyData

		#region ClearValues
		/// <summary>
		/// Optional method for derived classes to clear the values set during pooling.
		/// </summary>
		/// <param name="element">The element to clear.</param>
		protected override void ClearValues(FrameworkElement element)
		{
			// Fill and Stroke are cleared so that a pooled element, when reused, does not keep the
			// previous item's colours.
			base.ClearValues(element);

			element.ClearValue(Shape.FillProperty);
			element.ClearValue(Shape.StrokeProperty);
		}
		#endregion // ClearValues

		#region ShouldRenderShape

		/// <summary>
		/// Determines whether a particular shape should render. A shape whose bounds are smaller than the resolution will not render.
		/// </summary>
		/// <param name="bounds">Bounds of the shape in the pixel space.</param>
		/// <returns>True if shape should be rendered; otherwise false.</returns>
		protected internal override bool ShouldRenderShape(System.Windows.Rect bounds)
		{
			// Either dimension is enough. With a resolution of 2, a 0.5 × 3 shape still renders,
			// while a 1 × 1 shape is skipped. A size exactly equal to the resolution renders.
			return bounds.Width >= this.ShapeModel.ShapeFilterResolutionCached ||
				bounds.Height >= this.ShapeModel.ShapeFilterResolutionCached;
		}

		#endregion //ShouldRenderShape
		#endregion //Overrides
	}
}
