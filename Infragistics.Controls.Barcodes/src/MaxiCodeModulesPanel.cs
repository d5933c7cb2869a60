/*
 * A panel that draws hexagonal modules and a set of concentric rings as one Path inside a Canvas.
 * Measure turns the available size and the barcode's Stretch into LDimension, and setting
 * LDimension updates the shared Dimensions object. Arrange then reads those Dimensions and the
 * Modules list to build the geometry. Barcode must be set, and measure must run before arrange, or
 * the figures use stale sizes.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Infragistics.Controls.Barcodes
{
    public class MaxiCodeModulesPanel : Panel
    {
        private double _LDimension;
        internal double LDimension
        {
            get
            {
                return _LDimension;
            }
            set
            {
                _LDimension = value;
                // Pushes the value into Dimensions, so ModuleX, ModuleY and the other derived
                // sizes follow it. Dimensions is created in the constructor, so it is not null
                // here.
                this.Dimensions.UpdateDimensions(value);
            }
        }

        private Dimensions _dimensions;
        internal Dimensions Dimensions
        {
            get
            {
                return _dimensions;
            }

            set
            {
                _dimensions = value;
            }
        }

        internal XamMaxiCodeBarcode Barcode
        {
            private get;
            set;
        }

        private const double Padding = .5d;

        public MaxiCodeModulesPanel()
        {
            // Turns off layout rounding so fractional module positions are not snapped to whole
            // pixels.
            this.UseLayoutRounding = false;
            this.Dimensions = new Dimensions();

            Modules = new List<Module>();

            // A zero stroke means the shapes show only through their fill.
            FiguresPath = new Path()
            {
                StrokeThickness = 0
            };

            Canvas canvas = new Canvas();

            canvas.Children.Add(FiguresPath);

            this.Children.Add(canvas);
        }

        internal List<Module> Modules
        {
            get;
            set;
        }

        internal Path FiguresPath
        {
            get;
            set;
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            if (this.Barcode != null)
            {
                UpdateModulePanelLDimension(availableSize);
            }

            // Children get an unbounded size so the canvas content is never clipped by the
            // constraint.
            Size barcodeSize = new Size(double.MaxValue, double.MaxValue);

            foreach (UIElement child in Children)
            {
                child.Measure(barcodeSize);
            }

            // the constraint of 32 hexagonal modules horizontally
            double width = this.Dimensions.ModuleX * 32;
            // and 35 modules vertically
            double height = this.Dimensions.ModuleY * 35;

            return new Size(width, height);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
        	return ArrangeOverrideHelper(finalSize);
        }

    	internal Size ArrangeOverrideHelper(Size finalSize)
    	{
		    if(this.Barcode == null)
                return finalSize;

            // Hexagon height comes from ModuleV while rows are spaced by ModuleY. The left and top
            // margins are one ModuleX and one ModuleY.
            double x = this.Dimensions.ModuleX;
			double y = this.Dimensions.ModuleV;
			
			double dx = 1 * x;
			double dy = this.Dimensions.ModuleY;
			
			PathFigureCollection moduleFigures = new PathFigureCollection();
			// When the barcode is invalid, no figures are added, so the path is cleared.
			if (Barcode.IsValid)
			{
				foreach (Module module in Modules)
				{
					int i = module.Row;
					int j = module.Column;

					double offset = dx + j * x;
					// Odd rows shift right by half a module so the hexagons interlock. Row 1,
					// column 0 starts at x + x/2.
					if (i % 2 != 0)
						offset += x / 2;

					double cy = dy + i * this.Dimensions.ModuleY;
					moduleFigures.Add(CreateModuleFigure(offset, cy, x, y));
				}
				
				// draw bulls eye
				double cy2 = 16 * this.Dimensions.ModuleY + .5 * this.Dimensions.ModuleV + dy;
				double cx = 14 * this.Dimensions.ModuleX + .5 * this.Dimensions.ModuleW + dx;
				
				double r = this.Dimensions.RDimensions[5];
				double pl = cx - r;
				
				foreach (PathFigure figure in GetEllipsesFigures(this.Dimensions, pl, cy2))
					moduleFigures.Add(figure);
			}

			PathGeometry pathGeometry = new PathGeometry()
			{
				Figures = moduleFigures,
			};
			this.FiguresPath.Data = pathGeometry;
			this.FiguresPath.Arrange(new Rect(0,0,finalSize.Width, finalSize.Height));

            return finalSize;
		}

		/// <summary>
		/// Builds a pointy-top hexagon inset from its cell so neighbors keep a gap. With left 0,
		/// top 0, width 10 and height 12, the points are (5,0.5), (9.5,3.25), (9.5,8.75), (5,11.5),
		/// (0.5,8.75) and (0.5,3.25).
		/// </summary>
		private static PathFigure CreateModuleFigure(double left, double top, double moduleWidth, double moduleHeight)
		{
			PathFigure result = new PathFigure()
			{
				IsClosed = true,
				StartPoint = new Point(left + moduleWidth / 2, top + 0.5),
			};

			LineSegment ls0 = new LineSegment();
			ls0.Point = new Point(left + moduleWidth - 0.5, top + moduleHeight / 4 + 0.25);
			result.Segments.Add(ls0);

			LineSegment ls1 = new LineSegment();
			ls1.Point = new Point(left + moduleWidth - 0.5, top + moduleHeight * 3 / 4 - 0.25);
			result.Segments.Add(ls1);

			LineSegment ls2 = new LineSegment();
			ls2.Point = new Point(left + moduleWidth / 2, top + moduleHeight - 0.5);
			result.Segments.Add(ls2);

			LineSegment ls3 = new LineSegment();
			ls3.Point = new Point(left + 0.5, top + moduleHeight * 3 / 4 - 0.25);
			result.Segments.Add(ls3);

			LineSegment ls4 = new LineSegment();
			ls4.Point = new Point(left + 0.5, top + moduleHeight / 4 + 0.25);
			result.Segments.Add(ls4);

			return result;
		}

		private static List<PathFigure> GetEllipsesFigures(Dimensions dimensions, double patternLeft, double centerY)
		{
			List<PathFigure> pathFigures = new List<PathFigure>();
			double x = dimensions.RDimensions[5];
			// Each circle is two half-arcs from the left point to the right and back, centered at
			// patternLeft + RDimensions[5]. Sweep direction alternates per ring, so adjacent
			// circles wind in opposite directions.
			for (int i = 0; i < 6; i++)
			{
				double r = dimensions.RDimensions[5 - i];
				double leftPoint = patternLeft + x - r;
				double rightPoint = patternLeft + x + r;
				
				PathFigure figure = new PathFigure() 
				{ 
					StartPoint = new Point(leftPoint, centerY) 
				}; 
				
				ArcSegment arcSegment = new ArcSegment() 
				{ 
					Point = new Point(rightPoint, centerY), 
					Size = new Size(r, r) 
				}; 
				
				figure.Segments.Add(arcSegment);

				ArcSegment arcSegment2 = new ArcSegment() 
				{ 
					Point = new Point(leftPoint, centerY), 
					Size = new Size(r, r) 
				};
			   
				figure.Segments.Add(arcSegment2); 

				SweepDirection d = i % 2 == 0 ? SweepDirection.Counterclockwise : SweepDirection.Clockwise;
				arcSegment.SweepDirection = d;
				arcSegment2.SweepDirection = d;
				
				pathFigures.Add(figure);
			}

			return pathFigures;
		}

        internal void UpdateModulePanelLDimension(Size size)
        {
            // With both sides unbounded, the size collapses to zero. If only one side is infinite,
            // the branches below zero it when they pick that side.
            if (double.IsInfinity(size.Width) && double.IsInfinity(size.Height))
            {
                size.Width = size.Height = 0;
            }

			// UniformToFill sizes from the larger side and Uniform and the default from the
			// smaller one, each as millimeters scaled by 29/32. For Uniform at 320 by 400, this
			// uses GetXMilimeters(320) * 29 / 32.
			switch (Barcode.Stretch)
			{
				case System.Windows.Media.Stretch.None:
					{
						LDimension = 25.5;
					}
					break;
				case System.Windows.Media.Stretch.UniformToFill:
					{
						if (size.Width > size.Height)
						{
							if (double.IsInfinity(size.Width))
							{
								size.Width = 0;
							}

							LDimension = MeasureHelper.GetXMilimeters(size.Width) * 29d / 32d;
						}
						else
						{
							if (double.IsInfinity(size.Height))
							{
								size.Height = 0;
							}

							LDimension = MeasureHelper.GetXMilimeters(size.Height) * 29d / 32d;
						}
					}
					break;
				case System.Windows.Media.Stretch.Fill:
					// when stretch is Fill, break will not be set and the default logic will apply, as a pixel dimension couldn't be set for both DX and DY
				case System.Windows.Media.Stretch.Uniform:
				default:
					{				
						if (size.Width < size.Height)
						{
							if (double.IsInfinity(size.Width))
							{
								size.Width = 0;
							}

							LDimension = MeasureHelper.GetXMilimeters(size.Width) * 29d / 32d;
						}
						else
						{
							if (double.IsInfinity(size.Height))
							{
								size.Height = 0;
							}

							LDimension = MeasureHelper.GetXMilimeters(size.Height) * 29d / 32d;
						}
              		}
					break;
			}
        }
    }
}
