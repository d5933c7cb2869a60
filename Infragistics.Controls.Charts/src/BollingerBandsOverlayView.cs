/*
 * Draws a Bollinger band overlay as one filled polygon and three polylines on a chart canvas. A
 * bucket calculator created by this view supplies the data that RenderBands turns into points.
 * RenderBands flattens the lower, central and upper series at the model's resolution. The lower
 * band's points are added to the polygon first and the upper band's after them, so the fill spans
 * the area between the two bands. RenderBands only appends points, so ClearRendering has to empty
 * the four shapes before a new pass, or the old points stay. AttachUI places the shapes on the
 * root canvas, and ExportViewShapes reports each one by its role.
 */
using System;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	internal class BollingerBandsOverlayView : FinancialSeriesView
	{
		protected internal BollingerBandsOverlay BollingerBandsOverlayModel { get; set; }
		Polygon polygon = new Polygon();
		Polyline polyline0 = new Polyline();
		Polyline polyline1 = new Polyline();
		Polyline polyline2 = new Polyline();

		internal BollingerBandsOverlayView( BollingerBandsOverlay model )
			: base( model )
		{
			this.BollingerBandsOverlayModel = model;
		}

		protected override FinancialBucketCalculator CreateBucketCalculator()
		{
			return new BollingerBandsBucketCalculator( this );
		}

		/// <summary>
		/// px indexes the lower and central bands and nx the upper one; count bounds all three
		/// flattening passes.
		/// </summary>
		internal void RenderBands( int count, Func<int,double> px, Func<int, double> nx,
		         Func<int, double> y0, Func<int, double> y1, Func<int, double> y2 )
		{
			
			// flatten the line segments
			foreach ( int i in Flattener.Flatten( count, px, y0, this.Model.Resolution ) )
			{
				polygon.Points.Add( new Point( px( i ), y0( i ) ) );
				polyline0.Points.Add( new Point( px( i ), y0( i ) ) );
			}

			foreach ( int i in Flattener.Flatten( count, px, y1, this.Model.Resolution ) )
			{
				polyline1.Points.Add( new Point( px( i ), y1( i ) ) );
			}
			
			// These points go after the lower band's, so the polygon's outline follows y0 and then
			// y2 before it closes.
			foreach ( int i in Flattener.Flatten( count, nx, y2, this.Model.Resolution ) )
			{
				polygon.Points.Add( new Point( nx( i ), y2( i ) ) );
				polyline2.Points.Add( new Point( nx( i ), y2( i ) ) );
			}
		}

		internal void ClearRendering()
		{
			polygon.Points.Clear();
			polyline0.Points.Clear();
			polyline1.Points.Clear();
			polyline2.Points.Clear();
		}

		public Polygon FillArea { get { return polygon; } }
		public Polyline Line0 { get { return polyline0; } }
		public Polyline Line1 { get { return polyline1; } }
		public Polyline Line2 { get { return polyline2; } }

		public override void AttachUI( Canvas rootCanvas )
		{
			base.AttachUI( rootCanvas );

			// A WPF element can have only one parent, so each shape is detached first in case
			// AttachUI runs again with a different canvas.
			polygon.Detach();
			polyline0.Detach();
			polyline1.Detach();
			polyline2.Detach();

			// Children draw in the order they are added, so the polygon goes first and the lines
			// draw over the fill.
			rootCanvas.Children.Add( polygon );
			rootCanvas.Children.Add( polyline0 );
			Infragistics.Controls.Charts.VisualInformationManager.SetIsOutlineVisual(polyline0, true);
			Infragistics.Controls.Charts.VisualInformationManager.SetIsSolidOutlineVisual(polyline0, true);
			Infragistics.Controls.Charts.VisualInformationManager.SetIsMainGeometryVisual(polyline0, true);
			
			rootCanvas.Children.Add( polyline1 );
			Infragistics.Controls.Charts.VisualInformationManager.SetIsOutlineVisual(polyline1, true);
			rootCanvas.Children.Add( polyline2 );
			Infragistics.Controls.Charts.VisualInformationManager.SetIsOutlineVisual(polyline2, true);
			Infragistics.Controls.Charts.VisualInformationManager.SetIsSolidOutlineVisual(polyline2, true);
		}
		
		#region ExportLogic
		
		protected internal override void ExportViewShapes(object svd)
		{
			base.ExportViewShapes( svd );
			
			
			this.Model.SeriesVisualDataManager.ExportPolygonData( svd, this.polygon, "FillShape", new string[]{"Fill"} );
			this.Model.SeriesVisualDataManager.ExportPolylineData( svd, this.polyline0, "BottomLine", new string[]{"Lower", "Main"} );
			this.Model.SeriesVisualDataManager.ExportPolylineData( svd, this.polyline1, "CentralLine", new string[]{"Central"} );
			this.Model.SeriesVisualDataManager.ExportPolylineData( svd, this.polyline2, "TopLine", new string[]{"Upper"} );
			
		}
		
		#endregion ExportLogic
	}
}
