/*
 * Builds a snapshot of an axis as it is currently drawn: its viewports, axis line, tick marks,
 * minor and major lines, strips, title, labels and annotation backings, all read from the live
 * visual tree. ExportVisualData is the entry point. It wraps each path in a PathVisualData and
 * hands title export to ExportTitleVisualData, which measures the title's transformed box through
 * ExportTitleBounds. Font data for the title and labels comes from GetFontInfoForText. Title and
 * backing coordinates are taken relative to the axis label panel, so the axis should already be
 * laid out, and export throws if the tick marks differ in direction or length.
 */
using System;
using System.Collections.Generic;
using Infragistics.Controls.Charts.VisualData;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	
	/// <summary>
	/// Has no fields, so one instance can export any number of axes in any order.
	/// </summary>
	internal class AxisVisualDataManager : IAxisVisualDataManager
    {
        
		/// <summary>
		/// Returns the name unchanged; ExportVisualData runs the axis class name through it before
		/// storing it as the exported type.
		/// </summary>
		private string SanitizeTypeName(string name)
		{
			return name;
		}

        
        /// <summary>
        /// Transforms all four corners of the text block into label panel coordinates and takes
        /// their minimum and maximum, giving an axis-aligned box around the text even when it is
        /// rotated. For example, a 40 by 10 block turned a quarter turn gives a box 10 wide and 40
        /// tall.
        /// </summary>
        private Rect ExportTitleBounds(Axis axis, TextBlock textBlock)
        {
            List<Point> corners = RectUtil.GetCorners(new Rect(0, 0, textBlock.ActualWidth, textBlock.ActualHeight));
            // The extremes start at opposite ends so that the first corner sets all four of them.
            double minY = double.MaxValue;
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            double maxY = double.MinValue;
            foreach (Point corner in corners)
            {
                Point tmp = textBlock.TransformToVisual(axis.LabelPanel).Transform(corner);
                minY = Math.Min(minY, tmp.Y);
                minX = Math.Min(minX, tmp.X);
                maxX = Math.Max(maxX, tmp.X);
                maxY = Math.Max(maxY, tmp.Y);
            }
            Rect plotArea = new Rect(minX, minY, maxX - minX, maxY - minY);
            return plotArea;
        }

        
		/// <summary>
		/// Combines the labels panel viewport, the transformed title bounds and a label appearance
		/// that carries margins, font, stretch, wrapping, visibility and alignment.
		/// </summary>
		private ChartTitleVisualData ExportTitleVisualData(Axis axis, SeriesViewer model, string axisType, TextBlock titlePresenter)
		{
			var titleVD = new ChartTitleVisualData();
			AxisView view = axis.View;

            Rect viewport = view.ExportLabelsPanelViewport();
			titleVD.Viewport = RectData.FromRect(viewport);
            Rect plotArea = this.ExportTitleBounds(axis, titlePresenter);
			titleVD.TextPlotArea = RectData.FromRect(plotArea);
	       
			// A title that is not Visible, or has no parent, is exported with Visibility false,
			// but every other field is still filled.
			bool visible = titlePresenter.Visibility == Visibility.Visible && titlePresenter.Parent != null;
            // The null font reference is passed through GetFontInfoForText to
            // FontUtil.GetFontInfo.
            FontInfo temp = null;
			Thickness margin = view.ExportTitleMargin(titlePresenter);
			FontInfo fo = this.GetFontInfoForText(axis, titlePresenter, temp);
			LabelAppearanceData ld = Infragistics.AppearanceHelper.FromTextElement(titlePresenter, fo);
			ld.MarginLeft = margin.Left;
			ld.MarginRight = margin.Right;
			ld.MarginTop = margin.Top;
			ld.MarginBottom = margin.Bottom;
            ld.FontStretch = titlePresenter.FontStretch.ToString();
            ld.TextWrapping = titlePresenter.TextWrapping.ToString();
            ld.Visibility = visible;
            // Without TitleSettings, the alignment defaults to centered on both axes and the
            // position to Auto.
            if (axis.TitleSettings != null)
            {
                ld.HorizontalAlignment = axis.TitleSettings.HorizontalAlignment.ToString();
                ld.VerticalAlignment = axis.TitleSettings.VerticalAlignment.ToString();
                ld.TextPosition = axis.TitleSettings.Position.ToString();
            }
            else
            {
                ld.HorizontalAlignment = HorizontalAlignment.Center.ToString();
                ld.VerticalAlignment = VerticalAlignment.Center.ToString();
                ld.TextPosition = AxisTitlePosition.Auto.ToString();
            }
			titleVD.Appearance = ld;
			
			return titleVD;
		}
	
        
        /// <summary>
        /// Fills a new AxisVisualData from the axis and its views; every export creates fresh
        /// objects.
        /// </summary>
        public object ExportVisualData(Axis axis)
        {
			var avd = new AxisVisualData();
			avd.Viewport = RectData.FromRect(axis.ViewportRect);
			avd.LabelsViewport = RectData.FromRect(axis.View.ExportLabelsPanelViewport());
            avd.Type = this.SanitizeTypeName( axis.GetType().Name );
            avd.Name = axis.Name;

			var alvd = new PathVisualData("axisLine", axis.View.AxisLines);
			avd.AxisLine = alvd;

			avd.TickMarks = new PathVisualData("tickMarks", axis.LabelPanel.View.Ticks);
			// Tick marks whose path is not a child of the label panel keep their named entry but
			// lose their geometry data.
			if (!axis.LabelPanel.Children.Contains(axis.LabelPanel.View.Ticks))
				(avd.TickMarks as PathVisualData).Data.Clear();
			
			avd.MinorLines = new PathVisualData("minorLines", axis.View.MinorLines);
			
			avd.MajorLines = new PathVisualData("majorLines", axis.View.MajorLines);

			avd.Strips = new PathVisualData("strips", axis.View.Strips);
			// When the axis has no title, no title data is produced.
			if (axis.Title != null)
			{
				var titleVD = this.ExportTitleVisualData(axis, axis.SeriesViewer, avd.Type, axis.TitleTextBlock);
				avd.Title = titleVD;
			}
			else
			{
				avd.Title = null;
			}

			FontInfo tickFontRef = null;
			
			// Casts the tick geometry to a GeometryGroup of LineGeometry items, so any other
			// geometry makes the casts throw. Each tick's start-minus-end vector is compared with
			// the one before it. For example, a tick from (10,0) to (10,5) gives dx 0 and dy -5,
			// which yields a length of 5.
			GeometryCollection coll = ((GeometryGroup)axis.LabelPanel.View.Ticks.Data).Children;
			for (int i = 1; i < coll.Count; i++)
			{
                LineGeometry geom = (LineGeometry)coll[i];
                LineGeometry prev = (LineGeometry)coll[i - 1];
                double dx1 = geom.StartPoint.X - geom.EndPoint.X;
                double dy1 = geom.StartPoint.Y - geom.EndPoint.Y;
                double dx2 = prev.StartPoint.X - prev.EndPoint.X;
                double dy2 = prev.StartPoint.Y - prev.EndPoint.Y;
                if (dx1 != dx2 || dy1 != dy2)
				{
					throw new Exception("Not all tick marks have the same length!");
				}
                // The length is taken once, at the first comparison. With fewer than two ticks the
                // loop never runs, so TickMarksLength is not set.
                if (1 == i)
                {
                    avd.TickMarksLength = Math.Sqrt(Math.Pow(dx1, 2) + Math.Pow(dy1, 2));
                }
			}

			// Label positions and LabelDataContext are read with the same index, so the data
			// context needs at least as many entries as there are positions.
			List<LabelPosition> ls = axis.LabelPanel.LabelPositions;
			var textBlock = axis.LabelPanel.View.GetLabels();
			for (int i = 0; i < ls.Count; i++)
			{	
				LabelPosition position = axis.LabelPanel.LabelPositions[i];
                var labelValue = axis.LabelPanel.LabelDataContext[i];
				var lvd = new AxisLabelVisualData()
				{
					LabelPosition = position.Value,
                    LabelValue = labelValue,
					PanelPosition = PointData.FromPoint(axis.View.ExportLabelsPanelPosition())
				};
                // The text block list is rebuilt for each label, and every item is cast to
                // TextBlock.
                List<TextBlock> tBlocksContentList = new List<TextBlock>();
                foreach (object obj in textBlock)
                {
                    tBlocksContentList.Add((TextBlock)obj);
                }
                // A label with no matching text block keeps only its position, value and panel
                // position, with no appearance, size or position on screen.
                if (i < tBlocksContentList.Count)
                {
                    FontInfo fo = this.GetFontInfoForText(axis, tBlocksContentList[i], tickFontRef);
                    lvd.Appearance = Infragistics.AppearanceHelper.FromTextElement(tBlocksContentList[i], fo);
                    lvd.Position = PointData.FromPoint(axis.View.ExportLabelPosition(tBlocksContentList[i]));
                    lvd.Size = SizeData.FromSize(new Size(tBlocksContentList[i].ActualWidth, tBlocksContentList[i].ActualHeight));
                }
				avd.Labels.Add(lvd);
			}

            // rvList stays null when there are no active backings, so AnnotationBackings becomes
            // null rather than an empty list.
            List<RectangleVisualData> rvList = null;
            for (int i = 0; i < axis.AnnotationBackings.Active.Count; ++i)
            {
                if (rvList == null)
                {
                    rvList = new List<RectangleVisualData>();
                }
                RectangleVisualData rv = new RectangleVisualData("annotationBacking_" + i, axis.AnnotationBackings[i]);
                // The backing's origin, mapped into label panel coordinates, becomes its canvas
                // left and top.
                Point pos = axis.AnnotationBackings[i].TransformToVisual(axis.LabelPanel).Transform(new Point(0, 0));
                rv.Appearance.CanvasLeft = pos.X;
                rv.Appearance.CanvasTop = pos.Y;
                rv.Width = axis.AnnotationBackings[i].ActualWidth;
                rv.Height = axis.AnnotationBackings[i].ActualHeight;
                rvList.Add(rv);
            }
            avd.AnnotationBackings = rvList;
			return avd;
		}

		
		/// <summary>
		/// Passes the supplied font reference straight to FontUtil.GetFontInfo along with the text
		/// block.
		/// </summary>
		FontInfo GetFontInfoForText(Axis axis, TextBlock text, FontInfo font)
		{
			return Infragistics.FontUtil.GetFontInfo( text, font);
		}
    }
}
