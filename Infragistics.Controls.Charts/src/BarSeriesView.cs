/*
 * Draws a bar series as Rectangle columns kept in a Pool, whose four callbacks add columns to the
 * root canvas, remove them and clear their styling. The constructor replaces the default trend
 * line manager with a BarTrendLineManager. Each column's position is stored as a
 * TranslateTransform. ExportViewShapes sorts the active columns by that transform's Y and exports
 * them as column0, column1 and so on.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Media;
    using System.Windows.Controls;
    using System.Windows.Shapes;
    using System.Windows;

    internal class BarSeriesView : AnchoredCategorySeriesView
    {
protected internal BarSeries BarModel { get; set; }
        #region Constructor
        ///<summary>
        ///Constructor
        ///</summary>
        public BarSeriesView(BarSeries model)
            : base(model)
        {
            this.BarModel = model;

            // The pool calls these four methods as rectangles are created, reused, released and
            // discarded.
            this.Columns = new Pool<Rectangle>()
            {
                Create = this.ColumnCreate,
                Activate = this.ColumnActivate,
                Disactivate = this.ColumnDisactivate,
                Destroy = this.ColumnDestroy
            };

            // Overwrites the CategoryTrendLineManager set by the base constructor.
            this.TrendLineManager = new BarTrendLineManager();
        }
        #endregion // Constructor

        protected internal override void OnTemplateProvided()
        {
            base.OnTemplateProvided();

            Model.RenderSeries(false);
        }

        #region Methods

        internal Rectangle ColumnCreate()
        {
     // Each column carries a DataContext that points back to this series; its Item is cleared when
     // the column is deactivated.
     return new Rectangle() { DataContext = new DataContext() { Series = this.Model } };
        }

        internal void ColumnActivate(Rectangle column)
        {


            // Detaching first lets a recycled rectangle be added even if it still has another
            // parent.
            Extensions.Detach(column);
            this.RootCanvas.Children.Add(column);
        }
        internal void ColumnDisactivate(Rectangle column)
        {

            (column.DataContext as DataContext).Item = null;
            // Removes the column from RootCanvas only when it has a Panel parent.
            if (column.Parent is Panel)
            {
                this.RootCanvas.Children.Remove(column);
            }
        }
        internal void ColumnDestroy(Rectangle column)
        {
            // Clears the local styling values, so the rectangle goes back to its defaults.
            column.ClearValue(Rectangle.FillProperty);
            column.ClearValue(Rectangle.StrokeProperty);
            column.ClearValue(Rectangle.StrokeThicknessProperty);
            column.ClearValue(Rectangle.StrokeDashCapProperty);
            column.ClearValue(Rectangle.RadiusXProperty);
            column.ClearValue(Rectangle.RadiusYProperty);
        }

        internal void SetColumnPosition(Rectangle column, double x, double y)
        {
            // Replaces any earlier transform, and ExportViewShapes reads this transform's Y to
            // order the columns.
            column.RenderTransform = new TranslateTransform { X = x, Y = y };
        }

        #endregion
        internal override CategoryBucketCalculator CreateBucketCalculator()
        {
            return new BarBucketCalculator( this);
        }

        internal Pool<Rectangle> Columns { get; private set; }
        protected internal override void ExportViewShapes(object svd)
        {
            base.ExportViewShapes(svd);
            
            int count = 0;
            // Sorting a copy leaves the pool's own Active collection in its original order.
            List<Rectangle> columns = new List<Rectangle>();
            foreach (Rectangle c in this.Columns.Active)
            {
                columns.Add(c);
            }
            columns.Sort((Rectangle c1, Rectangle c2) => {
                var t1 = c1.RenderTransform as TranslateTransform;
                var t2 = c2.RenderTransform as TranslateTransform;
                // A column without a TranslateTransform compares equal to every other column, so
                // its place in the sorted list is not fixed.
                if (t1 == null || t2 == null)
                {
                    return 0;
                }

                // Sorts by ascending Y. For example, a column at Y 10 is exported as column0 and
                // one at Y 40 as column1.
                if (t1.Y < t2.Y)
                {
                    return -1;
                }
                else if (t1.Y > t2.Y)
                {
                    return 1;
                }
                return 0;
            });
            foreach (Rectangle column in columns)
            {
                
                this.Model.SeriesVisualDataManager.ExportRectangleData(svd, column, "column" + count, "Main", "Fill");
                // The name suffix follows the sorted order, not the order of the pool.
                count++;
            }

        }
    }
}
