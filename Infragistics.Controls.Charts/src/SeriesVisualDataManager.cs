/*
 * Turns the shapes a series has rendered into visual data records. A caller first creates a
 * container with ExportVisualData, ExportStackedVisualData or CreateFragmentVisualData, then
 * passes it back as an object to the Export methods. Those methods cast it to SeriesVisualData and
 * append paths, polygons, polylines, rectangles, markers, trendlines, callouts, pixel buffers or
 * pointer tooltips to its lists. For stacked series, each fragment container is added to its
 * parent with AddSubSeriesVisualData, and CopyVisualData merges one container's shapes and pixel
 * data into another. The marker type name comes from comparing a template with each of the
 * viewer's built-in marker templates in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Shapes;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using System.Windows.Media;
using System.Windows.Controls;
using Infragistics.Controls.Charts.VisualData;



namespace Infragistics.Controls.Charts
{
	
	/// <summary>
	/// Has no fields, so every call acts only on the containers passed in.
	/// </summary>
	internal class SeriesVisualDataManager : ISeriesVisualDataManager
    {
        
        /// <summary>
        /// svd must be a StackedSeriesVisualData and the fragment a SeriesVisualData, otherwise the
        /// casts throw. Fragments are kept in the order they are added.
        /// </summary>
        public void AddSubSeriesVisualData(object svd, object fragmentVisualData)
        {
            var targVD = (StackedSeriesVisualData)svd;
			var srcVD = (SeriesVisualData)fragmentVisualData;
            targVD.FragmentSeries.Add(srcVD);
        }

        
		/// <summary>
		/// Adds the source's shapes and markers after the entries the target already has, then
		/// overwrites the target's pixel buffer and pixel width with the source's.
		/// </summary>
		public void CopyVisualData(object target, object source)
        {
			SeriesVisualData targVD = (SeriesVisualData)target;
			SeriesVisualData srcVD = (SeriesVisualData)source;

			foreach (PrimitiveVisualData shape in srcVD.Shapes)
            {
				targVD.Shapes.Add(shape);
            }

			foreach (MarkerVisualData marker in srcVD.MarkerShapes)
            {
				targVD.MarkerShapes.Add(marker);
            }

			targVD.Pixels = srcVD.Pixels;
			targVD.PixelWidth = srcVD.PixelWidth;
		}

        
        /// <summary>
        /// Unlike ExportVisualData, the type and name are taken as given instead of being read from
        /// the series.
        /// </summary>
        public object CreateFragmentVisualData(Series series, Rect viewport, string name1, string name2)
        {
			return new SeriesVisualData()
			{
				Viewport = RectData.FromRect(viewport),
				Type = name1,
				Name = name2
			};
        }

        
		/// <summary>
		/// Visits every marker through MarkerView.DoToAllMarkers. Each marker's type is derived
		/// from the series's cached marker template, not from the marker's own template.
		/// </summary>
		public void ExportMarkerVisualData(MarkerSeries series, object svd)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
            series.MarkerView.DoToAllMarkers(m =>
            {
                object mvd = GetMarkerVisualData(series, m, series.CachedActualMarkerTemplate);
                svd1.MarkerShapes.Add(mvd as MarkerVisualData);
            });
        }

        
        /// <summary>
        /// The marker centre is its translate offset plus half its desired size. For example, a
        /// translate of (100,50) and a 10 by 10 size give a centre of (105,55) and bounds of
        /// (100,50,10,10). If the render transform is not a TranslateTransform, X, Y and Bounds are
        /// left unset.
        /// </summary>
        public object GetMarkerVisualData(Series series, Marker m, DataTemplate markerTemplate)
        {
            var mvd = new Infragistics.Controls.Charts.VisualData.MarkerVisualData();
            var appData = new PrimitiveAppearanceData();
            var translate = m.RenderTransform as TranslateTransform;
            if (translate != null)
            {
                mvd.X = translate.X + m.DesiredSize.Width / 2;
                mvd.Y = translate.Y + m.DesiredSize.Height / 2;
                mvd.Bounds = new RectData(translate.X, translate.Y, m.DesiredSize.Width, m.DesiredSize.Height);
            }

            // Fill and stroke start fully transparent and are replaced only when the marker is
            // visible and its content is a DataContext.
            appData.Fill = Infragistics.ColorData.FromColor(Color.FromArgb(0, 0, 0, 0));
            appData.Stroke = Infragistics.ColorData.FromColor(Color.FromArgb(0, 0, 0, 0));
            
            // Index stays -1 unless the data context has an item, in which case it holds the
            // result of FastItemsSource.IndexOf.
            mvd.Index = -1;
            mvd.ContentTemplate = m.ContentTemplate;
            if (m.Content != null && m.Content is DataContext && m.Visibility == Visibility.Visible)
            {
                var dataContext = (DataContext)m.Content;
                appData.Fill = AppearanceHelper.FromBrush(dataContext.ActualItemBrush);
                appData.FillExtended = AppearanceHelper.FromBrushExtended(dataContext.ActualItemBrush);
                appData.Stroke = AppearanceHelper.FromBrush(dataContext.ActualItemOutline);
                appData.StrokeExtended = AppearanceHelper.FromBrushExtended(dataContext.ActualItemOutline);
                appData.StrokeThickness = series.Thickness;
                if (dataContext.Item != null)
                {
                    mvd.Index = series.FastItemsSource.IndexOf(dataContext.Item);
                }
            }
            // Visibility is recorded on both the appearance and the marker itself.
            appData.IsVisible = m.Visibility == Visibility.Visible;
            mvd.IsVisible = m.Visibility == Visibility.Visible;
            mvd.MarkerAppearance = appData;
            mvd.MarkerType = GetMarkerType(series, markerTemplate);
            return mvd;
        }

        
		/// <summary>
		/// Checks the templates in a fixed order and returns the first match. A template that
		/// matches none of the built-in ones yields "None".
		/// </summary>
		public string GetMarkerType(Series series, DataTemplate markerTemplate)
		{
			if (markerTemplate == series.SeriesViewer.CircleMarkerTemplate)
			{
				return "Circle";
			}
			else if (markerTemplate == series.SeriesViewer.DiamondMarkerTemplate)
			{
				return "Diamond";
			}
			else if (markerTemplate == series.SeriesViewer.HexagonMarkerTemplate)
			{
				return "Hexagon";
			}
			else if (markerTemplate == series.SeriesViewer.HexagramMarkerTemplate)
			{
				return "Hexagram";
			}
			else if (markerTemplate == series.SeriesViewer.PentagonMarkerTemplate)
			{
				return "Pentagon";
			}
			else if (markerTemplate == series.SeriesViewer.PentagramMarkerTemplate)
			{
				return "Pentagram";
			}
			else if (markerTemplate == series.SeriesViewer.PyramidMarkerTemplate)
			{
				return "Pyramid";
			}
			else if (markerTemplate == series.SeriesViewer.SquareMarkerTemplate)
			{
				return "Square";
			}
			else if (markerTemplate == series.SeriesViewer.TetragramMarkerTemplate)
			{
				return "Tetragram";
			}
			else if (markerTemplate == series.SeriesViewer.TriangleMarkerTemplate)
			{
				return "Triangle";
			}
			return "None";
		}

        
        /// <summary>
        /// Works like GetMarkerVisualData, but reads the type from the control's own
        /// ContentTemplate. It copies only fill and stroke, with no extended brushes, thickness or
        /// item index, takes the DataContext whether or not the control is visible, and appends the
        /// result straight to svd.
        /// </summary>
        public void ExportMarkerVisualDataFromMarker(Series series, object svd, ContentControl m)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
            var mvd = new Infragistics.Controls.Charts.VisualData.MarkerVisualData();
            var appData = new PrimitiveAppearanceData();
            var translate = m.RenderTransform as TranslateTransform;
            if (translate != null)
            {
                mvd.X = translate.X + m.DesiredSize.Width / 2;
                mvd.Y = translate.Y + m.DesiredSize.Height / 2;
                mvd.Bounds = new RectData(translate.X, translate.Y, m.DesiredSize.Width, m.DesiredSize.Height);
            }
			mvd.Index = -1;
			mvd.ContentTemplate = m.ContentTemplate;
			if (m.Content is DataContext)
			{
				var dataContext = (DataContext)m.Content;
				appData.Fill = Infragistics.AppearanceHelper.FromBrush(dataContext.ActualItemBrush);
				appData.Stroke = Infragistics.AppearanceHelper.FromBrush(dataContext.ActualItemOutline);

			}
			
			mvd.IsVisible = m.Visibility == Visibility.Visible;
			mvd.MarkerAppearance = appData;
			if (m.ContentTemplate == series.SeriesViewer.CircleMarkerTemplate)
			{
				mvd.MarkerType = "Circle";
			}
			else if (m.ContentTemplate == series.SeriesViewer.DiamondMarkerTemplate)
			{
				mvd.MarkerType = "Diamond";
			}
			else if (m.ContentTemplate == series.SeriesViewer.HexagonMarkerTemplate)
			{
				mvd.MarkerType = "Hexagon";
			}
			else if (m.ContentTemplate == series.SeriesViewer.HexagramMarkerTemplate)
			{
				mvd.MarkerType = "Hexagram";
			}
			else if (m.ContentTemplate == series.SeriesViewer.PentagonMarkerTemplate)
			{
				mvd.MarkerType = "Pentagon";
			}
			else if (m.ContentTemplate == series.SeriesViewer.PentagramMarkerTemplate)
			{
				mvd.MarkerType = "Pentagram";
			}
			else if (m.ContentTemplate == series.SeriesViewer.PyramidMarkerTemplate)
			{
				mvd.MarkerType = "Pyramid";
			}
			else if (m.ContentTemplate == series.SeriesViewer.SquareMarkerTemplate)
			{
				mvd.MarkerType = "Square";
			}
			else if (m.ContentTemplate == series.SeriesViewer.TetragramMarkerTemplate)
			{
				mvd.MarkerType = "Tetragram";
			}
			else if (m.ContentTemplate == series.SeriesViewer.TriangleMarkerTemplate)
			{
				mvd.MarkerType = "Triangle";
			}
			else
			{
				mvd.MarkerType = "None";
			}
			svd1.MarkerShapes.Add(mvd);
        }

        
        /// <summary>
        /// Wraps the path under the given name and copies its tags in order; a null tags array adds
        /// none. The same pattern is used for polygons, polylines and rectangles below.
        /// </summary>
        public void ExportPathData(object svd, Path path, string name, string[] tags)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
			var pvd = new PathVisualData(name, path);
			if (tags != null)
			{
                for (int i = 0; i < tags.Length; ++i)
				{
					pvd.Tags.Add(tags[i]);
				}
			}
			svd1.Shapes.Add(pvd);
        }

        
        /// <summary>
        /// Appends a polygon record to the container's shape list under the given name, together
        /// with any tags.
        /// </summary>
        public void ExportPolygonData(object svd, Polygon polygon, string name, string[] tags)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
			var plvd = new PolygonVisualData(name, polygon);
			if (tags != null)
			{
                for (int i = 0; i < tags.Length; ++i)
				{
					plvd.Tags.Add(tags[i]);
				}
			}
			svd1.Shapes.Add(plvd);
        }

        
        /// <summary>
        /// Appends a polyline record in the same way; the result joins the container's common
        /// Shapes list.
        /// </summary>
        public void ExportPolylineData(object svd, Polyline polyline, string name, string[] tags)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
			var plvd = new PolyLineVisualData(name, polyline);
			if (tags != null)
			{
                for (int i = 0; i < tags.Length; ++i)
				{
					plvd.Tags.Add(tags[i]);
				}
			}
			svd1.Shapes.Add(plvd);
        }

        
        /// <summary>
        /// Appends a rectangle record; its tags are copied one by one into the record's own tag
        /// list.
        /// </summary>
        public void ExportRectangleData(object svd, Rectangle rectangle, string name, string[] tags)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
			var rvd = new RectangleVisualData(name, rectangle);
			if (tags != null)
			{
                for (int i = 0; i < tags.Length; ++i)
				{
					rvd.Tags.Add(tags[i]);
				}
			}
			svd1.Shapes.Add(rvd);
        }

        
        /// <summary>
        /// Stores the series class name directly, without passing it through SanitizeTypeName.
        /// </summary>
        public object ExportStackedVisualData(Series series, Rect viewport)
        {
			return new StackedSeriesVisualData()
			{
				Viewport = RectData.FromRect(viewport),
				Type = series.GetType().Name,
				Name = series.Name
			};
        }

        
        /// <summary>
        /// Trendlines always get the name "trendLine" and the single tag "Trend".
        /// </summary>
        public void ExportTrendlineData(Series series, object svd, Polyline trendPolyline)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
			var pvd = new PolyLineVisualData("trendLine", trendPolyline);
			pvd.Tags.Add("Trend");
			svd1.Shapes.Add(pvd);
        }

        
        /// <summary>
        /// Creates the base container for a series. The type is the class name run through
        /// SanitizeTypeName, and the series opacity is copied as well.
        /// </summary>
        public object ExportVisualData(Series series, Rect viewport)
        {
            return new SeriesVisualData()
            {
                Viewport = RectData.FromRect(viewport),
                Type = this.SanitizeTypeName(series.GetType().Name),
                Name = series.Name,
                Opacity = series.Opacity
            };
        }

        
        /// <summary>
        /// Overwrites any pixel buffer and size stored earlier.
        /// </summary>
        public void ExportSeriesPixelsData(object svd, int[] pixels, int imageWidth, int imageHeight)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
            svd1.Pixels = pixels;
            svd1.PixelWidth = imageWidth;
            svd1.PixelHeight = imageHeight;
        }

        
        /// <summary>
        /// Returns the name unchanged.
        /// </summary>
        private string SanitizeTypeName(string name)
        {
            return name;
        }

        
        /// <summary>
        /// A null tooltip is silently ignored. Otherwise the offsets and category names are set
        /// before it is appended to PointerTooltips.
        /// </summary>
        public void AddPointerTooltipData(object svd, object vd, double offsetX, double offsetY, List<string> categoryNames)
        {
            if (vd == null)
            {
                return;
            }
			var ssvd1 = (SeriesVisualData)svd;
			PointerTooltipVisualData ptvd = (PointerTooltipVisualData)vd;
            ptvd.OffsetX = offsetX;
            ptvd.OffsetY = offsetY;
            ptvd.CategoryNames = categoryNames;
            ssvd1.PointerTooltips.Add(ptvd);
        }

        
        /// <summary>
        /// Packs the pointer fill, the outline and the box, each under a fixed name, with the
        /// viewport. The result is what AddPointerTooltipData expects as vd.
        /// </summary>
        public object ExportPointerTooltipData(Polygon pointerShape, Polyline pointerOutlineShape, Rectangle lastRectangle, Rect viewport)
        {
            var vd = new PointerTooltipVisualData();
            vd.PointerFillShape = new PolygonVisualData("fillShape", pointerShape);
            vd.PointerOutlineShape = new PolyLineVisualData("outlineShape", pointerOutlineShape);
            vd.BoxShape = new RectangleVisualData("boxShape", lastRectangle);
            vd.Viewport = RectData.FromRect(viewport);
            return vd;
        }

        
        /// <summary>
        /// Copies the position and margins as given, builds the background and leader line under
        /// fixed names, and reads the text appearance using the supplied font.
        /// </summary>
        public void ExportCalloutData(double left, double top, double marginLeft, double marginTop, object svd, Rectangle calloutBackgrond, TextBlock calloutText, FontInfo font, Line calloutLeaderLine, string name, string[] tags)
        {
			SeriesVisualData svd1 = (SeriesVisualData)svd;
            var clvd = new CalloutVisualData();
            clvd.Left = left;
            clvd.Top = top;
            clvd.MarginLeft = marginLeft;
            clvd.MarginTop = marginTop;
            clvd.Background = new RectangleVisualData("calloutBackground", calloutBackgrond);
            clvd.Text = AppearanceHelper.FromTextElement(calloutText, font);
            clvd.Line = new LineVisualData("calloutLeaderLine", calloutLeaderLine);
			svd1.CalloutShapes.Add(clvd);
		}
	}
}
