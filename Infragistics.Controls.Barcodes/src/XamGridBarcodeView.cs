/*
 * View for a grid barcode that connects it to its template. When the template arrives, it finds
 * the BarcodeGrid part, links it back to the barcode, binds its background, centers it and sets
 * the figure fill. Errors are sent to the barcode as an ArgumentException before the grid is
 * cleared. Exporting makes a rectangle path around the grid's figures, offset by where GetBounds
 * places the grid relative to the barcode.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Windows;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Handles rendering of a grid barcode.
    /// </summary>
    public class XamGridBarcodeView : XamBarcodeView
    {
        /// <summary>
        /// This must match the part name in the control template.
        /// </summary>
        internal const string BarcodeGridName = "BarcodeGrid";
        private XamGridBarcode GridBarcode { get; set; }

        /// <summary>
        /// Constructs a View to display a GridBarcode
        /// </summary>
        /// <param name="barcode">The Grid Barcode to be displayed</param>
        public XamGridBarcodeView(XamGridBarcode barcode)
            : base(barcode)
        {
            GridBarcode = barcode;
        }

        /// <summary>
        /// Called when template children are available
        /// </summary>
        /// <param name="getTemplateChild"></param>
        public override void OnTemplateProvided(Func<string, DependencyObject> getTemplateChild)
        {
            base.OnTemplateProvided(getTemplateChild);

            // The as-cast gives null if the part is missing or of another type, and then the
            // wiring below is skipped.
            GridBarcode.BarcodeGrid = getTemplateChild(BarcodeGridName) as BarcodeGrid;

            if (GridBarcode.BarcodeGrid != null)
            {
                GridBarcode.BarcodeGrid.Barcode = GridBarcode;
                Binding billingBinding = new Binding()
                    {
                        Path = new PropertyPath("Background"),
                        Source = GridBarcode,
                    };
                // The grid's Background follows the barcode's Background through this binding.
                GridBarcode.BarcodeGrid.SetBinding(Panel.BackgroundProperty, billingBinding); 
                
                GridBarcode.BarcodeGrid.VerticalAlignment = VerticalAlignment.Center;

                GridBarcode.BarcodeGrid.HorizontalAlignment = HorizontalAlignment.Center;

                if (GridBarcode.BarcodeGrid.FiguresPath != null)
                {
                    // Fill is assigned once here rather than bound.
                    GridBarcode.BarcodeGrid.FiguresPath.Fill = GridBarcode.Foreground;
                }
            }
        }



        /// <summary>
        /// Sends the message to the barcode wrapped in an ArgumentException, then clears the grid
        /// so no stale figures stay visible.
        /// </summary>
        internal void ErrorMessage(string errorMessage)
        {
            Exception exception = new ArgumentException(errorMessage);

            Barcode.ErrorMessage(exception);

            GridBarcode.ClearBarcodeGrid();
        }

        internal void MeasureBarcodeGrid()
        {
        }

        /// <summary>
        /// The path's bounds are in grid coordinates, so adding the grid's offset moves them into
        /// barcode coordinates. For example, a grid at (10,5) with figure bounds (2,3,100,40)
        /// exports (12,8,100,40). BarcodeGrid must not be null, or GetBounds throws
        /// ArgumentNullException.
        /// </summary>
        internal Path ExportFiguresPathRect()
        {
            Rect rect = GetBounds(GridBarcode.BarcodeGrid, this.Barcode);
            Rect figureRect = GridBarcode.BarcodeGrid.FiguresPath.Data.Bounds;
            figureRect.X += rect.X;
            figureRect.Y += rect.Y;

            return new Path()
            {
                Data = new RectangleGeometry() 
                {
                    Rect = figureRect
                }
            };
        }

        /// <summary>
        /// Gets the absolute bounds of an element. This can be used as an alternative to GetBounds in WPF
        /// </summary>
        /// <param name="element">The element we want the bounds for</param>
        /// <param name="relativeTo">The element we want to get the bounds relative to. Or null for absolute in the application space</param>
        /// <returns>A rectangle representing the bounds</returns>
        private Rect GetBounds(FrameworkElement element, FrameworkElement relativeTo)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            // Forces pending layout so ActualWidth, ActualHeight and the transforms are current.
            element.UpdateLayout();

            GeneralTransform ltToAppTransform;
            Point appLTPoint;
            double lx, ly;
            Point appRBPoint;
            double width, height;

            try
            {
                try
                {
                    if (relativeTo != null)
                    {
                        Visual elementParentRoot = GetVisualParentRoot(element);
                        Visual relativeToParentRoot = GetVisualParentRoot(relativeTo);

                        // Elements under the same visual root are transformed directly. Otherwise,
                        // for example when one is in a popup, each root is mapped to screen
                        // coordinates and the difference gives the offset.
                        if (elementParentRoot == relativeToParentRoot)
                        {
                            ltToAppTransform = element.TransformToVisual(relativeTo);

                            appLTPoint = ltToAppTransform.Transform(new Point(0, 0));

                            lx = appLTPoint.X;
                            ly = appLTPoint.Y;
                        }
                        else
                        {
                            ltToAppTransform = element.TransformToVisual(elementParentRoot);

                            Point elementParentRootPoint = ltToAppTransform.Transform(new Point(0, 0));

                            Point elementParentRootScreenPoint = elementParentRoot.PointToScreen(new Point(0, 0));

                            Point relativeToRootPoint = relativeTo.TransformToVisual(relativeToParentRoot).Transform(new Point(0, 0));

                            Point relativeToParentRootScreenPoint = relativeToParentRoot.PointToScreen(new Point(0, 0));

                            lx = elementParentRootPoint.X + elementParentRootScreenPoint.X - (relativeToRootPoint.X + relativeToParentRootScreenPoint.X);

                            ly = elementParentRootPoint.Y + elementParentRootScreenPoint.Y - (relativeToRootPoint.Y + relativeToParentRootScreenPoint.Y);

                            appLTPoint = new Point(lx, ly);
                        }
                    }
                    else
                    {
                        Visual elementParentRoot = GetVisualParentRoot(element);

                        ltToAppTransform = element.TransformToVisual(elementParentRoot);

                        Point elementParentRootScreenPoint = elementParentRoot.PointToScreen(new Point(0, 0));

                        // Needs a running application with a MainWindow. The catch blocks only
                        // convert InvalidOperationException and ArgumentException.
                        Point appRootScreenPoint = System.Windows.Application.Current.MainWindow.PointToScreen(new Point(0, 0));

                        appLTPoint = ltToAppTransform.Transform(new Point(0, 0));

                        lx = appLTPoint.X + elementParentRootScreenPoint.X - appRootScreenPoint.X;

                        ly = appLTPoint.Y + elementParentRootScreenPoint.Y - appRootScreenPoint.Y;
                    }
                }
                catch (InvalidOperationException ex)
                {
                    // Rethrows transform and PointToScreen failures as ArgumentException, so the
                    // outer catch wraps all of them with one message.
                    throw new ArgumentException(ex.Message, ex);
                }
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException("The element may be not visible. GetBounds can only be used on visible elements.", ex);
            }

            appRBPoint = ltToAppTransform.Transform(new Point(element.ActualWidth, element.ActualHeight));

            width = appRBPoint.X - appLTPoint.X;

            // A mirroring transform can make the corner difference negative. The size is flipped
            // and the origin moved back, so LT.X 50 and RB.X 20 give x 20 and width 30.
            if (width < 0)
            {
                width = -width;

                lx -= width;
            }
            height = appRBPoint.Y - appLTPoint.Y;

            if (height < 0)
            {
                height = -height;

                ly -= height;
            }

            return new Rect(lx, ly, width, height);
        }

        /// <summary>
        /// Climbs VisualTreeHelper parents until one is null and returns the topmost visual. A null
        /// input returns null.
        /// </summary>
        private static Visual GetVisualParentRoot(Visual element)
        {
            Visual result = element;

            while (result != null)
            {
                Visual visual = VisualTreeHelper.GetParent(result) as Visual;

                if (visual == null)
                {
                    return result;
                }

                result = visual;
            }
            return result;
        }
    }
}
