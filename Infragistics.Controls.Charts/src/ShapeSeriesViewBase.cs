/*
 * Base view for series drawn as one element per shape. Each draw pass resets a counter, each
 * accepted shape takes the next element from a pool, and the pass ends by setting the pool count
 * to the number reached. AddShape converts flattened points to point collections, drops shapes
 * whose visible bounds fall below the model's filter resolution, asks the subclass for a geometry,
 * then clears, fills and styles the pooled element. The style and style selector are pushed in
 * from outside and are read during styling and clip-rect calculation. By default, pooled elements
 * are Path objects on a private canvas inside the root canvas.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    ///<summary>
    /// A <see cref="SeriesView"/> that is shape based.
    /// </summary>
    public abstract class ShapeSeriesViewBase : SeriesView
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="ShapeSeriesViewBase"/>
        /// </summary>
        /// <param name="model"></param>
        protected ShapeSeriesViewBase( ShapeSeriesBase model )
            : base( model )
        {
            ShapeModel = model;
			ShapeCanvas = new Canvas();
            // ShapeCanvas is created before the pool, so the default create callback has a canvas
            // to add elements to; subclasses may supply their own pool.
            Elements = CreateElementsPool();

            MarkerPositions
                = new Dictionary<int, FlattenedShape>();
        }

        #endregion
        /// <summary>
        /// Gets the list of Positions at which markers should appear.
        /// </summary>
        protected internal Dictionary<int, FlattenedShape> MarkerPositions
        {
            get;            
            set;
        }

        /// <summary>
        /// Attaches this <see cref="SeriesView"/> to <see cref="Canvas"/> so that it can be displayed.
        /// </summary>
        /// <param name="rootCanvas">The <see cref="Canvas"/> in which to display the view.</param>
        /// 
        public override void AttachUI(Canvas rootCanvas)
        {
			AttachShapeCanvas(rootCanvas);
            base.AttachUI(rootCanvas);

            if (this.RootCanvas != null)
            {
                // The root canvas takes the model's visibility at attach time; VisibilityChanged
                // keeps it in step afterwards.
                this.RootCanvas.Visibility = this.Model.Visibility;
            }
        }

        ///<summary>
        ///Attaches the ShapeCanvas
        ///</summary>
        protected virtual void AttachShapeCanvas(Canvas rootCanvas)
        {
			// The same ShapeCanvas instance serves every attachment, and Detach runs on it before
			// it is added to the new root canvas.
			ShapeCanvas.Detach();
            rootCanvas.Children.Add(ShapeCanvas);
        }    

        Canvas ShapeCanvas
        {
            get;
            set;
        }

        protected virtual Pool<FrameworkElement> CreateElementsPool()
        {
            return new Pool<FrameworkElement>
            {
                Create = ElementCreate,
                Activate = ElementActivate,
                Disactivate = ElementDeactivate,
                Destroy = ElementDestroy
            };
        }

        #region Properties

        protected ShapeSeriesBase ShapeModel
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets up an element with the appropriate PathGeometry shape.
        /// </summary>
        /// <param name="element">The element to be tweaked for the current shape</param>
        /// <param name="data">the shape geometry</param>
        protected abstract void ApplyData(FrameworkElement element, PathGeometry data);

        /// <summary>
        /// Returns the PathGeometry to be used to show a shape.
        /// </summary>
        /// <param name="i">the shape index</param>
        /// <param name="points">The points of the shape</param>
        /// <returns>a PathGeometry used to generate the shape</returns>
        protected abstract PathGeometry GetShapeGeometry(int i, List<PointCollection> points);

        protected internal virtual bool ShouldRenderShape(Rect bounds)
        {
            // A shape is kept only if both its width and its height reach the cached resolution.
            // For example, with resolution 2, a 1.5 by 40 rect is skipped and a 2 by 2 rect is
            // drawn.
            return bounds.Width >= this.ShapeModel.ShapeFilterResolutionCached &&
                   bounds.Height >= this.ShapeModel.ShapeFilterResolutionCached;
        }

        /// <summary>
        /// Copies each FlattenedShape's points, in order, into its own new PointCollection; an
        /// empty list gives an empty result.
        /// </summary>
        public static List<PointCollection> ToPointCollections(List<FlattenedShape> points)
        {
            List<PointCollection> list = new List<PointCollection>();                        
            for (int i = 0, numberOfShapes = points.Count; i < numberOfShapes; i++)
            {
                FlattenedShape shape = points[i];
                PointCollection pc = new PointCollection();
                for (int j = 0, numberOfPoints = shape.Shape.Count; j < numberOfPoints; j++ )
                {
                    Point p = shape.Shape[j];
                    pc.Add(p);
                }
                list.Add(pc);

			}
            
            return list;
        }

        internal void AddShape(int i, object item, Rect bounds, List<FlattenedShape> points)
        {
            if (points == null)
            {
                return;
            }
            List<PointCollection> shape 
                = ToPointCollections(points);
            // Bounds are clipped to the viewport before filtering, so only the visible part must
            // reach the resolution. With no overlap the rect becomes empty, and its
            // negative-infinity size fails the check.
            bounds.Intersect(Viewport);

            if (this.ShouldRenderShape(bounds))
            {
                PathGeometry geometry
                    = GetShapeGeometry(i, shape);

                // Any non-null geometry consumes an element, including an empty one.
                if (geometry != null)
                {
                    FrameworkElement element 
                        = GetShapeElement(i, item);
                    // Clearing first removes values left from the element's previous use, so
                    // styling starts from defaults and the fill and stroke fallbacks apply again.
                    ClearValues(element);
                    ApplyData(element, geometry);
                    ApplyStyling(element, item);
                    // ShapeCount is both the pool index for the next shape and the count that
                    // FinalizeShapes keeps.
                    ShapeCount++;

                }
            }
        }

        protected virtual FrameworkElement GetShapeElement(int i, object item)
        {
            // Elements are taken in draw order, not by item index i, so the n-th accepted shape
            // reuses the n-th pooled element.
            FrameworkElement element
                = this.Elements[ShapeCount];

            // Setting the item on the DataContext lets templates and style bindings see the
            // current data; elements with no DataContext are left as they are.
            if (element.DataContext != null)
            {
                ((DataContext)element.DataContext).Item = item;
            }
            

            return element;
        }

        internal static void ApplyStyling(ShapeSeriesViewBase view, Path shape, object item)
        {
            // The model brush and outline are used only where the style left Fill or Stroke null.
            if (shape.Fill == null)
            {
                shape.Fill = view.Model.ActualBrush;
            }
            if (shape.Stroke == null)
            {
                shape.Stroke = view.Model.ActualOutline;
            }

            bool applyThickness = true;

            // Model thickness is skipped when the element's own style sets StrokeThickness or
            // BorderThickness directly; setters in BasedOn styles are not examined.
            if (shape.Style != null)
            {
                foreach (SetterBase setter in shape.Style.Setters)
                {
                    Setter s = setter as Setter;
                    if (s != null)
                    {
                        if (s.Property.Name == "StrokeThickness" ||
                            s.Property.Name == "BorderThickness")
                        {
                            applyThickness = false;
                            break;
                        }
                    }
                }
            }

            if (applyThickness) 
            {
                shape.StrokeThickness = view.Model.Thickness;
            }
        }



        Style _shapeStyle;
        protected Style ShapeStyle
        {
            get
            {
                return _shapeStyle;
            }
        }

        StyleSelector _shapeStyleSelector;
        protected virtual void ApplyStyling(FrameworkElement shape, object item)
        {
            if (shape == null)
            {
                return;
            }
            Style s = null;
            // A style from the selector wins. A null selector or a null result falls back to the
            // shared shape style, which may itself be null.
            if (_shapeStyleSelector != null)
            {
                s = _shapeStyleSelector.SelectStyle(item, shape);
            }

            if (s == null)
            {
                s = _shapeStyle;
            }

            // Assigning only on change avoids re-applying the same style.
            if (shape.Style != s)
            {
                shape.Style = s;
            }
        }

		protected virtual void ClearValues( FrameworkElement element )
		{
			element.ClearValue( FrameworkElement.StyleProperty );
		}

		/// <summary>
		/// Each draw pass must start here, so that AddShape fills the pool from index zero.
		/// </summary>
		protected internal virtual void InitializeShapes()
		{
			this.ShapeCount = 0;
		}

		protected internal virtual void FinalizeShapes()
		{
			// Sets the pool count to the shapes drawn in this pass; for example, 10 elements last
			// pass and 6 shapes now gives a count of 6.
			this.Elements.Count = ShapeCount;
		}

        #region ElementPool

        // these are created while drawing and used
        // to update the elements after the drawing is complete.
        int ShapeCount { get; set; }

        #endregion
		#region override methods

        /// <summary>
        /// clears the render buffer.
        /// </summary>
		protected internal virtual void ClearRendering()
        {
			// Has the same effect as finishing a pass that drew no shapes.
			this.Elements.Count = 0;
        }
        #endregion

        internal FrameworkElement ElementCreate()
        {            
            ShapeSeriesBase model
                = this.ShapeModel;
            // Each new Path carries a DataContext naming the series; GetShapeElement sets its item
            // on each use.
            Path path = new Path
            {
                DataContext
                    = new DataContext
                    { Series = model }                    
            };
            path.Detach();
            
            this.ShapeCanvas.Children.Add(path);
            return path;
        }

        internal void ElementActivate( FrameworkElement path )
        {
            path.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Deactivation drops the item reference and collapses the element, leaving it in the
        /// canvas.
        /// </summary>
        internal void ElementDeactivate( FrameworkElement path )
        {
            ( (DataContext)path.DataContext ).Item = null;
            path.Visibility
                    = Visibility.Collapsed;
        }

        internal void ElementDestroy( FrameworkElement path )
        {
            // Removal happens only when the element has a Panel parent.
            if ( path.Parent is Panel )
            {
                this.ShapeCanvas.Children.Remove( path );
            }
        }
        protected Pool<FrameworkElement> Elements
        {
            get;
            set;
        }

        /// <summary>
        /// With fill, each non-empty ring of three or more points becomes a closed, filled figure,
        /// and shorter rings are dropped. Without fill, every non-empty ring becomes an open,
        /// unfilled polyline. For example, filling rings of 2 and 4 points yields one figure; if
        /// all rings are dropped, an empty PathGeometry is returned rather than null.
        /// </summary>
        protected internal PathGeometry GetShapeGeometry( int i, List<PointCollection> points , bool fill )
        {
            if (points == null)
            {
                return null;
            }
            PathGeometry geometry = new PathGeometry();

            foreach ( PointCollection startPoints in points )
            {
                if ( startPoints.Count == 0 )
                {
                    continue;
                }

                if ( !fill || startPoints.Count >= 3 )
                {
                    PolyLineSegment segment = new PolyLineSegment { Points = startPoints };
                    PathFigure pathFigure = new PathFigure();
                    pathFigure.IsFilled = fill;
                    pathFigure.IsClosed = fill;
                    pathFigure.StartPoint = startPoints[ 0 ];
                    pathFigure.Segments.Add( segment );
                    geometry.Figures.Add( pathFigure );				                    
                }
            }

            return geometry;
        }

        internal void ShapeStyleSelectorChanged(StyleSelector styleSelector)
        {
            _shapeStyleSelector
                = styleSelector;
        }

        /// <summary>
        /// The style is only stored here; it takes effect the next time elements are styled or the
        /// clip rect is updated.
        /// </summary>
        internal void ShapeStyleChanged(Style shapeStyle)
        {
            this._shapeStyle
                = shapeStyle;
        }

        internal void ProvideBounds(double[] boundsLeft, double[] boundsTop, double[] boundsRight, double[] boundsBottom)
        {
            
        }

        internal virtual void UpdateClipRect()
        {
            Rect viewport
                = this.Viewport;

            // A throwaway Path with the current style reveals the stroke thickness that style
            // gives, and the viewport is inflated by that thickness so strokes at the edges are
            // not clipped.
            Path path = new Path { Style = this._shapeStyle };            
            ShapeModel.ClipRect
                = RectUtil.Inflate( viewport, path.StrokeThickness );
        }

        public override void VisibilityChanged()
        {
            base.VisibilityChanged();
            if (this.RootCanvas != null)
            {
                this.RootCanvas.Visibility = this.Model.Visibility;
            }
        }

		///<summary>
		///Export visuals.
		///</summary>
		///<param name="svd">The visual data object.</param>
		protected internal override void ExportViewShapes( object svd )
		{
			if (Elements.Active == null)
				return;

			// Only visible Path elements are exported, so other element types are skipped; names
			// use each element's position in the active list.
			for ( int i = 0 ; i < Elements.Active.Count ; i++ )
			{
				Path path = Elements.Active[ i ] as Path;
				if ( path != null && path.Visibility != Visibility.Collapsed )
				{
					this.Model.SeriesVisualDataManager.ExportPathData(
					svd,
					path,
					"shape" + i.ToString(),
					"Main ");
				}
			}
		}
        #endregion
    }
} // Infragistics.Controls.Charts
