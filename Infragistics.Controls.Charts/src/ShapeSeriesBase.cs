using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using Infragistics;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using Infragistics.Shared;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This class implements a shape series, base implementation for tiles, area series.
	/// </summary>
	[TSImportModuleAttribute("igniteui-core/InvalidOperationException", "InvalidOperationException")]
	[HybridJavaSuppressWidget()]
	public abstract class ShapeSeriesBase : Series
	{
		#region Fields

		#region Dependency Properties

		/// <summary>
		/// Identifies the ShapeMemberPath dependency property.
		/// </summary>
		public static readonly DependencyProperty ShapeMemberPathProperty = DependencyProperty.Register(
			"ShapeMemberPath",
			typeof( string ),
			typeof( ShapeSeriesBase ),
			new PropertyMetadata( null, ( sender, e ) =>
			{
				// NOTE
				// after this will occurr, PropertyUpdatedOverride will be called on the Series.
				( sender as ShapeSeriesBase ).RaisePropertyChanged( ShapeMemberPathPropertyName, e.OldValue, e.NewValue );
			} ) );

		/// <summary>
		/// The name of the ShapeMemberPath property.
		/// </summary>
		public const string ShapeMemberPathPropertyName = "ShapeMemberPath";

		/// <summary>
		/// Identifies the XAxis dependency property.
		/// </summary>
		public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register(
			"XAxis",
			typeof( NumericXAxis ),
			typeof( ShapeSeriesBase ),
			new PropertyMetadata( null, ( sender, e ) =>
			{
				// NOTE
				// after this will occurr, PropertyUpdatedOverride will be called on the Series.
				( sender as ShapeSeriesBase ).RaisePropertyChanged( XAxisPropertyName, e.OldValue, e.NewValue );
			} ) );

		internal const string XAxisPropertyName = "XAxis";

		/// <summary>
		/// Identifies the YAxis dependency property.
		/// </summary>
		public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register(
			"YAxis",
			typeof( NumericYAxis ),
			typeof( ShapeSeriesBase ),
			new PropertyMetadata( null, ( sender, e ) =>
			{
				// NOTE
				// after this will occurr, PropertyUpdatedOverride will be called on the Series.
				( sender as ShapeSeriesBase ).RaisePropertyChanged( YAxisPropertyName, e.OldValue, e.NewValue );
			} ) );

		internal const string YAxisPropertyName = "YAxis";

		/// <summary>
		/// Identifies the ShapeFilterResolution property.
		/// </summary>
		public static readonly DependencyProperty ShapeFilterResolutionProperty = DependencyProperty.Register(
			"ShapeFilterResolution",
			typeof( double ),
			typeof( ShapeSeriesBase ),
			new PropertyMetadata( 2.0,
			( sender, e ) =>
			{
				// NOTE
				// after this will occurr, PropertyUpdatedOverride will be called on the Series.
				( ( ShapeSeriesBase )sender ).RaisePropertyChanged( ShapeFilterResolutionPropertyName, e.OldValue, e.NewValue );
			}
			) );

		/// <summary>
		/// The name of the ShapeFilterResolutionProperty property.
		/// </summary>
		public const string ShapeFilterResolutionPropertyName = "ShapeFilterResolution";

		#endregion Dependency Properties

		private NumericXAxis _xAxis;
		private NumericYAxis _yAxis;
		private double _resolution;

		private double[] _boundsLeft;
		private double[] _boundsTop;
		private double[] _boundsRight;
		private double[] _boundsBottom;

		internal Rect ClipRect;

		#endregion Fields

		#region Constructor

		/// <summary>
		/// Creates an instance.
		/// </summary>
		public ShapeSeriesBase()
		{
			// The cached filter resolution starts with the property default of 2.0 and is
			// refreshed on each change.
			this.ShapeFilterResolutionCached = this.ShapeFilterResolution;
			// An empty ClipRect stands for no clip area. The view sets it through UpdateClipRect
			// before shapes are mapped.
			this.ClipRect = Rect.Empty;
		}

		#endregion Constructor

		#region Override Methods

		/// <summary>
		/// Called when this <see cref="Series"/> has been detached from its previously attached chart.
		/// </summary>
		protected internal override void ClearAxes()
		{
			base.ClearAxes();
			this.XAxis = null;
			this.YAxis = null;
		}

		/// <summary>
		/// Returns the associated axes.
		/// </summary>
		public override Axis[] GetAxes()
		{
			return new Axis[] { this.XAxis, this.YAxis };
		}


		/// <summary>
		/// Gets the value for an item and its member.
		/// </summary>
		/// <param name="item">The item in question.</param>
		/// <param name="memberPathName">The name of the member path.</param>
		/// <returns>The value of the item and specified member.</returns>
		public override object GetItemValue( object item, string memberPathName )
		{
			switch (ResolveMemberPath(memberPathName))
			{
				case ShapeMemberPathPropertyName:
					return this.GetItemValueByMemberPath(item, memberPathName, this.ShapeMemberPath);
			}

			return null;
		}

		#endregion #region Override Methods

		#region ShapeMemberPath

		/// <summary>
		/// Gets or sets the name of the ShapeMemberPath property.
		/// </summary>
		public string ShapeMemberPath
		{
			get
			{
				return (string)GetValue(ShapeMemberPathProperty);
			}
			set
			{
				SetValue(ShapeMemberPathProperty, value);
			}
		}

		private Infragistics.IFastItemColumn<object> _ShapeColumn;
		private const string ShapeColumnPropertyName = "ShapeColumn";

		/// <summary>
		/// An IFastItemColumn retrieved based on the ShapeMemberPath.
		/// </summary>
		protected internal Infragistics.IFastItemColumn<object> ShapeColumn
		{
			get
			{
				return _ShapeColumn;
			}
			private set
			{
				object oldvalue = ShapeColumn;
				if (oldvalue != value)
				{
					_ShapeColumn = value;
					RaisePropertyChanged(ShapeColumnPropertyName, oldvalue, ShapeColumn);
				}
			}
		}
		#endregion ShapeMemberPath

		#region X/YAxis

		/// <summary>
		/// Gets or sets the name of the XAxis property.
		/// </summary>
		[WFSuppressWidgetMember()]
		[JsonAPITreatAsRef()]
		[TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		public NumericXAxis XAxis
		{
			get
			{
				return (NumericXAxis)GetValue(XAxisProperty);
			}
			set
			{
				SetValue(XAxisProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the name of the YAxis property.
		/// </summary>
		[WFSuppressWidgetMember()]
		[JsonAPITreatAsRef()]
		[TSWidgetNameBinding("bindAxes:axes:Ig*AxisComponent")]
		public NumericYAxis YAxis
		{
			get
			{
				return (NumericYAxis)GetValue(YAxisProperty);
			}
			set
			{
				SetValue(YAxisProperty, value);
			}
		}
		#endregion X/YAxis

		/// <summary>
		/// Registers an object column for the given member path.
		/// </summary>
		/// <param name="memberPath">The name of the member to which to bind columns.</param>
		protected override Infragistics.IFastItemColumn<object> RegisterObjectColumn( string memberPath )
		{
			return base.RegisterObjectColumn( memberPath );
		}

		/// <summary>
		/// Track some changes in properties.
		/// </summary>
		/// <param name="sender">The notifying object.</param>
		/// <param name="propertyName">The property which changed.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void PropertyUpdatedOverride( object sender, string propertyName, object oldValue, object newValue )
		{
			base.PropertyUpdatedOverride( sender, propertyName, oldValue, newValue );

			bool invalidateRange = false;

			switch (propertyName)
			{
				case FastItemsSourcePropertyName:
					{
						var oldFastItemsSource = oldValue as Infragistics.IFastItemsSource;

						if (oldFastItemsSource != null)
						{
							// The column is deregistered from the old source before a new one is
							// registered. Setting ShapeColumn raises ShapeColumnPropertyName,
							// which rebuilds BoundsColumn.
							oldFastItemsSource.DeregisterColumn(this.ShapeColumn);
							this.ShapeColumn = null;
						}
						
						if (newValue is Infragistics.IFastItemsSource)
						{
							this.ShapeColumn = RegisterObjectColumn(this.ShapeMemberPath);
						}

						// The non-short-circuit | makes both axes call UpdateRange even when the
						// first one already reports a change. A render is forced only when an axis
						// reports no range change, because a changed range is expected to refresh
						// the series elsewhere.
						invalidateRange = (this.XAxis != null && !this.XAxis.UpdateRange()) | 
							(this.YAxis != null && !this.YAxis.UpdateRange());

						if (invalidateRange)
						{
							this.RenderSeries(false);
						}
					}
					break;
				case ShapeMemberPathPropertyName:
					{
						if (FastItemsSource != null)
						{
							// Re-registering under the new path replaces ShapeColumn. Its change
							// notification then recomputes the bounds and ranges.
							this.FastItemsSource.DeregisterColumn(this.ShapeColumn);
							this.ShapeColumn = RegisterObjectColumn(this.ShapeMemberPath);
						}
					}
					break;
				case ShapeColumnPropertyName:
					{
						ResetBoundsColumn();

						// Same rule as for a new items source: both axes update, and this series
						// re-renders itself only when neither axis range changed.
						invalidateRange = (this.XAxis != null && !this.XAxis.UpdateRange()) | 
							(this.YAxis != null && !this.YAxis.UpdateRange());

						if (invalidateRange)
						{		 
							this.RenderSeries(false);
						}
						NotifyThumbnailAppearanceChanged();

						break;
					}
					 
				case XAxisPropertyName:
				case YAxisPropertyName:
					{
						// The fields cache both axes for MapPoints and RenderWithView, and are
						// refreshed whenever either axis changes.
						this._xAxis = this.XAxis;
						this._yAxis = this.YAxis;

						Axis oldAxis = (Axis)oldValue;
						Axis newAxis = (Axis)newValue;

						UnInitializeAxis(oldAxis);
						InitializeAxis(newAxis);
						// A newly attached axis whose range stays the same does not trigger a
						// redraw through the range, so the series renders here. Removing an axis
						// also re-renders so the old drawing is cleared.
						if ((newAxis != null && !newAxis.UpdateRange()) || (newAxis == null && oldAxis != null))
						{			
							this.RenderSeries(false);
						}
						NotifyThumbnailAppearanceChanged ();

					}
					break;
				case ResolutionPropertyName:
					{
						_resolution = this.Resolution;

						NotifyThumbnailAppearanceChanged();
					}
					break;
				case ActualBrushPropertyName:
					RenderSeries(false);
					break;
				case ShapeFilterResolutionPropertyName:
					this.ShapeFilterResolutionCached = this.ShapeFilterResolution;
					RenderSeries(false);
					NotifyThumbnailAppearanceChanged();
					break;
				case ThicknessPropertyName:
					RenderSeries(false);
					NotifyThumbnailAppearanceChanged();
					break;
				default:
					break;
			}
		}


		/// <summary>
		/// Determines if the provided axis can be used as a YAxis.
		/// </summary>
		/// <param name="axis">Axis to check.</param>
		[XamSuppressWidgetMember()]
		[UwpSuppressWidgetMember()]
		[WFSuppressWidgetMember()]
		public bool CanUseAsYAxis(object axis)
		{
			if (axis is NumericYAxis)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if the provided axis can be used as a XAxis.
		/// </summary>
		/// <param name="axis">Axis to check.</param>
		[XamSuppressWidgetMember()]
		[UwpSuppressWidgetMember()]
		[WFSuppressWidgetMember()]
		public bool CanUseAsXAxis(object axis)
		{
			if (axis is NumericXAxis)
			{
				return true;
			}
			return false;
		}

		#region BoundsColumn

		/// <summary>
		/// Gets or sets bounds column.
		/// </summary>
		protected internal System.Collections.Generic.List<System.Windows.Rect> BoundsColumn { get; set; }
		/// <summary>
		/// Resets the bounds column.
		/// </summary>
		private void ResetBoundsColumn()
		{
			// Bounds are cleared first so that, with no shape column, BoundsColumn stays null and
			// ValidateSeries rejects the render.
			this.BoundsColumn = null;
			if (this.ShapeColumn == null)
			{
				return;
			}

			this.BoundsColumn = new System.Collections.Generic.List<System.Windows.Rect>(this.ShapeColumn.Count);
			for (int i = 0; i < this.ShapeColumn.Count; i++)
			{
				// BoundsColumn is kept index-aligned with ShapeColumn. DataUpdatedOverride has to
				// maintain the same order for inserts, removals and replacements.
				this.BoundsColumn.Add(GetBounds(this.ShapeColumn[i]));
			}
		}

		private Rect GetBounds(object dataItem)
		{

			if (dataItem is System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Point>>)
			{
				return PointCollectionUtil.GetBounds((System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Point>>)dataItem);
			}
			else if (dataItem is System.Collections.Generic.IEnumerable<Point>)
			{
				return PointCollectionUtil.GetBounds((System.Collections.Generic.IEnumerable<Point>)dataItem);
			}
			else
			{
				// Items that are not point sequences get Rect.Empty. They still take a slot so
				// that the indices stay aligned.
				return Rect.Empty;
			}
		}
		#endregion

		#region RenderSeries
		/// <summary>
		/// Map and flatten points from shape to logical coordinates
		/// </summary>
		/// <param name="clipper">If too large, clip the shape.</param>
		/// <param name="itemPoints">the shape.</param>
		/// <param name="xParams">the scale information.</param>
		/// <returns>a list of sequences of points</returns>
		private System.Collections.Generic.List<FlattenedShape> GetPlotPoints(SeriesView view, Infragistics.Clipper clipper, object itemPoints, ScalerParams xParams, ScalerParams yParams)
		{
			// A list of lists takes the direct path. Other nested enumerables are copied into
			// point lists first.
			if (itemPoints is System.Collections.Generic.List<System.Collections.Generic.List<Point>>)
			{
				return MapAndFlatten( view, clipper, ( System.Collections.Generic.List<System.Collections.Generic.List<Point>> )itemPoints, xParams, yParams );
			}
			else if (itemPoints is System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Point>>)
			{
				System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Point>> lists = (System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Point>>)itemPoints;

				System.Collections.Generic.List<FlattenedShape> output = new System.Collections.Generic.List<FlattenedShape>();
				FlattenedShape tempShape = null;

				foreach (var entry in lists)
				{
					tempShape = MapAndFlatten(view, clipper, PointCollectionUtil.ToPointList(entry), xParams, yParams);
					if (tempShape != null)
					{
						output.Add(tempShape);
					}
				}
				return output;
			}
			else if (itemPoints is System.Collections.Generic.IEnumerable<Point>)
			{
				System.Collections.Generic.IEnumerable<Point> points = (System.Collections.Generic.IEnumerable<Point>)itemPoints;
				FlattenedShape tempShape = MapAndFlatten(view, clipper, PointCollectionUtil.ToPointList(points), xParams, yParams);
				System.Collections.Generic.List<FlattenedShape> output = new System.Collections.Generic.List<FlattenedShape>();
				if (tempShape != null)
				{
					output.Add(tempShape);
				}
				return output;
			}
			else
			{
				// Shape items must be a point sequence or a sequence of point sequences. Any other
				// value stops the render with this exception.
				throw new InvalidOperationException( "Unrecognized data in ShapeColumn" );
			}

		}
		#endregion RenderSeries

		/// <summary>
		/// If this shape series has a closed shape or not.
		/// </summary>
		protected virtual bool IsClosed
		{
			get { return true; }
		}

		/// <summary>
		/// Determines whether to record the largest bounds per shape in the marker positions
		/// </summary>
		protected virtual bool ShouldRecordMarkerPositions()
		{
			return false;
		}

		/// <summary>
		/// Render the series.
		/// </summary>
		/// <param name="animate">Whether to animate.</param>
		protected internal override void RenderSeriesOverride(bool animate)
		{
			this.RenderWithView(this.View);
		}

		/// <summary>
		/// Renders to an alternate view.
		/// </summary>
		/// <param name="viewportRect">The viewport rectangle.</param>
		/// <param name="windowRect">The window rectangle.</param>
		/// <param name="surface">The surface to render to.</param>
		/// <param name="viewIdentifier">The identifier of the alternate view.</param>
		/// <param name="effectiveScalingRatio">The effective scaling ratio.</param>
		public override void RenderAlternateView( Rect viewportRect, Rect windowRect, RenderSurface surface, string viewIdentifier, double effectiveScalingRatio )
		{
			base.RenderAlternateView(viewportRect, windowRect, surface, viewIdentifier, effectiveScalingRatio);
			var view = this.SeriesInteractionManager.AlternateViews[viewIdentifier];
			var shapeView = (ShapeSeriesViewBase)view;
			view.PrepAltSurface(surface);
			// The alternate view is cleared and skipped when the series is invalid for it.
			// RenderWithView repeats this check.
			if (ClearAndAbortIfInvalid(view))
			{
				return;
			}

			this.RenderWithView(view);
		}

		/// <summary>
		/// Renders the series using the given view.
		/// </summary>
		/// <param name="view">The view to render with.</param>
		protected virtual void RenderWithView(SeriesView view)
		{
			if (ClearAndAbortIfInvalid(view))
			{
				return;
			}
			Rect windowRect, viewportRect;
			var shapeView = (ShapeSeriesViewBase)view;
			view.GetViewInfo(out viewportRect, out windowRect);

			// A viewport smaller than one pixel on either side gives nothing to draw.
			if (viewportRect.Width < 1 || viewportRect.Height < 1 || this.ShapeColumn == null)
			{
				return;
			}
			var xAxis = this.XAxis;
			var yAxis = this.YAxis;

			Rect effectiveViewport = this.GetEffectiveViewport(view);
			var xParams = new ScalerParams(windowRect, viewportRect, xAxis.IsInverted);
			xParams.EffectiveViewportRect = effectiveViewport;
			var yParams = new ScalerParams(windowRect, viewportRect, yAxis.IsInverted);
			yParams.EffectiveViewportRect = effectiveViewport;
			shapeView.InitializeShapes();
			Rect bounds = new Rect(0, 0, 0, 0);

			double top, left, right, bottom;

			int count = this.ShapeColumn.Count;

			// The scaling arrays are reused between renders and reallocated only when the item
			// count changes.
			if (this._boundsTop == null || this._boundsTop.Length != count)
			{
				this._boundsTop = new double[count];
				this._boundsLeft = new double[count];
				this._boundsRight = new double[count];
				this._boundsBottom = new double[count];
			}

			var bTop = this._boundsTop;
			var bLeft = this._boundsLeft;
			var bRight = this._boundsRight;
			var bBottom = this._boundsBottom;


			// Copies each item's data-space bounds into the four arrays so they can be scaled in
			// bulk; BoundsColumn must hold at least ShapeColumn.Count entries here, which
			// ValidateSeries checks through ClearAndAbortIfInvalid above.
			for (int i = 0; i < count; i++)
			{
				Rect tempRect = this.BoundsColumn[i];
				bTop[i] = tempRect.Top;
				bLeft[i] = tempRect.Left;
				bRight[i] = tempRect.Right;
				bBottom[i] = tempRect.Bottom;
			}


			// The arrays are scaled in place, so after these calls bLeft, bRight, bTop and bBottom
			// hold viewport coordinates, not data values. With a non-inverted Y axis, data Top
			// maps to the larger pixel value, so top and bottom may come out swapped.
			this._xAxis.GetScaledValueList(bLeft, 0, bLeft.Length, xParams);
			this._xAxis.GetScaledValueList(bRight, 0, bRight.Length, xParams);
			this._yAxis.GetScaledValueList(bTop, 0, bTop.Length, yParams);
			this._yAxis.GetScaledValueList(bBottom, 0, bBottom.Length, yParams);

			shapeView.ProvideBounds(bLeft, bTop, bRight, bBottom);

			var shapeColumn = this.ShapeColumn;

			var shapesSource = this.FastItemsSource;

			this.UpdateClipRect(shapeView);

			double chartLeft = viewportRect.Left;
			double chartRight = viewportRect.Right;
			double chartTop = viewportRect.Top;
			double chartBottom = viewportRect.Bottom;

			Infragistics.Clipper clipper = null;

			if (this.ClipRect.IsEmpty)
			{
				clipper = null;
			}
			else
			{
				// Clipper takes the bottom value before the top value. IsClosed decides whether
				// the output is clipped as a polygon or as a polyline.
				clipper = new Infragistics.Clipper(this.ClipRect.Left, this.ClipRect.Bottom, this.ClipRect.Right, this.ClipRect.Top, this.IsClosed);
			}

			bool shouldRecordMaxBounds = this.ShouldRecordMarkerPositions();
			if (shouldRecordMaxBounds)
			{
				shapeView.MarkerPositions.Clear();
			}
			for (int i = 0; i < count; i++)
			{
				left = bLeft[i];
				top = bTop[i];
				bottom = bBottom[i];
				right = bRight[i];

				// Min and Max rebuild a well-formed rectangle whatever the axis inversion did. For
				// example, left 300 and right 100 give X 100 and Width 200.
				bounds.X = Math.Min(left, right);
				bounds.Y = Math.Min(top, bottom);
				bounds.Width = Math.Max(left, right) - bounds.X;
				bounds.Height = Math.Max(top, bottom) - bounds.Y;

				// Shapes whose scaled bounds miss the viewport entirely are skipped before any
				// point mapping, so their items are never passed to AddShape.
				if (!bounds.IntersectsWith(viewportRect))
					continue;

				Clipper clip;
				// The clipper is handed on only when the bounds origin lies outside the viewport.
				// A shape that starts inside but reaches past the right or bottom edge gets a null
				// clipper and is left unclipped by MapAndFlatten.
				if (bounds.X < chartLeft || bounds.Y < chartTop || bounds.X > chartRight || bounds.Y > chartBottom)
				{
					clip = clipper;
				}
				else
				{
					clip = null;
				}

				var plotPointLists = GetPlotPoints(view, clip, shapeColumn[i], xParams, yParams);

				// For each item, only the flattened part with the largest width times height is
				// recorded as its marker position. If every part has zero area, or none survived,
				// null is added for that index.
				if (shouldRecordMaxBounds)
				{
					double maxBounds = 0.0;
					FlattenedShape maxFlattenedShape = null;
					var count2 = plotPointLists.Count;
					for (int i2 = 0; i2 < count2; i2++)
					{
						FlattenedShape flattenedShape = plotPointLists[i2];
						var boundsV = flattenedShape.Bounds.Width * flattenedShape.Bounds.Height;
						if (boundsV > maxBounds)
						{
							maxBounds = boundsV;
							maxFlattenedShape = flattenedShape;
						}
					}
					shapeView.MarkerPositions.Add(i, maxFlattenedShape);
				}

				shapeView.AddShape(i, shapesSource[i], bounds, plotPointLists);
			}


			shapeView.FinalizeShapes();
		}
		
		/// <summary>
		/// Invalidates the axes and renders them again.
		/// </summary>
		protected internal override void InvalidateAxes()
		{
			base.InvalidateAxes();

			if (XAxis != null)
				XAxis.RenderAxis();

			if (YAxis != null)
				YAxis.RenderAxis();
		}

		/// <summary>
		/// Handles the WindowRectChanged event.
		/// </summary>
		protected override void WindowRectChangedOverride( Rect oldWindowRect, Rect newWindowRect )
		{
			RenderSeries(false);
		}

		/// <summary>
		/// Handler for the ViewportRectChanged event.
		/// </summary>
		protected override void ViewportRectChangedOverride( Rect oldViewportRect, Rect newViewportRect )
		{
			RenderSeries(false);
		}

		/// <summary>
		/// The action taken when there is a range of changes to the data source
		/// </summary>
		protected override void DataUpdatedOverride(FastItemsSourceEventAction action, int position, int count, string propertyName)
		{
			base.DataUpdatedOverride(action, position, count, propertyName);

			switch (action)
			{
				case FastItemsSourceEventAction.Change:
					// Only a change to the shape member itself recomputes the bounds. Changes to
					// other properties leave BoundsColumn as it is.
					if (propertyName == ShapeMemberPath)
					{
						this.BoundsColumn[position] = GetBounds(this.ShapeColumn[position]);
					}
					break;
				case FastItemsSourceEventAction.Insert:
					// Inserts run in ascending order so each new bound lands at the same index as
					// its item in ShapeColumn.
					for (int i = position; i < position + count; i++)
					{
						this.BoundsColumn.Insert(i, GetBounds(this.ShapeColumn[i]));
					}
					break;
				case FastItemsSourceEventAction.Remove:
					this.BoundsColumn.RemoveRange(position, count);
					break;
				case FastItemsSourceEventAction.Replace:
					for (int i = position; i < position + count; i++)
					{
						this.BoundsColumn[i] = GetBounds(this.ShapeColumn[i]);
					}
					break;
				case FastItemsSourceEventAction.Reset:
					this.ResetBoundsColumn();
					break;
			}

			this.RenderSeries(false);
		}

		/// <summary>
		/// Ensures the series is valid before rendering
		/// </summary>
		/// <param name="viewportRect">The rect (logical units) of plotting area.</param>
		/// <param name="windowRect">The rect (screen units).</param>
		/// <param name="view">The view.</param>
		/// <returns><c>True</c> if series is valid; otherwise <c>false</c>.</returns>
		protected internal override bool ValidateSeries(Rect viewportRect, Rect windowRect, SeriesView view)
		{
			bool isValid = true;

			if (!base.ValidateSeries(viewportRect, windowRect, view))
			{
				isValid = false;
			}
			else if (this.RequiresShapes && this.ShapeColumn == null)
			{
				isValid = false;
			}
			else if (windowRect.IsEmpty)
			{
				isValid = false;
			}
			else if (viewportRect.IsEmpty)
			{
				isValid = false;
			}
			else if (this.XAxis == null || this.YAxis == null)
			{
				isValid = false;
			}
			else if (this.XAxis.SeriesViewer == null || this.YAxis.SeriesViewer == null)
			{
				isValid = false;
			}
			else if (this.XAxis.ActualMinimumValue == this.XAxis.ActualMaximumValue || this.YAxis.ActualMinimumValue == this.YAxis.ActualMaximumValue)
			{
				//bridging logic for degenerate axis range error checking. 
				//With error checking optimizations, when the axis optimizations length==0, the shape calculations are botched.
				isValid = false;
			}
			else if (this.ShapeColumn == null || this.ShapeColumn.Count == 0)
			{
				isValid = false;
			}
			else if (this.BoundsColumn == null || this.BoundsColumn.Count == 0)
			{
				isValid = false;
			}
			else if (this.BoundsColumn.Count != this.ShapeColumn.Count)
			{
				isValid = false;
			}

			return isValid;
		}

		/// <summary>
		/// Gets whether the series has shape column
		///	Allows derived types to like Volume series which has shape value
		///		column, but the series does not render shapes, to indicate the 
		///		shape column is rather optional 
		/// </summary>
		protected virtual bool RequiresShapes
		{
			get { return true; }
		}

		/// <summary>
		/// Sets the shape series view.
		/// </summary>
		/// <param name="view">The view to set</param>
		protected internal override void OnViewCreated(SeriesView view)
		{
			base.OnViewCreated(view);
			this.ShapeSeriesView = view as ShapeSeriesViewBase;
		}

		[TSSuppressSynthesizedInitializer()]
		private ShapeSeriesViewBase ShapeSeriesView
		{
			get;
			set;
		}

		/// <summary>
		/// Takes in a list of point collections and flattens them to a single list of sequences of points
		/// </summary>
		/// <param name="clipper">If too large, clips the Clipper.</param>
		/// <returns>A flattened list</returns>
		private System.Collections.Generic.List<FlattenedShape> MapAndFlatten(
			SeriesView view, Infragistics.Clipper clipper, System.Collections.Generic.List<System.Collections.Generic.List<Point>> points, ScalerParams xParams,
			ScalerParams yParams)
		{
			System.Collections.Generic.List<FlattenedShape> ret = new System.Collections.Generic.List<FlattenedShape>();

			foreach( List<Point> list in points )
			{
				FlattenedShape tempList = this.MapAndFlatten( view, clipper, list, xParams, yParams );
				if (tempList != null)
				{
					ret.Add(tempList);
				}
			}
			return ret;
		}

		/// <summary>
		/// Takes in a list of point collections and flattens them to a single list of sequences of points
		/// Minor change to accept an object instead of a collection
		/// </summary>
		/// <param name="clipper">If too large, clips the Clipper.</param>
		/// <returns>A flattened list</returns>
		private FlattenedShape MapAndFlatten(
			SeriesView view, Infragistics.Clipper clipper, System.Collections.Generic.List<Point> points, ScalerParams xParams,
			ScalerParams yParams)
		{
			var mappedPoints = this.MapPoints(points, xParams, yParams);
			var mappedXs = mappedPoints.Item1;
			var mappedYs = mappedPoints.Item2;
			int pointCount = mappedXs.Length;
			double minX = double.MaxValue;
			double minY = double.MaxValue;
			double maxX = double.MinValue;
			double maxY = double.MinValue;
			for( int i = 0; i < pointCount; i++ )
			{
				double valueX = mappedXs[i];
				double valueY = mappedYs[i];

				minX = valueX < minX ? valueX : minX;
				minY = valueY < minY ? valueY : minY;
				maxX = valueX > maxX ? valueX : maxX;
				maxY = valueY > maxY ? valueY : maxY;
			}

			// Data Y values are mapped to pixels, so Top is the smaller value here. This test
			// rejects a shape whose mapped extent lies wholly outside ClipRect. While ClipRect is
			// Rect.Empty its edges are infinite, so every shape is rejected.
			if(maxX < this.ClipRect.Left || minX > this.ClipRect.Right ||
				minY > this.ClipRect.Bottom || maxY < this.ClipRect.Top)
			{
				return null;//doesn't intersect, bail
			}
			
			// Clipping runs only when a clipper was supplied and the mapped extent actually
			// crosses a ClipRect edge. This is computed before the min and max values are clamped
			// below.
			bool clip = clipper != null && 
				(minX < this.ClipRect.Left || minY < this.ClipRect.Top ||
				maxX > this.ClipRect.Right || maxY > this.ClipRect.Bottom);

			// FullBounds keeps the unclamped mapped extent, while Bounds is later clamped to
			// ClipRect. ShouldRenderShape judges the full extent.
			Rect fullBounds = new Rect( minX, minY, maxX - minX, maxY - minY );
			var shapeView = (ShapeSeriesViewBase)view;
			if (!shapeView.ShouldRenderShape( fullBounds ))
			{
				return null;
			}

			// Clamping to ClipRect means the returned Bounds never reaches beyond the clip area,
			// even when the shape itself was not clipped.
			minX = minX < ClipRect.Left ? ClipRect.Left : minX;
			maxX = maxX > ClipRect.Right ? ClipRect.Right : maxX;
			minY = minY < ClipRect.Top ? ClipRect.Top : minY;
			maxY = maxY > ClipRect.Bottom ? ClipRect.Bottom : maxY;

			// Vertex reduction runs on the mapped pixel coordinates, so Resolution is measured in
			// screen units. The flattener works only on the first reducedRange points.
			int reducedRange = Infragistics.PolySimplification.VertexReduction(mappedPoints, this.Resolution);
			var flattened = new DefaultFlattener().FastFlatten(mappedPoints.Item1, mappedPoints.Item2, reducedRange, this._resolution);

			int flattenedCount = flattened.Count;
			if(clip)
			{
				
				System.Collections.Generic.List<Point> pointsTemp = new System.Collections.Generic.List<Point>();
			   
				// The clipper writes its output into Target as points are added. Target is reset
				// to null afterwards so this shared clipper holds no reference to the list between
				// shapes.
				clipper.Target = pointsTemp;
				for( int i = 0; i < flattenedCount; i++ )
				{
					clipper.Add( flattened[i] );
				}
				clipper.Target = null;
				flattened = pointsTemp;
			}

			// Clipping or flattening may leave no points. Returning null lets the callers drop
			// this part instead of adding an empty shape.
			if (flattened == null || flattened.Count == 0)
			{
				return null;
			}
			return new FlattenedShape() { Shape = flattened, Bounds = new Rect( minX, minY, maxX - minX, maxY - minY ), FullBounds = fullBounds };

		}
		private Tuple<double[], double[]> MapPoints(System.Collections.Generic.List<Point> points, ScalerParams xParams,
			 ScalerParams yParams)
		{
			var xAxis = this._xAxis;
			var yAxis = this._yAxis;

			int pointCount = points.Count;
			double[] xCoords = new double[pointCount];
			double[] yCoords = new double[pointCount];

			for (int i = 0; i < pointCount; i++)
			{
				xCoords[i] = points[i].X;
				yCoords[i] = points[i].Y;
			}


			xAxis.GetScaledValueList(xCoords, 0, xCoords.Length, xParams);
			yAxis.GetScaledValueList(yCoords, 0, yCoords.Length, yParams);
			return new Tuple<double[], double[]>(xCoords, yCoords);
		}

		private void UpdateClipRect( ShapeSeriesViewBase view )
		{
			view.UpdateClipRect();
		}
		#region Thumbnail
		/// <summary>
		/// Clears current rendering, cancels animations and prepares for new rendering
		/// </summary>
		/// <param name="wipeClean">flag indicating whether to discard changes</param>
		protected internal override void ClearRendering( bool wipeClean, SeriesView view )
		{
			base.ClearRendering( wipeClean, view );
			var shapeView = (ShapeSeriesViewBase)view;
			shapeView.ClearRendering();

		}

		#region Axis
		private void InitializeAxis(Axis axis)
		{
			if (axis != null)
			{
				axis.RegisterSeries(this);
			}
		}

		private void UnInitializeAxis(Axis axis)
		{
			if (axis != null)
			{
				axis.DeregisterSeries(this);
			}
		}

		#endregion
		#endregion Thumbnail
		
		/// <summary>
		/// Gets a value in screen coordinates representing the interval by which to
		/// find the value of a closest bounding shape when filtering our frequently
		/// rendered shapes.
		/// </summary>
		public double ShapeFilterResolution
		{
			get
			{
				return (double)GetValue(ShapeFilterResolutionProperty);
			}
			set
			{
				SetValue(ShapeFilterResolutionProperty, value);
			}
		}

		internal double ShapeFilterResolutionCached { get; set; }

		/// <summary>
		/// Returns the range for the provided axis.
		/// </summary>
		/// <param name="axis">The axis for which to find the range.</param>
		protected internal override AxisRange GetRange( Axis axis )
		{
			// The ranges come from the unscaled bounds in data space. If BoundsColumn is empty,
			// the range stays at MaxValue to MinValue. Rect.Empty entries have infinite edges, so
			// any item that is not a point sequence makes the whole range infinite.
			if (axis is NumericXAxis && this.BoundsColumn != null)
			{
				double leftMin = double.MaxValue;//effectively +infinity.
				double rightMax = double.MinValue; //effectively -infinity

				foreach (System.Windows.Rect r in this.BoundsColumn)
				{
					leftMin = Math.Min(leftMin, r.Left);
					rightMax = Math.Max(rightMax, r.Right);
				}
				return new AxisRange(leftMin, rightMax);
			}
			else if (axis is NumericYAxis && this.BoundsColumn != null)
			{
				double topMin = double.MaxValue;//effectively +infinity.
				double bottomMax = double.MinValue; //effectively -infinity

				foreach (System.Windows.Rect r in this.BoundsColumn)
				{
					topMin = Math.Min(topMin, r.Top);
					bottomMax = Math.Max(bottomMax, r.Bottom);
				}
				return new AxisRange(topMin, bottomMax);
			}
			else
			{
				return null;
			}

		}

		/// <summary>
		/// An indication of whether the series has shapes, which affects range checking.
		/// </summary>
		public override bool IsShape
		{
			get { return true; }
		}
	}

	/// <summary>
	/// A shape and its bounds.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class FlattenedShape
	{
		/// <summary>
		/// The shape.
		/// </summary>
		public System.Collections.Generic.List<Point> Shape { get; set; }
		/// <summary>
		/// The plot area bounds of the shape.
		/// </summary>
		public Rect Bounds { get; set; }
		/// <summary>
		/// The actual bounds.
		/// </summary>
		public Rect FullBounds { get; set; }
	}
}
