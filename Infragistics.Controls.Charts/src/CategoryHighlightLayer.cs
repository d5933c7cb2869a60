using System.Windows;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using System.Windows.Shapes;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an <see cref="AnnotationLayer"/> that highlights bands or lines belonging to a specific <see cref="CategoryAxisBase"/> instance.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// The appearance of this highlight layer can be changed by adjusting the <see cref="AnnotationLayer.Outline"/>, <see cref="AnnotationLayer.Thickness"/>, and <see cref="AnnotationLayer.Brush"/> properties.
	/// </para>
	/// <para class="body">
	/// The <see cref="UseInterpolation"/> property controls whether strict category highlighting or interpolated
	/// highlighting will be used.  With strict category highlighting, a single band or line centered around the category
	/// that is "hit" by the cursor is highlighted.  With interpolated highlighting, a highlight is generated for every
	/// visible category on every applicable <see cref="CategoryAxisBase"/> instance, and the width of these highlights is
	/// slightly lessened to show differences in their relative position.  Interpolated highlighting works best when there
	/// is plenty of screen space between gridlines and will quickly lose effectiveness when this band or line width is
	/// reduced to a single pixel.
	/// </para>
	/// <para class="body">
	/// The <see cref="TargetAxis"/> property can be used to specify a single <see cref="CategoryAxisBase"/> to
	/// receive the highlight.  When no value is set to the <see cref="TargetAxis"/> property, all applicable
	/// <see cref="CategoryAxisBase"/> objects currently defined on the <see cref="XamDataChart"/> instance where the
	/// <see cref="CategoryHighlightLayer"/> instance is running will be highlighted.
	/// </para>
	/// </remarks>
	[WidgetIgnoreDependsAttribute("CategoryAxisBase")]
	public class CategoryHighlightLayer : AnnotationLayer
	{
		#region Constructors 

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoryHighlightLayer"/> class.
		/// </summary>
		public CategoryHighlightLayer()
		{
			CategoryHighlightLayerFrame currentFrame = new CategoryHighlightLayerFrame();
			CategoryHighlightLayerFrame previousFrame = new CategoryHighlightLayerFrame();
			
			double unusedTime = this.TransitionDuration.TotalSeconds;
			// Separate previous, current and transition frames let the layer animate from the old
			// highlight layout to the new one.
			this.PreviousFrame = previousFrame;
			this.CurrentFrame = currentFrame;

			CategoryHighlightLayerFrame transitionFrame = new CategoryHighlightLayerFrame();

			this.TransitionFrame = transitionFrame;
			// Ties the layer to the default style registered for this type.
			this.DefaultStyleKey = typeof( CategoryHighlightLayer );
		}

		#endregion

		#region Methods

		
		#region View

		/// <summary>
		/// Returns the view object that can be used to visualize this layer.
		/// </summary>
		/// <returns>The view object that can be used to visualize the layer.</returns>
		protected override SeriesView CreateView()
		{
			return new CategoryHighlightLayerView( this );
		}

		/// <summary>
		/// Method which is called right after the view has been created. Stores the highlight view of the layer.
		/// </summary>
		/// <param name="view">The view object that is created.</param>
		protected internal override void OnViewCreated( SeriesView view )
		{
			base.OnViewCreated( view );
			// The typed view is kept because PrepareRect and RenderFrame need its rectangle pool
			// and brush helper. Those calls require the view to have been created first.
			this.HighlightView = (CategoryHighlightLayerView)view;
		}

		/// <summary>
		/// Gets the CategoryHighlightLayerView instance that represents the view of the CategoryHighlightLayer.
		/// </summary>
		[System.Runtime.CompilerServices.TSSuppressSynthesizedInitializer]
		protected CategoryHighlightLayerView HighlightView { get; set; }	

		#endregion
		
		#region generic code

		/// <summary>
		/// Identifies the <see cref="TargetAxis"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="TargetAxis"/> dependency property.</value>
		public static readonly DependencyProperty TargetAxisProperty = DependencyProperty.Register( "TargetAxis", typeof( CategoryAxisBase ), typeof( CategoryHighlightLayer ), new PropertyMetadata( null, delegate( DependencyObject sender, DependencyPropertyChangedEventArgs e ) {
				((CategoryHighlightLayer)sender).RaisePropertyChanged( TargetAxisPropertyName, e.OldValue, e.NewValue );
			} ) );
		internal const string TargetAxisPropertyName = "TargetAxis";

		/// <summary>
		/// Gets or sets the <see cref="CategoryAxisBase"/> instance that will receive the highlight band or line.
		/// </summary>
		/// <value>
		/// The <see cref="CategoryAxisBase"/> that is the target for band or line highlighting, or <c>null</c> if highlighting
		/// should be usable by all <see cref="CategoryAxisBase"/> objects present on a <see cref="XamDataChart"/> object.  This
		/// is the default value of the property.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// This property defaults to <c>null</c>, which allows the user to hover the cursor over a category on <i>any</i>
		/// <see cref="CategoryAxisBase"/> present on the <see cref="XamDataChart"/> and see highlights appear on all applicable
		/// axes.  If the <see cref="UseInterpolation"/> property is set to <c>false</c>, the highlights cross all axes in exactly
		/// corresponding positions.
		/// </para>
		/// <para class="body">
		/// When this property is updated, the <see cref="CategoryHighlightLayer"/> will initiate a transition to the change and a new
		/// highlight layout will be prepared.
		/// </para>
		/// </remarks>
		[System.Runtime.CompilerServices.JAVASuppressWidgetMember()]
		[System.Runtime.CompilerServices.WFSuppressWidgetMember()]
		[System.Runtime.CompilerServices.JsonAPITreatAsRef()]
		public CategoryAxisBase TargetAxis
		{
			get
			{
				return (CategoryAxisBase)this.GetValue( TargetAxisProperty );
			}
			set
			{
				this.SetValue( TargetAxisProperty, value );
			}
		}

		/// <summary>
		/// Identifies the <see cref="UseInterpolation"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="UseInterpolation"/> dependency property.</value>
		public static readonly DependencyProperty UseInterpolationProperty = DependencyProperty.Register( "UseInterpolation", typeof( bool ), typeof( CategoryHighlightLayer ), new PropertyMetadata( false, delegate( DependencyObject sender, DependencyPropertyChangedEventArgs e ) {
				((CategoryHighlightLayer)sender).RaisePropertyChanged( UseInterpolationPropertyName, e.OldValue, e.NewValue );
			} ) );
		internal const string UseInterpolationPropertyName = "UseInterpolation";

		/// <summary>
		/// Gets or sets whether the band or line highlights provided by this <see cref="CategoryHighlightLayer"/> use interpolated positioning.
		/// </summary>
		/// <value>
		/// <c>true</c> if interpolation is to be applied to the category highlights provided by this object;
		/// <c>false</c> otherwise.  The default value is <c>false</c>.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// Interpolated category lines create highlight lines across all visible categories on every applicable
		/// <see cref="CategoryAxisBase"/> object, and moving its <see cref="System.Windows.Input.Cursor"/> toward a
		/// given category line will cause that line to be highlighted on each of the axes present on the
		/// <see cref="XamDataChart"/> currently where the layer is running. With interpolation enabled, a line
		/// that is not directly below the mouse may still be highlighted due to transitioning to that line
		/// position from one of the straight-down lines indicated by the cursor's position. As such, it is
		/// sometimes easier to see which highlights were caused by the mouse cursor being over the gridlines
		/// for the indicated axis rather than another axis. For strict alignment of the highlight bands or lines
		/// to the category on all axes, this property may be set to <c>false</c>. With the property set to <c>false</c>,
		/// if the cursor is over a band or line on a given axis, that band or line and all current positions
		/// that match exactly across other present axes will be highlighted.
		/// </para>
		/// </remarks>
		[WidgetDefaultBooleanAttribute(false)]
		public bool UseInterpolation
		{
			get
			{
				return (bool)this.GetValue( UseInterpolationProperty );
			}
			set
			{
				this.SetValue( UseInterpolationProperty, value );
			}
		}

		/// <summary>
		/// Identifies the <see cref="BandHighlightWidth"/> dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="BandHighlightWidth"/> dependency property.</value>
		public static readonly DependencyProperty BandHighlightWidthProperty = DependencyProperty.Register( "BandHighlightWidth", typeof( double ), typeof( CategoryHighlightLayer ), new PropertyMetadata( 10.0, delegate( DependencyObject sender, DependencyPropertyChangedEventArgs e ) {
				((CategoryHighlightLayer)sender).RaisePropertyChanged( BandHighlightWidthPropertyName, e.OldValue, e.NewValue );
			} ) );
		internal const string BandHighlightWidthPropertyName = "BandHighlightWidth";

		/// <summary>
		/// Gets or sets the width of the band highlight when strict alignment is used for band axes.
		/// </summary>
		/// <value>
		/// The width of the band highlight. The default size is 10.0.
		/// </value>
		/// <remarks>
		/// <para class="body">
		/// Band line width is stylable because it depends on the width of the bands used for the target
		/// <see cref="CategoryAxisBase"/> object, and the default value of 10.0 is appropriate for bands with a default size as well.
		/// </para>
		/// <para class="body">See the <see cref="CategoryHighlightLayer"/> topic for more details.</para>
		/// </remarks>
		[WidgetDefaultNumber( 10.0 )]
		public double BandHighlightWidth
		{
			get
			{
				return (double)this.GetValue( BandHighlightWidthProperty );
			}
			set
			{
				this.SetValue( BandHighlightWidthProperty, value );
			}
		}


		/// <summary>
		/// Handles a render of an Axis within the SeriesViewer that this layer depends on.
		/// </summary>
		/// <param name="axis">The axis being rendered.</param>
		/// <param name="animate">Whether the layer should spool up a transition to the new state.</param>
		protected override void OnDependentAxisRender( Axis axis, bool animate )
		{
			//Either it targets the axis or it draws all
			if ( this.TargetAxis == null || this.TargetAxis == axis )
			{
				// Rendering is skipped while the content is dirty, and only axes this layer
				// targets trigger it. With TargetAxis null, every axis render triggers it.
				if ( !this.ContentInfo.IsDirty )
				{
					this.RenderSeries( animate );
				}
			}
		}


		private bool IsAxisValid( CategoryAxisBase axis )
		{
			// An axis that is null or not yet valid cannot produce a bounding box, so it is
			// excluded before preparing.
			return axis != null && axis.IsValid();
		}


		/// <summary>
		/// Prepares the frame to be rendered with the next transition. This should contain all positioning and shape info for the next visual state.
		/// </summary>
		/// <param name="frame">The frame for the layer.</param>
		/// <param name="view">The view for the series.</param>
		protected override void PrepareFrame( Frame frame, SeriesView view )
		{
			base.PrepareFrame( frame, view );
			CategoryHighlightLayerFrame f = (CategoryHighlightLayerFrame)frame;
			//clear out the old rectangles
			f.Rects.Clear();
			bool interp = this.UseInterpolation;
			// The layer only bails out when both coordinates are unset. A single NaN is allowed
			// through and resolved per axis orientation in PrepareSeries. Rects were cleared
			// first, so an early return leaves an empty frame and no highlight is drawn.
			if ( double.IsNaN( CurrentPosition.X ) && double.IsNaN( CurrentPosition.Y ) )
				return;

			// A set TargetAxis restricts highlighting to that axis alone. If the target is
			// invalid, nothing is prepared and the frame stays empty.
			if ( this.TargetAxis != null )
			{
				if ( this.IsAxisValid( this.TargetAxis ) )
				{
					this.PrepareSeries( this.TargetAxis, f, interp );
				}
			}
			else if ( this.SeriesViewer is XamDataChart )
			{
				//prepare all axes
				foreach ( Axis axis in( (XamDataChart)this.SeriesViewer ).Axes )
				{
					// Non-category axes are ignored because only category axes can supply a
					// category bounding box.
					if ( axis is CategoryAxisBase && this.IsAxisValid( (CategoryAxisBase)axis ) )
					{
						this.PrepareSeries( (CategoryAxisBase)axis, f, interp );
					}
				}
			}
		}


		private void PrepareSeries( CategoryAxisBase axis, CategoryHighlightLayerFrame f, bool useInterpolation )
		{
			// Without a view, or with an empty window or viewport, the mapping below would divide
			// by an empty size or have nothing to map into, so no rect is added for this axis.
			if ( this.View == null || this.View.WindowRect.IsEmpty || this.View.Viewport.IsEmpty ) return;
			double x = this.CurrentPosition.X;
			//treat the position as unset if NaN and use the left edge
			if ( axis.IsVertical && double.IsNaN( x ) ) x = 0;
			// Maps the window-relative position to viewport pixels. For example, with a viewport
			// left of 0 and width of 800 and a window left of 0.25 and width of 0.5, an x of 0.5
			// maps to 0 + 800 * (0.5 - 0.25) / 0.5 = 400.
			x = this.View.Viewport.Left + this.View.Viewport.Width * ( x - this.View.WindowRect.Left ) / this.View.WindowRect.Width;
			double y = this.CurrentPosition.Y;
			//treat the position as unset if NaN and use the top edge
			if ( !axis.IsVertical && double.IsNaN( y ) ) y = 0;
			y = this.View.Viewport.Top + this.View.Viewport.Height * ( y - this.View.WindowRect.Top ) / this.View.WindowRect.Height;
			//pass the view-relative value through		
			Rect rect = axis.GetCategoryBoundingBox( new Point( x, y ), useInterpolation, this.BandHighlightWidth );
			PrepareRect( rect, f, axis );
		}


		internal virtual void PrepareRect( Rect rect, CategoryHighlightLayerFrame frame, Axis target )
		{
			CategoryHighlightFrameRect fr = new CategoryHighlightFrameRect();
			fr.Left = rect.Left;
			fr.Top = rect.Top;
			fr.Right = rect.Right;
			fr.Bottom = rect.Bottom;
			fr.Brush = this.GetBrush();
			fr.Outline = this.GetOutline();
			// A null layer brush falls back to a lightened, translucent version of the axis
			// stroke, so each axis gets a highlight tinted to match it.
			if ( fr.Brush == null )
			{
				fr.Brush = this.HighlightView.GetLightenedTranslucentBrush( target.ActualStroke );
			}
			// The outline uses the same fallback as the fill, derived from the axis stroke.
			if ( fr.Outline == null )
			{
				fr.Outline = this.HighlightView.GetLightenedTranslucentBrush( target.ActualStroke );
			}
			fr.StrokeThickness = this.Thickness;
			// The rect is keyed by the axis hash code, so each axis contributes at most one entry
			// per frame and the entry for the same axis can be matched between frames.
			fr.TimeStamp = target.GetHashCode();
			//discard lines that we are not drawing to avoid needlessly hogging pool entries
			if ( !rect.IsEmpty )
				frame.Rects.Add( fr.TimeStamp, fr );
		}


		/// <summary>
		/// Renders the specified frame. The current visual state should be updated if the layer is animating.
		/// </summary>
		/// <param name="frame">The frame to render.</param>
		/// <param name="view">The series view associated with the frame.</param>
		protected override void RenderFrame( Frame frame, SeriesView view )
		{
			base.RenderFrame( frame, view );
			Pool<Rectangle> pool = this.HighlightView.RectPool;
			CategoryHighlightLayerFrame f = (CategoryHighlightLayerFrame)frame;
			int count = 0;
			// Visuals are taken from the pool by index in the order the rects are enumerated, so
			// the pool must grow on demand for any index up to the rect count.
			foreach ( CategoryHighlightFrameRect rect in f.Rects.Values )
			{
				Rectangle rectVisual = pool[ count ];
				this.RenderRect( rect, rectVisual );
				count++;
			}

			// Setting the count afterwards releases pooled rectangles left over from a frame that
			// had more highlights than this one.
			pool.Count = count;
		}


		/// <summary>
		/// Whether the layer should prepare a new frame to reflect the values for the current position.
		/// </summary>
		/// <returns>Required to prepare.</returns>
		protected override bool RequiresPrepare()
		{
			// A new frame is prepared on every render because the highlight follows the pointer
			// position rather than any series data.
			return true;
		}


		internal virtual void RenderRect( CategoryHighlightFrameRect rect, Rectangle rectVisual )
		{
			// A rect with any NaN edge or thickness cannot be positioned, so its pooled visual is
			// collapsed rather than left showing the previous frame's geometry.
			if ( double.IsNaN( rect.Left ) || double.IsNaN( rect.Top ) || double.IsNaN( rect.Bottom ) || double.IsNaN( rect.Right ) || double.IsNaN( rect.StrokeThickness ) )
			{
				rectVisual.Visibility = Visibility.Collapsed;
				return;
			}
			// Width and height are derived from the edges. For example, Left 40 and Right 50 give
			// a width of 10.
			this.HighlightView.PositionRectangle( rectVisual, rect.Left, rect.Top, rect.Right - rect.Left, rect.Bottom - rect.Top );
			rectVisual.Fill = rect.Brush;
			rectVisual.Stroke = rect.Outline;
			rectVisual.StrokeThickness = rect.StrokeThickness;
			if ( this.DashArray != null )
			{
				// Each rectangle receives its own copy of the dash pattern instead of sharing the
				// layer's collection instance.
				rectVisual.StrokeDashArray = ShapeUtil.Duplicate( this.DashArray );
			}
			else
			{
				// This is cleared explicitly because pooled rectangles are reused and could
				// otherwise keep a dash pattern from an earlier frame.
				rectVisual.StrokeDashArray = null;
			}
			rectVisual.StrokeDashCap = this.DashCap;
			rectVisual.StrokeLineJoin = this.LineJoin;
			rectVisual.StrokeStartLineCap = this.StartCap;
			rectVisual.StrokeEndLineCap = this.EndCap;
			rectVisual.StrokeMiterLimit = this.MiterLimit;
		}


		#endregion



		/// <summary>
		/// Called after a dependency property on the <see cref="AnnotationLayer"/> has changed. This can be overridden to directly react to property updates.
		/// </summary>
		/// <param name="sender">The layer executing the method.</param>
		/// <param name="propertyName">The name of the property that has changed.</param>
		/// <param name="oldValue">The old value of the changed property.</param>
		/// <param name="newValue">The new value of the changed property.</param>
		protected override void PropertyUpdatedOverride( object sender, string propertyName, object oldValue, object newValue )
		{
			base.PropertyUpdatedOverride( sender, propertyName, oldValue, newValue );
			// Changing the target or the interpolation mode changes which rects exist, so an
			// animated re-render is started immediately.
			if ( propertyName == TargetAxisPropertyName )
			{
				this.RenderSeries( true );
				return;
			}
			if ( propertyName == UseInterpolationPropertyName )
			{
				this.RenderSeries( true );
				return;
			}
		}


		#endregion
	}
}
