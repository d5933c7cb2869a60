/*
 * Builds and tracks the visuals that draw spreadsheet shapes in one pane. CanRender accepts charts
 * only when a chart adapter exists and supports them, rejects shape groups, and defers to
 * SpreadsheetUtilities for other shapes. CreateVisual makes a ChartContainer for a chart, or a
 * ShapeDrawingVisual for another renderable shape, first reusing a drawing visual held by a shape
 * in availableShapes. New visuals are tagged with their shape and added to Panel, and reused ones
 * are re-tagged. In both cases Panel's layout is invalidated so it positions them again.
 * RemoveVisual takes a shape's view out of Panel and clears the shape's view and chart info.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	internal class PaneShapeVisualManager : ShapeVisualManager
	{
		#region Member Variables

		internal readonly ShapeVisualContainer Panel;

		#endregion // Member Variables

		#region Constructor
		internal PaneShapeVisualManager(SpreadsheetPane pane, bool useZoom)
			: base(pane, useZoom)
		{
			this.Panel = new ShapeVisualContainer();
		}
		#endregion // Constructor

		#region Methods

		#region AddElement
		/// <summary>
		/// Passes the visual back unchanged so callers can add and return it in one expression; a
		/// null visual leaves Panel untouched.
		/// </summary>
		private Visual AddElement(SpreadsheetShape shape, Visual visual)
		{
			if (visual != null)
			{
				ShapeVisualContainer.SetSpreadsheetShape(visual, shape);
				this.Panel.Visuals.Add(visual);
				this.Panel.InvalidateMeasure();
				this.Panel.InvalidateArrange();
			}

			return visual;
		} 
		#endregion // AddElement

		#region CanRender
		/// <summary>
		/// Returns true if a given shape can be rendered.
		/// </summary>
		/// <param name="shape">The shape whose render capabilities should be determined.</param>
		/// <returns></returns>
		protected override bool CanRender(SpreadsheetShape shape)
		{
			if (shape.IsChart)
			{
				var adapter = this.Pane.Owner.SpreadsheetOwnerState.ChartAdapter;
				// Without an adapter no chart is reported as renderable.
				return adapter != null && adapter.IsSupported(
					(Infragistics.Documents.Excel.WorksheetChart)shape.Shape);
			}
			// we can't render shape groups yet
			else if (shape.Shape is Infragistics.Documents.Excel.WorksheetShapeGroup)
			{
				return false;
			}
			else
				return SpreadsheetUtilities.CanRenderShape(shape.Shape, false);
		}
		#endregion // CanRender

		#region OnVisualRecycled
		private Visual OnVisualRecycled(SpreadsheetShape shape, Visual visual)
		{
			ShapeVisualContainer.SetSpreadsheetShape(visual, shape);
			this.Panel.InvalidateMeasure();
			this.Panel.InvalidateArrange();
			return visual;
		}
		#endregion // OnVisualRecycled

		#region CreateVisual
		/// <summary>
		/// Instantiates new visuals based on the range information.
		/// </summary>
		protected override object CreateVisual(SpreadsheetShape shape, HashSet<SpreadsheetShape>  availableShapes)
		{
			if (shape.IsChart)
			{
				var adapter = this.Pane.Owner.SpreadsheetOwnerState.ChartAdapter;

				if (adapter == null)
					return null;

				return this.AddElement(shape, new ChartContainer(shape, adapter, this.Pane.Owner));
			}
			else if (SpreadsheetUtilities.CanRenderShape(shape.Shape, false))
			{
				// Recycle the visuals.
				//
				ShapeDrawingVisual dv = null;
				foreach (var s in availableShapes)
				{
					dv = s.View as ShapeDrawingVisual;
					if (dv != null)
					{
						// The method returns right after this removal, so the loop never advances
						// over the changed set.
						availableShapes.Remove(s);
						this.OnVisualRecycled(shape, dv);
						// ShapeVisualContainer.ArrangeShape redraws when this differs from the
						// shape's DrawVersion, so the reused visual is repainted for its new
						// shape.
						dv.DrawVersion = -1;
						dv.Shape = shape;
						return dv;
					}
				}

				dv = new ShapeDrawingVisual(shape);
				dv.DrawVersion = -1;

				return this.AddElement(shape, dv);
			}

			return null;
		} 
		#endregion // CreateVisual

		#region RemoveVisual
		/// <summary>
		/// Removes a visual from the container.
		/// </summary>
		/// <param name="shape">Metadata associated with the visual.</param>
		protected override void RemoveVisual(SpreadsheetShape shape)
		{
			if (shape.View != null)
			{
				var chartInfo = shape.ChartInfo;
				if (chartInfo != null)
					chartInfo.BeforeElementRemovedFromUI();

				this.Panel.Visuals.Remove(shape.View);

				if (chartInfo != null)
					chartInfo.AfterElementRemovedFromUI();

				// With ChartInfo cleared, a later ChartContainer for this shape builds new chart
				// UI.
				shape.ChartInfo = null;
				shape.View = null;
			}
		}
		#endregion // RemoveVisual

		#endregion // Methods
	}
}
