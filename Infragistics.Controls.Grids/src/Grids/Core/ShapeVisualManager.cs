/*
 * Keeps an ordered list of a spreadsheet pane's renderable shapes, manages the visual object
 * attached to each, and works out where each shape sits in pixels. Verify is the entry point. It
 * first uses AreVisibleShapesDirty to check whether the stored list still matches a depth-first
 * walk of the pane's shape tree. Only when the list no longer matches does it rebuild the list,
 * create visuals for shapes that lack a View, and remove the visuals of shapes that dropped out.
 * VerifyBounds then runs on every call, handling each parent before its children so a child is
 * placed inside its parent's resolved bounds, flips and rotation. Subclasses decide which shapes
 * render and how visuals are created and removed.
 */
using Infragistics.Collections;
using Infragistics.Documents.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Infragistics.Controls.Grids.Core
{
	#region ShapeVisualManager Class

	/// <summary>
	/// Subclasses supply CanRender, CreateVisual and RemoveVisual; the shared walk, diff and bounds
	/// math live here.
	/// </summary>
	internal abstract class ShapeVisualManager
	{
		#region Member Variables

		internal readonly SpreadsheetPane Pane;
		/// <summary>
		/// One helper instance is reused for every rotation. BoundingRect is read right after each
		/// Initialize, before the next shape re-initializes it.
		/// </summary>
		private readonly RotationHelper _rotationHelper;
		/// <summary>
		/// When true, pixel bounds are multiplied by the column scroll region's ZoomLevel;
		/// otherwise the scale is 1.
		/// </summary>
		private readonly bool _useZoom;
		private readonly List<SpreadsheetShape> _visibleShapes;
		/// <summary>
		/// Wraps the live list rather than a snapshot, so VisibleShapes reflects every rebuild
		/// without being reassigned.
		/// </summary>
		private readonly ReadOnlyCollection<SpreadsheetShape> _readOnlyVisibleShapes;

		#endregion // Member Variables

		#region Constructor

		internal ShapeVisualManager( SpreadsheetPane pane, bool useZoom )
		{
			this.Pane = pane;
			_useZoom = useZoom;
			_visibleShapes = new List<SpreadsheetShape>( );
			_readOnlyVisibleShapes = new ReadOnlyCollection<SpreadsheetShape>( _visibleShapes );
			_rotationHelper = new RotationHelper( );
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// Set to true by Verify after a rebuild and never cleared in this class, so whoever reads
		/// it must reset it.
		/// </summary>
		public bool HasVisibleShapesChanged { get; set; }

		public IList<SpreadsheetShape> VisibleShapes { get { return _readOnlyVisibleShapes; } }

		#endregion // Properties

		#region Methods

		#region Static

		/// <summary>
		/// Swaps width and height while keeping the same center. Example: (0,0,100,40) has center
		/// (50,20) and becomes (30,-30,40,100).
		/// </summary>
		private static Rect AdjustForRotation( Rect rect )
		{
			double centerX = rect.X + ( rect.Width / 2 );
			double centerY = rect.Y + ( rect.Height / 2 );
			return new Rect( centerX - rect.Height / 2, centerY - rect.Width / 2, rect.Height, rect.Width );
		}

		/// <summary>
		/// Mirrors inner inside outer on each requested axis and keeps its size. Example: outer
		/// spans 0–100 and inner spans 10–30; a horizontal flip gives X = 0 + (100 − 30) = 70, so
		/// inner then spans 70–90.
		/// </summary>
		internal static Rect Flip( Rect inner, Rect outer, bool horizontal, bool vertical )
		{
			return new Rect(
				horizontal ? outer.Left + ( outer.Right - inner.Right ) : inner.X,
				vertical ? outer.Top + ( outer.Bottom - inner.Bottom ) : inner.Y,
				inner.Width,
				inner.Height );
		}

		private static Rect GetBoundsInTwips( WorksheetShape shape )
		{
			return shape.GetBoundsInTwips( );
		}

		/// <summary>
		/// Takes the first available shape that has chart info and moves that ChartInfo onto the
		/// new shape. Both change flags are set so the chart is refreshed for its new data. The
		/// donor is removed from the set so Verify will not call RemoveVisual on it. Returning
		/// right after Remove means the set is not enumerated after it has been changed. Returns
		/// null when no donor exists.
		/// </summary>
		protected static object RecycleChart( SpreadsheetShape shape, HashSet<SpreadsheetShape> availableShapes )
		{
			foreach( var newShape in availableShapes )
			{
				if( newShape.IsChart && newShape.ChartInfo != null )
				{
					availableShapes.Remove( newShape );
					shape.ChartInfo = newShape.ChartInfo;
					shape.HasChartDataChanged = true;
					shape.HasChartStructureChanged = true;
					return shape.ChartInfo.RootContainerElement;
				}
			}
			return null;
		}

		#endregion // Static

		#region Non-Public

		#region AddToVisibleShapes

		/// <summary>
		/// Depth-first, with each parent before its children. A hidden shape skips its whole
		/// subtree, but a visible shape that cannot render still has its children visited.
		/// </summary>
		private void AddToVisibleShapes( IList<SpreadsheetShape> shapes )
		{
			if( shapes != null )
				foreach( var shape in shapes )
				{
					if( shape.Shape.Visible )
					{
						if( this.CanRender( shape ) )
							_visibleShapes.Add( shape );

						if( shape.Shapes != null )
							AddToVisibleShapes( shape.Shapes );
					}
				}
		}

		#endregion // AddToVisibleShapes

		#region AreVisibleShapesDirty

		/// <summary>
		/// Replays AddToVisibleShapes' order against _visibleShapes. It returns the index just past
		/// the last matched entry, or -1 on the first mismatch. Verify compares the result with
		/// Count, so leftover trailing entries also count as dirty.
		/// </summary>
		private int AreVisibleShapesDirty( IList<SpreadsheetShape> shapes, int targetIndex )
		{
			if( shapes == null )
				return -1;

			for( int i = 0; i < shapes.Count; i++ )
			{
				SpreadsheetShape shape = shapes[ i ];
				if( !shape.Shape.Visible || !this.CanRender( shape ) )
				{
					// A shape that is excluded but still holds a View forces a rebuild, so that
					// its visual gets removed.
					if( shape.View != null )
						return -1;
				}
				else
				{
					if( targetIndex >= _visibleShapes.Count )
						return -1;
					if( shape != _visibleShapes[ targetIndex ] )
						return -1;
					targetIndex++;
				}
				// Recurses only into visible parents, the same subtrees that AddToVisibleShapes
				// enters.
				if( shape.Shape.Visible && shape.Shapes != null )
				{
					targetIndex = this.AreVisibleShapesDirty( shape.Shapes, targetIndex );
					if( targetIndex < 0 )
						return targetIndex;
				}
			}
			return targetIndex;
		}

		#endregion // AreVisibleShapesDirty

		#region VerifyBounds

		/// <summary>
		/// For each shape it stores TwipBounds (raw), ActualTwipBounds (after applying its
		/// ancestors), Bounds (unrotated pixels) and BoundingRect (the pixel box around the rotated
		/// shape). Children are handled after their parent, so the parent's resolved values are
		/// already current.
		/// </summary>
		private void VerifyBounds( IList<SpreadsheetShape> shapes )
		{
			if( shapes == null )
				return;

			var column = this.Pane.ColumnScrollRegion;
			var row = this.Pane.RowScrollRegion;
			var spreadsheetView = this.Pane.Owner;

			for( int i = 0; i < shapes.Count; i++ )
			{
				var shape = shapes[ i ];

				var worksheetShape = shape.Shape;
				var twipBounds = GetBoundsInTwips( worksheetShape );
				shape.TwipBounds = twipBounds;
				shape.FlipHorizontalResolved = worksheetShape.FlippedHorizontally;
				shape.FlipVerticalResolved = worksheetShape.FlippedVertically;
				shape.TotalRotation = worksheetShape.Rotation;
				// Later adjustments apply to this copy, so shape.TwipBounds keeps the raw
				// worksheet bounds that child shapes map from.
				var updatedTwipBounds = SpreadsheetUtilities.Copy( twipBounds );

				if( SpreadsheetUtilities.ShouldAdjustShapeRectForRotation( worksheetShape ) )
					updatedTwipBounds = AdjustForRotation( updatedTwipBounds );

				if( shape.Parent != null )
				{
					var firstShape = shape.Root;
					var parentShape = shape.Parent;
					var parentBounds = parentShape.ActualTwipBounds;
					var parentTwipBounds = parentShape.TwipBounds;
					// For a rotated group nested in rotated ancestors, the box is rescaled by the
					// parent's aspect ratio. Example: a 100×200 box under a 400×200 parent gives
					// multiplier 2 and becomes 200×100; diff −50 moves X right by 50 and Y up by
					// 50.
					if( worksheetShape is WorksheetShapeGroupBase && Utilities.IsRotatedShapeAngle( firstShape.Shape.Rotation ) && Utilities.IsRotatedShapeAngle( worksheetShape.Rotation ) && ( firstShape == parentShape || Utilities.IsRotatedShapeAngle( parentShape.Shape.Rotation ) ) )
					{
						bool tallerThanWide = updatedTwipBounds.Width < updatedTwipBounds.Height;
						var multiplier = tallerThanWide ? parentBounds.Width / parentBounds.Height : parentBounds.Height / parentBounds.Width;
						var newWidth = updatedTwipBounds.Width * multiplier;
						var newHeight = updatedTwipBounds.Height / multiplier;
						var diff = tallerThanWide ? ( updatedTwipBounds.Width - newWidth ) / 2 : ( updatedTwipBounds.Height - newHeight ) / 2;
						updatedTwipBounds.X -= diff;
						updatedTwipBounds.Width = newWidth;
						updatedTwipBounds.Y += diff;
						updatedTwipBounds.Height = newHeight;
					}
					else
					{
						// Maps the child proportionally from the parent's raw twip box into the
						// parent's resolved box. Example: parent raw X 1000 with width 2000,
						// resolved Left 500 with width 1000; a child at X 1500 with width 400
						// becomes X 750 with width 200.
						updatedTwipBounds.X = parentBounds.Left + ( ( updatedTwipBounds.X - parentTwipBounds.X ) / parentTwipBounds.Width ) * parentBounds.Width;
						updatedTwipBounds.Width = ( updatedTwipBounds.Width / parentTwipBounds.Width ) * parentBounds.Width;
						updatedTwipBounds.Y = parentBounds.Top + ( ( updatedTwipBounds.Y - parentTwipBounds.Y ) / parentTwipBounds.Height ) * parentBounds.Height;
						updatedTwipBounds.Height = ( updatedTwipBounds.Height / parentTwipBounds.Height ) * parentBounds.Height;
					}
					updatedTwipBounds = Flip( updatedTwipBounds, parentBounds, parentShape.FlipHorizontalResolved, parentShape.FlipVerticalResolved );
					// A flip on exactly one axis reverses the sense of rotation, so the angle is
					// mirrored; 30 becomes 330.
					if( parentShape.FlipHorizontalResolved != parentShape.FlipVerticalResolved )
						shape.TotalRotation = 360 - shape.TotalRotation;
					// Each resolved flip is the XOR of the shape's own flip and its parent's
					// resolved flip.
					shape.FlipVerticalResolved = !( shape.FlipVerticalResolved == parentShape.FlipVerticalResolved );
					shape.FlipHorizontalResolved = !( shape.FlipHorizontalResolved == parentShape.FlipHorizontalResolved );
					// Moves the child's center to the center of its box rotated about the parent's
					// center, keeping the child's size; the parent's angle is added to
					// TotalRotation below.
					if( parentShape.TotalRotation % 360 != 0 )
					{
						_rotationHelper.Initialize( updatedTwipBounds.X, updatedTwipBounds.Y, updatedTwipBounds.Right, updatedTwipBounds.Bottom, parentShape.TotalRotation, parentShape.ActualTwipBounds.X + ( parentShape.ActualTwipBounds.Width / 2 ), parentShape.ActualTwipBounds.Y + parentShape.ActualTwipBounds.Height / 2, false );
						var rotationsnewBounds = _rotationHelper.BoundingRect;
						double newCenterX = rotationsnewBounds.X + ( rotationsnewBounds.Width / 2 );
						double newCenterY = rotationsnewBounds.Y + ( rotationsnewBounds.Height / 2 );
						updatedTwipBounds.X = newCenterX - updatedTwipBounds.Width / 2;
						updatedTwipBounds.Y = newCenterY - updatedTwipBounds.Height / 2;
					}
					// Angles can exceed 360 here; they are reduced further down, after Bounds is
					// computed.
					shape.TotalRotation += parentShape.TotalRotation;
				}
				shape.ActualTwipBounds = updatedTwipBounds;

				var horizontalOffset = column.GetPixelScrollOffset( );
				var verticalOffset = row.GetPixelScrollOffset( );
				var workbook = worksheetShape.Sheet.Workbook;
				double scaleFactor = this._useZoom ? column.ZoomLevel : 1;

				// The scroll offset is subtracted in unzoomed pixels before scaling, so zoom also
				// scales the visible position.
				var left = ( spreadsheetView.ConvertTwipsToPixels( updatedTwipBounds.X, false ) - horizontalOffset ) * scaleFactor;
				var right = ( spreadsheetView.ConvertTwipsToPixels( updatedTwipBounds.Right, false ) - horizontalOffset ) * scaleFactor;
				var top = ( spreadsheetView.ConvertTwipsToPixels( updatedTwipBounds.Y, true ) - verticalOffset ) * scaleFactor;
				var bottom = ( spreadsheetView.ConvertTwipsToPixels( updatedTwipBounds.Bottom, true ) - verticalOffset ) * scaleFactor;
				shape.Bounds = new Rect( left, top, right - left, bottom - top );
				shape.TotalRotation = shape.TotalRotation % 360;
				// BoundingRect grows to enclose the rotated corners, while Bounds stays unrotated.
				if( shape.TotalRotation % 360 != 0 )
				{
					_rotationHelper.Initialize( left, top, right, bottom, shape.TotalRotation, false );
					var newBounds = _rotationHelper.BoundingRect;
					left = newBounds.Left;
					top = newBounds.Top;
					right = newBounds.Right;
					bottom = newBounds.Bottom;
				}
				shape.BoundingRect = new Rect( left, top, right - left, bottom - top );
				if( shape.Shapes != null )
					this.VerifyBounds( shape.Shapes );
			}
		}

		#endregion // VerifyBounds

		#endregion // Non-Public

		#region Internal

		protected abstract bool CanRender( SpreadsheetShape shape );
		protected abstract object CreateVisual( SpreadsheetShape shape, HashSet<SpreadsheetShape> availableShapes );
		protected abstract void RemoveVisual( SpreadsheetShape shape );

		internal void Verify( )
		{
			var shapes = this.Pane.ShapesInternal;

			if( this.AreVisibleShapesDirty( shapes, 0 ) != _visibleShapes.Count )
			{
				var recyclableVisualShapes = new HashSet<SpreadsheetShape>( );
				for( int i = 0; i < _visibleShapes.Count; i++ )
					recyclableVisualShapes.Add( _visibleShapes[ i ] );

				_visibleShapes.Clear( );
				this.AddToVisibleShapes( shapes );
				for( int i = 0; i < _visibleShapes.Count; i++ )
					recyclableVisualShapes.Remove( _visibleShapes[ i ] );

				for( int i = 0; i < _visibleShapes.Count; i++ )
				{
					var newShape = _visibleShapes[ i ];
					if( newShape.View == null )
						newShape.View = this.CreateVisual( newShape, recyclableVisualShapes );
				}

				foreach( var shape in recyclableVisualShapes )
				{
					this.RemoveVisual( shape );
					shape.PendingAction = null;
				}

				this.HasVisibleShapesChanged = true;
			}
			this.VerifyBounds( shapes );
		}

		#endregion // Internal

		#endregion // Methods
	}

	#endregion // ShapeVisualManager Class
}
