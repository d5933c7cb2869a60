using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view that's used to render the Scatter Polygon Series.
    /// </summary>
    public class ScatterPolygonSeriesView : ShapeSeriesViewBase
    {
        #region Members

        /// <summary>
        /// Buffers reused between calls; the model receives the previous array and may refill it,
        /// and the field keeps whatever it returns.
        /// </summary>
        Point[]			Locations;
		int[]			Indexes;
        NumericMarkerManager markerManager;
        private bool _lightweightMode = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Instantiates a ScatterPolygonSeries view
        /// </summary>
        /// <param name="model">The associate model for the view</param>
        public ScatterPolygonSeriesView(ScatterPolygonSeries model)
            : base(model)
        {
            ScatterPolygonSeriesModel = model;
            // Markers are pooled by data key, so the same item keeps the same marker across
            // renders.
            Markers = new HashPool<object, Marker>();
            InitMarkers(Markers);
            // The manager reaches markers, items, locations and the active indexes only through
            // these callbacks, so it always sees the view's current state.
            markerManager = new NumericMarkerManager(x => Markers[x],
                            x => ScatterPolygonSeriesModel.AxisInfoCache.FastItemsSource[x],
                            list => RemoveUnusedMarkers( list ),
                            () => GetMarkerLocations(), () => GetActiveIndexes(),
                            () => ScatterPolygonSeriesModel.MarkerCollisionAvoidance);
        }

        #endregion

        #region Public properties

        internal NumericMarkerManager MarkerManager
        {
            get
            {
                return this.markerManager;
            }
        }

        #endregion

        #region Helper virtual methods

        ///<summary>
		///removes unused <see cref="Marker"/>'s
		///</summary> 
		///<param name="list">list of markers to remove</param>
		protected virtual void RemoveUnusedMarkers( IDictionary<object, OwnedPoint> list )
		{
            ScatterPolygonSeriesModel.RemoveUnusedMarkers( list, Markers );
		}

         ///<summary>
		 ///This is a helper method to calculate a position for a Marker.
		 ///</summary>
		protected virtual Point[] GetMarkerLocations()
		{
			Locations = ScatterPolygonSeriesModel.GetMarkerLocations( this, Markers, Locations, WindowRect, Viewport );
			return Locations;
		}

		///<summary>
		///Gets the indexes of the active markers.
		///</summary>
		protected virtual int[] GetActiveIndexes()
		{
			Indexes = ScatterPolygonSeriesModel.GetActiveIndexes( Markers, Indexes );
			return Indexes;
		}


        #endregion

        #region Private properties

        ScatterPolygonSeries ScatterPolygonSeriesModel
        {
            get;
            set;
        }

        #endregion

        #region Drawing Methods

        /// <summary>
        /// Returns the PathGeometry to be used to show a Point with a particular shape
        /// </summary>
        /// <param name="i">the marker index</param>
        /// <param name="points">The location where the shape should go</param>
        /// <returns>a PathGeometry used to generate the shape</returns>
        protected override PathGeometry GetShapeGeometry(int i, List<PointCollection> points)
        {
            return GetShapeGeometry(i, points, true);
        }

        /// <summary>
        /// Sets up the shape with stylings from the model
        /// </summary>
        /// <param name="shape">The control to be tweaked for the current data point</param>
        /// <param name="item">The data item associated with the current data point</param>
        protected override void ApplyStyling(FrameworkElement shape, object item)
        {
            base.ApplyStyling(shape, item);

			ApplyStyling( this, shape as Path, item );
        }

        /// <summary>
        /// Sets up an element with the appropriate PathGeometry shape.
        /// </summary>
        /// <param name="element">The FrameworkElementto be tweaked for the current shape</param>
        /// <param name="data">the shape to be tweaked</param>
        protected override void ApplyData(FrameworkElement element, PathGeometry data)
        {
            Path path
                = element as Path;

            if (path == null)
            {
                return;
            }
            path.Data = data;            
        }

        #endregion

        #region markers

        internal HashPool<object, Marker> Markers
        {
            get;
            set;
        }

        internal void DoToAllMarkers( Action<Marker> action )
        {
            Markers.DoToAll( action );
        }

        internal void InitMarkers( HashPool<object, Marker> Markers )
        {
            Markers.Create = MarkerCreate;
            Markers.Destroy = MarkerDestroy;
            Markers.Activate = MarkerActivate;
            Markers.Disactivate = MarkerDisactivate;
        }

        /// <summary>
        /// In lightweight mode markers get no DataContext content, which skips one object per
        /// marker. The template still follows the model's ActualMarkerTemplate through the binding.
        /// </summary>
        protected internal Marker MarkerCreate( )
        {
            Marker marker
                 = new Marker( );

            if ( !this._lightweightMode )
            {
                marker.Content
                    = new DataContext
                    {
                        Series = this.Model
                    };
            }
                        
            marker.SetBinding(ContentControl.ContentTemplateProperty,
                new Binding("ActualMarkerTemplate")
                {
                    Source = this.Model
                });
            return marker;
        }

        /// <summary>
        /// A marker is only taken off the canvas when it has a panel parent, so destroying a marker
        /// that was never shown does nothing to the canvas.
        /// </summary>
        protected internal void MarkerDestroy(Marker marker)
        {
            marker.Content = null;
            marker.ClearValue(ContentControl.ContentTemplateProperty);
            if (marker.Parent is Panel)
            {
                MarkerCanvas.Children.Remove(marker);
            }
        }

        /// <summary>
        /// A marker is added to the canvas lazily on its first activation and stays there while
        /// inactive, just collapsed.
        /// </summary>
        protected internal void MarkerActivate(Marker marker)
        {
            marker.Visibility = Visibility.Visible;
            if (marker.Parent == null)
            {
                MarkerCanvas.Children.Add(marker);
            }
        }

        /// <summary>
        /// Content is null for markers created in lightweight mode, so the item is cleared only
        /// when content exists.
        /// </summary>
        protected internal void MarkerDisactivate(Marker marker)
        {
            if (marker.Content != null)
            {
                ((DataContext)marker.Content).Item = null;
            }

            marker.Visibility = Visibility.Collapsed;
        }

        internal void SetUseLightweightMode(bool useLightweight)
        {
            this._lightweightMode = useLightweight;
        }
        #endregion

        ///<summary>
		///Clears the shape style from the visual element
		///</summary>
        protected override void ClearValues( FrameworkElement element )
        {
            base.ClearValues( element );
            element.ClearValue( Shape.FillProperty );
            element.ClearValue( Shape.StrokeProperty );
        }

		/// <summary>
		/// Clears any existing value or binding first, so the actual marker template follows
		/// MarkerTemplate on the model.
		/// </summary>
		internal void BindMarkerTemplateToActual( )
		{
			Model.ClearValue( ScatterPolygonSeries.ActualMarkerTemplateProperty );
			Model.SetBinding( ScatterPolygonSeries.ActualMarkerTemplateProperty, new Binding( "MarkerTemplate" )
			{
				Source = Model
			} );
		}

		internal void BindMarkerBrushToActual( )
		{
			Model.ClearValue( ScatterPolygonSeries.ActualMarkerBrushProperty );
			Model.SetBinding( ScatterPolygonSeries.ActualMarkerBrushProperty, new Binding( "MarkerBrush" )
			{
				Source = Model
			} );
		}

		internal void BindMarkerOutlineToActual( )
		{
			Model.ClearValue( ScatterPolygonSeries.ActualMarkerOutlineProperty );
			Model.SetBinding( ScatterPolygonSeries.ActualMarkerOutlineProperty, new Binding( "MarkerOutline" )
			{
				Source = Model
			} );
		}

		/// <summary>
		/// Clears the rendering
		/// </summary>
		protected internal override void ClearRendering()
		{
			// Markers are cleared along with the shape elements so no marker outlives the shapes.
			base.ClearRendering();

           Markers.Clear();
		}

		/// <summary>
		/// Binds the actual template to a path on the series viewer rather than to the model, so
		/// the viewer supplies the template.
		/// </summary>
		internal void BindActualToMarkerTemplate( string p )
		{
			this.Model.SetBinding( ScatterPolygonSeries.ActualMarkerTemplateProperty, new Binding( p )
			{
				Source = Model.SeriesViewer
			} );
		}

		/// <summary>
		/// UpdateLayout runs per marker so each swapped template is applied right away.
		/// </summary>
		internal void DoUpdateMarkerTemplates( )
		{
			this.DoToAllMarkers( ( Marker m ) =>
			{
				m.ContentTemplate = ScatterPolygonSeriesModel.ActualMarkerTemplate;
				m.UpdateLayout();
			} );
		}

        ///<summary>
        ///Export Marker visual data.
        ///</summary>
        ///<param name="visualData">The visual data object.</param>
        protected internal override void ExportViewShapes( object visualData )
        {
            Infragistics.Controls.Charts.VisualData.SeriesVisualData svd
                = (Infragistics.Controls.Charts.VisualData.SeriesVisualData)visualData;
            // Only markers that are not collapsed are exported, because inactive pooled markers
            // stay on the canvas in collapsed state.
            base.ExportViewShapes(svd);

            foreach ( object key in Markers.ActiveKeys )
            {
                Marker marker = Markers[key];

                if ( marker.Visibility != Visibility.Collapsed )
                {
                    ScatterPolygonSeries series
                        = this.Model as ScatterPolygonSeries;
                    object markerVisualData
                        = Model.SeriesVisualDataManager.GetMarkerVisualData( series, 
                                                                             marker, 
                                                                             series.ActualMarkerTemplate );
                    svd.MarkerShapes.Add( markerVisualData as Infragistics.Controls.Charts.VisualData.MarkerVisualData );
                }
            }
        }
    }
} // Infragistics.Controls.Charts
