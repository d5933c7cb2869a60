using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Core;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// A control that is used between two <see cref="SpreadsheetScrollRegion"/> controls to enable 
	/// the end user to resize the two regions.
	/// </summary>
	/// <seealso cref="Orientation"/>
	/// <seealso cref="PaneBefore"/>
	/// <seealso cref="PaneAfter"/>
	[TemplateVisualState(Name = "Horizontal", GroupName = "OrientationStates")]
	[TemplateVisualState(Name = "Vertical", GroupName = "OrientationStates")]
	public class SpreadsheetPaneSplitter : Control
	{
		private CustomCursorHelper _cursorHelper;
		private SpreadsheetCursor _currentCursor;
		/// <summary>
		/// Empty means the splitter does not cross another splitter, so the whole length shows the
		/// plain row or column resize cursor.
		/// </summary>
		private Rect _intersectionRect = Rect.Empty;

		/// <summary>
		/// Identifies the <see cref="Orientation"/> dependency property.
		/// </summary>
		/// <seealso cref="Orientation"/>
		public static readonly DependencyProperty OrientationProperty;

		/// <summary>
		/// PaneBefore and PaneAfter are read-only to callers; only code in this assembly can set
		/// them through these keys.
		/// </summary>
		private static readonly DependencyPropertyKey PaneAfterPropertyKey;

		/// <summary>
		/// Identifies the <see cref="PaneAfter"/> dependency property.
		/// </summary>
		/// <seealso cref="PaneBefore"/>
		/// <seealso cref="PaneAfter"/>
		public static readonly DependencyProperty PaneAfterProperty;

		private static readonly DependencyPropertyKey PaneBeforePropertyKey;

		/// <summary>
		/// Identifies the <see cref="PaneBefore"/> dependency property.
		/// </summary>
		/// <seealso cref="PaneBefore"/>
		/// <seealso cref="PaneAfter"/>
		public static readonly DependencyProperty PaneBeforeProperty;

		static SpreadsheetPaneSplitter()
		{
			// Defaults to vertical, so a splitter with no orientation set divides columns and
			// shows the column resize cursor.
			OrientationProperty =
DependencyPropertyUtilities.Register("Orientation",
			                                     typeof(Orientation),
			                                     typeof(SpreadsheetPaneSplitter),
			                                     DependencyPropertyUtilities.CreateMetadata(KnownBoxes.OrientationVerticalBox,
			                                                                				OnOrientationChanged));

			PaneAfterPropertyKey =
DependencyPropertyUtilities.RegisterReadOnly("PaneAfter",
			                                             typeof(SpreadsheetScrollRegion),
			                                             typeof(SpreadsheetPaneSplitter),
			                                             null,
			                                             null);
			PaneAfterProperty = PaneAfterPropertyKey.DependencyProperty;

			PaneBeforePropertyKey =
DependencyPropertyUtilities.RegisterReadOnly("PaneBefore",
			                                             typeof(SpreadsheetScrollRegion),
			                                             typeof(SpreadsheetPaneSplitter),
			                                             null,
			                                             null);
			PaneBeforeProperty = PaneBeforePropertyKey.DependencyProperty;

			DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetPaneSplitter),
			                                         new FrameworkPropertyMetadata(typeof(SpreadsheetPaneSplitter)));

			// An empty focus visual style keeps keyboard focus from drawing a dashed rectangle
			// over the thin splitter.
			FocusVisualStyleProperty.OverrideMetadata(typeof(SpreadsheetPaneSplitter),
			                                          new FrameworkPropertyMetadata(SpreadsheetUtilities.CreateEmptyStyle()));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetPaneSplitter"/> class.
		/// </summary>
		public SpreadsheetPaneSplitter()
		{
			// The cursor helper must exist before VerifyCursor, which passes it to the cursor
			// manager.
			_cursorHelper = new CustomCursorHelper(this, false);
			VerifyCursor();
		}

		/// <summary>
		/// When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			EnsureVisualStates(false);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Controls.Control.LostMouseCapture"/> routed event by using the event data that is provided.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Input.MouseEventArgs"/> that contains event data. This event data reports details about the mouse button that was pressed and the handled state.</param>
		protected override void OnLostMouseCapture(MouseEventArgs e)
		{
			base.OnLostMouseCapture(e);

			// Capture can be lost without a button-up (for example when another window takes
			// focus), so the layout manager is told to end any drag in progress.
			if (LayoutManager != null)
				LayoutManager.OnSplitterLostCapture();
		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseEnter"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Input.MouseEventArgs"/> that contains the event data.</param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			// The cursor only depends on position when this splitter crosses another; otherwise
			// the cursor set by orientation stays in force.
			if (!_intersectionRect.IsEmpty)
				this.VerifyCursor(e.GetPosition(this));

			_cursorHelper.ProcessMouseMove(e);

			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseLeave"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="T:System.Windows.Input.MouseEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			_cursorHelper.HideTemplate();

			base.OnMouseLeave(e);
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Controls.Control.MouseLeftButtonDown"/> routed event.
		/// </summary>
		/// <param name="e">Event data for the event.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
		{
			if (this.LayoutManager != null)
			{
				PaneSplitterType splitterType;
				// The cursor chosen by the last mouse move decides the drag kind: over the
				// crossing both splitters are dragged together.
				if (_currentCursor == SpreadsheetCursor.ResizePaneSplitIntersection)
					splitterType = PaneSplitterType.SplitterIntersection;
				else
				{
					// A horizontal splitter lies between rows, so dragging it resizes rows; a
					// vertical one resizes columns.
					if (this.Orientation == Orientation.Horizontal)
						splitterType = PaneSplitterType.RowSplitter;
					else
						splitterType = PaneSplitterType.ColumnSplitter;
				}

				// The layout manager works in the parent's coordinates, so the point is moved out
				// of splitter-local space before being passed on.
				Point posInAreaCoordinateSpace =
					this.TransformToAncestor(VisualTreeHelper.GetParent(this) as Visual).Transform(e.GetPosition(this));

				if (this.LayoutManager.OnSplitterMouseDown(splitterType, new MouseProxy(this, e), posInAreaCoordinateSpace))
				{
					e.Handled = true;
				}
			}

			base.OnMouseLeftButtonDown(e);
		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseLeftButtonUp"/> event occurs.
		/// </summary>
		/// <param name="e">The data for the event.</param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
		{
			// Capture is released before the layout manager hears about the button-up, which also
			// fires OnLostMouseCapture and its notification.
			this.EndMouseCapture();

			if (this.LayoutManager != null)
				this.LayoutManager.OnSplitterMouseUp(new MouseProxy(this, e));

			base.OnMouseLeftButtonUp(e);
		}

		/// <summary>
		/// Called before the <see cref="E:System.Windows.UIElement.MouseMove"/> event occurs.
		/// </summary>
		/// <param name="e">The data for the event.</param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// The cursor is rechecked on every move so that it changes as the mouse enters or
			// leaves the crossing.
			if (!_intersectionRect.IsEmpty)
				VerifyCursor(e.GetPosition(this));

			_cursorHelper.ProcessMouseMove(e);

			if (LayoutManager != null)
			{
				if (LayoutManager.OnSplitterMouseMove(new MouseProxy(this, e)))
					e.Handled = true;
			}

			base.OnMouseMove(e);
		}

		private static void OnOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var splitter = (SpreadsheetPaneSplitter)d;
			// The cursor is updated first because the plain cursor depends on orientation.
			splitter.VerifyCursor();

			splitter.EnsureVisualStates(true);
		}

		/// <summary>
		/// Returns or sets the orientation of the splitter.
		/// </summary>
		/// <value>
		/// The orientation of the splitter that determines how it will transition 
		/// between the two scroll regions.
		/// </value>
		/// <seealso cref="OrientationProperty"/>
		/// <seealso cref="Orientation"/>
		public Orientation Orientation
		{
			get
			{
				return (Orientation)this.GetValue(SpreadsheetPaneSplitter.OrientationProperty);
			}
			set
			{
				this.SetValue(SpreadsheetPaneSplitter.OrientationProperty, value);
			}
		}

		/// <summary>
		/// Returns the scroll region after the pane splitter.
		/// </summary>
		/// <value>
		/// The scroll region after the pane splitter. 
		/// The scroll region before the pane splitter will be referred to as <see cref="PaneBefore"/>.
		/// </value>
		/// <seealso cref="PaneBeforeProperty"/>
		/// <seealso cref="PaneBefore"/>
		/// <seealso cref="PaneAfterProperty"/>
		/// <seealso cref="Orientation"/>
		public SpreadsheetScrollRegion PaneAfter
		{
			get
			{
				return (SpreadsheetScrollRegion)this.GetValue(SpreadsheetPaneSplitter.PaneAfterProperty);
			}
			internal set
			{
				this.SetValue(SpreadsheetPaneSplitter.PaneAfterPropertyKey, value);
			}
		}

		/// <summary>
		/// Returns the scroll region before the pane splitter.
		/// </summary>
		/// <value>
		/// The scroll region before the pane splitter. 
		/// The scroll region after the pane splitter will be referred to as <see cref="PaneAfter"/>.
		/// </value>
		/// <seealso cref="PaneBeforeProperty"/>
		/// <seealso cref="PaneAfter"/>
		/// <seealso cref="PaneAfterProperty"/>
		/// <seealso cref="Orientation"/>
		public SpreadsheetScrollRegion PaneBefore
		{
			get
			{
				return (SpreadsheetScrollRegion)this.GetValue(SpreadsheetPaneSplitter.PaneBeforeProperty);
			}
			internal set
			{
				this.SetValue(SpreadsheetPaneSplitter.PaneBeforePropertyKey, value);
			}
		}

		internal System.Windows.Rect IntersectionRect
		{
			get { return _intersectionRect; }
			set
			{
				// Setting the same rect again does nothing, so the cursor is not rebuilt on each
				// layout pass.
				if (value == _intersectionRect)
					return;

				_intersectionRect = value;

				// Once the crossing goes away, the cursor is reset at once; otherwise it could
				// stay on the intersection cursor until the next mouse move.
				if (value.IsEmpty)
					this.VerifyCursor();
			}
		}

		internal SpreadsheetAreaLayoutManager LayoutManager { get; set; }

		private void EndMouseCapture()
		{
			this.ReleaseMouseCapture();
		}

		private void EnsureVisualStates(bool useTransitions)
		{
			if (Orientation == Orientation.Vertical)
				VisualStateManager.GoToState(this, "Vertical", useTransitions);
			else
				VisualStateManager.GoToState(this, "Horizontal", useTransitions);
		}

		/// <summary>
		/// Without a point, or without a crossing, this returns the plain resize cursor for the
		/// orientation.
		/// </summary>
		private SpreadsheetCursor GetCursorForPoint(Point? mousePoint = null)
		{
			Boolean isVertical = Orientation.Vertical.Equals(Orientation);

			// set the cursor
			var newCursor = isVertical ? SpreadsheetCursor.ResizeColumnSplit : SpreadsheetCursor.ResizeRowSplit;
			if (mousePoint != null &&
			    !_intersectionRect.IsEmpty)
			{
				// A horizontal splitter runs along X, so only the X coordinate is checked against
				// the crossing; a vertical one checks Y.
				if (!isVertical)
				{
					double point = mousePoint.Value.X;
					// The range is half-open: a point at Right falls outside the crossing. For a
					// rect with X 100 and width 5, 100 to 104.99 count, 105 does not.
					if (_intersectionRect.X <= point &&
					    point < _intersectionRect.Right)
					{
						newCursor = SpreadsheetCursor.ResizePaneSplitIntersection;
					}
				}
				else
				{
					double point = mousePoint.Value.Y;
					if (_intersectionRect.Y <= point &&
					    point < _intersectionRect.Bottom)
					{
						newCursor = SpreadsheetCursor.ResizePaneSplitIntersection;
					}
				}
			}
			return newCursor;
		}

		/// <summary>
		/// The chosen cursor is kept in _currentCursor because mouse-down reads it to choose the
		/// drag kind.
		/// </summary>
		private void VerifyCursor(Point? mousePoint = null)
		{
			_currentCursor = GetCursorForPoint(mousePoint);
			SpreadsheetCursorManager.InitializeCursorHelper(_currentCursor, _cursorHelper);
		}
	}
}
