/*
 * Builds the default shapes for a slider track's shaded areas and its bar as WPF Path objects,
 * drawn in local coordinates centred on (0,0). Setting Width, Height or, for shades, Orientation
 * rebuilds the geometry once both sizes are positive. TranslateX and TranslateY are only stored
 * here. ZoomSliderView reads them when it renders and moves every path in AllPaths by them.
 * AllPaths gathers each visual's paths so that a host can add and move them together.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Collections.Generic;
using System.Windows.Controls;


namespace Infragistics.Controls.Navigation.Implementation
{
    /// <summary>
    /// A rectangle centred on its own origin, plus an open outline on the two sides picked by
    /// Orientation. It is placed only through TranslateX and TranslateY.
    /// </summary>
    internal class DefaultTrackShadeVisual : ITrackShadeVisual
    {
        /// <summary>
        /// Brushes are set once here. Later size or orientation changes replace only each path's
        /// Data, so brushes assigned afterwards by a host are not overwritten by this class.
        /// </summary>
        public DefaultTrackShadeVisual()
        {
            this.ShadeBox = new Path();
            this.ShadeOutline = new Path();
            // The box comes before the outline in the list, so a host adding them in list order
            // draws the outline on top of the fill.
            this.AllPaths = new List<Path>();
            this.AllPaths.Add(this.ShadeBox);
            this.AllPaths.Add(this.ShadeOutline);

            this.ShadeBox.Fill = GetShadeBoxDefaultBrush();
            this.ShadeOutline.Stroke = GetShadeOutlineDefaultBrush();
            this.ShadeOutline.StrokeThickness = GetShadeOutlineDefaultStrokeThickness();
        }

        /// <summary>
        /// Each call creates a new brush, so two shade visuals built by this constructor do not
        /// share one fill object.
        /// </summary>
        public Brush GetShadeBoxDefaultBrush()
        {
            return new SolidColorBrush { Color = Color.FromArgb(128, 255, 255, 255) };
        }

        public Brush GetShadeOutlineDefaultBrush()
        {
            return new SolidColorBrush { Color = Color.FromArgb(255, 185, 185, 185) };
        }

        public double GetShadeOutlineDefaultStrokeThickness()
        {
            return 1;
        }

        /// <summary>
        /// Rebuilds the filled rectangle with its centre at the local origin. For Width 40 and
        /// Height 10 the corners run (-20,-5), (20,-5), (20,5), (-20,5), and the closed figure
        /// joins the last corner back to the first.
        /// </summary>
        private void UpdateBox()
        {
            PathGeometry g = new PathGeometry();
            PathFigure fig = new PathFigure();
            PolyLineSegment shape = new PolyLineSegment();

            fig.IsClosed = true;
            fig.IsFilled = true;

            fig.StartPoint = new Point(Width / -2, Height / -2);


            shape.Points.Add(new Point(Width / 2, Height / -2));

            shape.Points.Add(new Point(Width / 2, Height / 2));
            shape.Points.Add(new Point(Width / -2, Height / 2));

            fig.Segments.Add(shape);
            g.Figures.Add(fig);

            this.ShadeBox.Data = g;
        }

        /// <summary>
        /// Rebuilds the two-sided outline for the current Orientation. It uses the same centred
        /// corner points as UpdateBox, so the lines lie exactly on the box edges.
        /// </summary>
        private void UpdateOutline()
        {
            PathGeometry g = new PathGeometry();
            PathFigure fig = new PathFigure();
            PolyLineSegment shape = new PolyLineSegment();

            // The figure stays open. Closing it would add a third line from the last point
            // straight back to the start, which is a diagonal across the box.
            fig.IsClosed = false;
            fig.IsFilled = false;

            // Each case draws two sides: the top (horizontal) or left (vertical) edge and the end
            // facing the selected range. HorizontalLower, for example, draws the top and right edges.
            switch (Orientation)
            {
                case TrackShadeOrientation.HorizontalLower:

                    fig.StartPoint = new Point(Width / -2, Height / -2);


                    shape.Points.Add(new Point(Width / 2, Height / -2));
                    shape.Points.Add(new Point(Width / 2, Height / 2));
                    break;

                case TrackShadeOrientation.HorizontalHigher:

                    fig.StartPoint = new Point(Width / -2, Height / 2);

                    shape.Points.Add(new Point(Width / -2, Height / -2));
                    shape.Points.Add(new Point(Width / 2, Height / -2));
                    break;

                // With Width 40 and Height 10 this runs (20,5) to (-20,5) to (-20,-5), giving the
                // bottom and left edges.
                case TrackShadeOrientation.VerticalLower:

                    fig.StartPoint = new Point(Width / 2, Height / 2);

                    shape.Points.Add(new Point(Width / -2, Height / 2));
                    shape.Points.Add(new Point(Width / -2, Height / -2));
                    break;

                case TrackShadeOrientation.VerticalHigher:

                    fig.StartPoint = new Point(Width / 2, Height / -2);

                    shape.Points.Add(new Point(Width / -2, Height / -2));
                    shape.Points.Add(new Point(Width / -2, Height / 2));
                    break;
            }

            fig.Segments.Add(shape);
            g.Figures.Add(fig);

            this.ShadeOutline.Data = g;
        }


        #region ITrackShadeVisual Members

        /// <summary>
        /// Changing this rebuilds nothing. ZoomSliderView.Render reads it and applies it as a
        /// translation to every path, so geometry never needs to move.
        /// </summary>
        public double TranslateX
        {
            get;
            set;
        }

        public double TranslateY
        {
            get;
            set;
        }

        /// <summary>
        /// Geometry is rebuilt only when the value actually changes, so assigning the same
        /// orientation again does no work.
        /// </summary>
        public TrackShadeOrientation Orientation
        {
            get { return _orientation; }
            set
            {
                var old = _orientation;
                _orientation = value;
                if (old != _orientation)
                    UpdateVisual();
            }
        }

        private TrackShadeOrientation _orientation;


        /// <summary>
        /// Starts at -1, which means no size yet, so no geometry exists until a positive width and
        /// height are both set.
        /// </summary>
        private double _width = -1;
        public double Width
        {
            get { return _width; }
            set
            {
                var old = _width;
                _width = value; ;
                if (old != _width)
                    UpdateVisual();
            }
        }

        /// <summary>
        /// Geometry is built only when both sizes are positive. Until then, or after a size drops
        /// to zero or below, the paths keep whatever Data they last had, which is none before the
        /// first build. Setting Width then Height, or the reverse, builds on the second call.
        /// </summary>
        private void UpdateVisual()
        {
            if (this.Width > 0 && this.Height > 0)
            {
                this.UpdateBox();
                this.UpdateOutline();
            }
        }


        private double _height = -1;
        public double Height
        {
            get { return _height; }
            set
            {
                var old = _height;
                _height = value;
                if (_height != old)
                    UpdateVisual();
            }
        }

        public Path ShadeBox { get; set; }

        public Path ShadeOutline { get; set; }

        public IList<Path> AllPaths { get; set; }

        #endregion
    }

    /// <summary>
    /// Default bar under the track: one filled rectangle centred on its own origin. It is rebuilt
    /// like the shade box when Width or Height changes and both are positive, and it is positioned
    /// only through TranslateX and TranslateY.
    /// </summary>
    internal class DefaultTrackBarVisual : ITrackBarVisual
    {
        public DefaultTrackBarVisual()
        {
            this.BarBox = new Path();
            this.AllPaths = new List<Path>();
            this.AllPaths.Add(this.BarBox);

            this.BarBox.Fill = GetBarBoxDefaultBrush();
        }

        public Brush GetBarBoxDefaultBrush()
        {
            return new SolidColorBrush { Color = Color.FromArgb(255, 218, 218, 218) };
        }

        public Brush GetBarBoxDefaultOutline()
        {
            return null;
        }

        public double GetBarBoxDefaultStrokeThickness()
        {
            return 0;
        }

        /// <summary>
        /// Same centred rectangle as the shade box: it extends half the width and half the height
        /// on each side of (0,0), and it is closed and filled.
        /// </summary>
        private void UpdateBar()
        {
            PathGeometry g = new PathGeometry();
            PathFigure fig = new PathFigure();
            PolyLineSegment shape = new PolyLineSegment();

            fig.IsClosed = true;
            fig.IsFilled = true;

            fig.StartPoint = new Point(Width / -2, Height / -2);


            shape.Points.Add(new Point(Width / 2, Height / -2));

            shape.Points.Add(new Point(Width / 2, Height / 2));
            shape.Points.Add(new Point(Width / -2, Height / 2));

            fig.Segments.Add(shape);
            g.Figures.Add(fig);

            this.BarBox.Data = g;
        }

        #region ITrackBarVisual Members

        public double TranslateX
        {
            get;
            set;
        }

        public double TranslateY
        {
            get;
            set;
        }

        /// <summary>
        /// As in the shade visual, -1 marks an unset size, so UpdateVisual draws nothing until both
        /// dimensions are positive.
        /// </summary>
        private double _width = -1;
        public double Width
        {
            get { return _width; }
            set
            {
                var old = _width;
                _width = value;
                if (old != value)
                    UpdateVisual();
            }
        }

        private void UpdateVisual()
        {
            if (this.Width > 0 && this.Height > 0)
            {
                this.UpdateBar();
            }
        }

        private double _height = -1;
        public double Height
        {
            get { return _height; }
            set
            {
                var old = _height;
                _height = value;
                if (_height != old)
                    UpdateVisual();
            }
        }

        public Path BarBox { get; set; }

        public IList<Path> AllPaths { get; set; }

        #endregion
    }
}
