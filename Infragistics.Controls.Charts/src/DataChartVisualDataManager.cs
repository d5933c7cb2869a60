/*
 * Builds a snapshot of a chart's rendered layout for export: each axis and series exports its own
 * visual data, and the chart then adds its size, content, central and plot rectangles, title and
 * subtitle bounds and appearance, and tooltip. Title data is exported before the subtitle so the
 * subtitle can be pushed below the title's height.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
    internal class DataChartVisualDataManager : IDataChartVisualDataManager
    {
        public object ExportVisualData(XamDataChart xamDataChart)
        {
            ChartVisualData visualData = new ChartVisualData();

            // Axes are collected before series, each in the chart's own collection order.
            foreach (Axis axis in xamDataChart.Axes)
            {
                AxisVisualData axisVisualData = axis.ExportVisualData();
                visualData.Axes.Add(axisVisualData);
            }


            foreach (Series series in xamDataChart.Series)
            {
                SeriesVisualData seriesVisualData = series.ExportVisualData();
                visualData.Series.Add(seriesVisualData);
            }

            visualData.Name = xamDataChart.Name;
            ExportChartTitleData(xamDataChart, visualData);
            ExportChartViewData(xamDataChart, visualData);
            visualData.DefaultTooltip = xamDataChart.ToolTipPopup;

            return visualData;
        }

        private void ExportChartViewData(XamDataChart xamDataChart, ChartVisualData cvd)
        {
            // Width and height come from the rendered size, so they reflect the last layout pass.
            cvd.Width = xamDataChart.ActualWidth;
            cvd.Height = xamDataChart.ActualHeight;
            cvd.ContentArea = RectData.FromRect(xamDataChart.View.GetContentArea());
            // The central area is recorded at origin (0,0) with only its rendered size, not its
            // position in the chart.
            cvd.CentralArea = new RectData(0,0, xamDataChart.CentralArea.ActualWidth, xamDataChart.CentralArea.ActualHeight);
            cvd.PlotArea = RectData.FromRect(xamDataChart.ViewportRect);
        }

        public Rect ExportTitleBounds(TextBlock textBlock, SeriesViewer model)
        {
            // The four corners of the text block's local box are mapped into the viewer's
            // coordinates, and their extremes form a bounding box, which still holds if a
            // transform rotates or scales the text.
            List<Point> points = RectUtil.GetCorners(new Rect(0, 0, textBlock.ActualWidth, textBlock.ActualHeight));
            double bottom = double.MaxValue;
            double left = double.MaxValue;
            double right = double.MinValue;
            // Despite their names, bottom collects the smallest Y and top the largest, so bottom
            // becomes the rectangle's top edge: corners mapped to (10,5) and (110,25) give
            // Rect(10, 5, 100, 20).
            double top = double.MinValue;
            foreach (var item in points)
            {
                Point p = textBlock.TransformToVisual(model).Transform(item);
                bottom = Math.Min(bottom, p.Y);
                left = Math.Min(left, p.X);
                right = Math.Max(right, p.X);
                top = Math.Max(top, p.Y);
            }
            return new Rect(left, bottom, right - left, top - bottom);
        }

        private void ExportChartTitleData(XamDataChart xamDataChart, ChartVisualData visualData)
        {
            // With no title the offset stays 0 and the subtitle keeps its own position.
            double offset = 0;
            if (xamDataChart.Title != null)
            {
                ChartTitleVisualData titleData = ExportTitleVisualData(xamDataChart, xamDataChart.TitlePresenter);
                offset = titleData.Viewport.Height;
                visualData.Title = titleData;
            }
            
            if (xamDataChart.Subtitle != null)
            {

                ChartTitleVisualData subtitleData = ExportTitleVisualData(xamDataChart, xamDataChart.SubtitlePresenter);
                RectData v = subtitleData.Viewport;
                double left = v.Left;
                // Both viewports start at the content area's top, so the subtitle is moved down by
                // the title's full height to sit beneath it.
                double top = v.Top + offset;
                subtitleData.Viewport = new RectData(left, top, v.Width, v.Height);
                visualData.Subtitle = subtitleData;
            }
        }

        internal ChartTitleVisualData ExportTitleVisualData(SeriesViewer model, ContentControl titlePresenter)
        {
            // A title counts as visible only if it is Visible and still attached to a parent.
            bool titleVisible =
                titlePresenter.Visibility == Visibility.Visible &&
                titlePresenter.Parent != null;
            double verticalMargin = titlePresenter.Margin.Bottom + titlePresenter.Margin.Top;

            ChartTitleVisualData ctvd = new ChartTitleVisualData();
            Rect titleBounds = model.View.GetContentArea();
            // The height includes both vertical margins: ActualHeight 30 with margins 5 and 5
            // gives 40.
            ctvd.Viewport = new RectData(titleBounds.Left, titleBounds.Top, titleBounds.Width, titlePresenter.ActualHeight + verticalMargin);

            LabelAppearanceData appearance = new LabelAppearanceData();
            // Non-string content leaves a default appearance and no text plot area.
            if (titlePresenter.Content is string)
            {
                appearance = titlePresenter.ExportLabelAppearance();
                appearance.Text = titlePresenter.Content as string;
                appearance.Visibility = titleVisible;

                var textElements = titlePresenter.VisualDescendantsOfType<TextBlock>().ToList();
                if (textElements.Count > 0)
                {
                    // Only the first TextBlock descendant is measured; with none, TextPlotArea
                    // stays unset.
                    TextBlock tr = textElements[0];
                    ctvd.TextPlotArea = RectData.FromRect(ExportTitleBounds(tr, model));
                }
                
            }

            ctvd.Appearance = appearance;
            return ctvd;
        }
    }
}
