/*
 * Holds the layout results a GanttTaskContentPanel computes for its task bar: rectangles for the
 * left shape, right shape and middle bar, plus top, middle and bottom band heights. The panel's
 * measure pass writes the rectangles and desired heights, and its arrange pass reads MinHeightTop,
 * MinHeightBottom and MiddleBarPosition back. Each setter passes its property name to SetField,
 * and the panel's listener matches the MinHeight names to invalidate arrange.
 */
using System.Windows;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class GanttTaskContentPositionInfo: PropertyChangeNotifierExtended
	{
		#region Member variables

		/// <summary>
		/// Right-shape X is an offset from the bar's right edge, so InsideEdge gives a negative X
		/// equal to the shape width.
		/// </summary>
		private Rect _leftShapePosition;
		private Rect _rightShapePosition;
		private Rect _middleBarPosition;

		/// <summary>
		/// Top and bottom hold the tallest adorner placed there; middle also covers shapes and bar
		/// content, raised to a finite BarHeight when bar content exists.
		/// </summary>
		private double _desiredHeightTop;
		private double _desiredHeightMiddle;
		private double _desiredHeightBottom;

		/// <summary>
		/// Arrange widens the top and bottom bands to these, e.g. a measured top of 4 and
		/// MinHeightTop of 10 gives a 10 high band.
		/// </summary>
		private double _minHeightTop;
		private double _minHeightMiddle;
		private double _minHeightBottom;

		#endregion //Member variables

		#region Constructor

		internal GanttTaskContentPositionInfo()
		{
			// Empty rather than zero-sized, so the panel's IsEmpty checks skip drag transforms
			// when no bar content was measured.
			_leftShapePosition = _rightShapePosition = _middleBarPosition = Rect.Empty;
		}

		#endregion //Constructor

		#region Properties

		#region Public

		#region LeftShapePosition

		public Rect LeftShapePosition
		{
			get { return _leftShapePosition; }
			internal set
			{
				this.SetField(ref _leftShapePosition, value, "LeftShapePosition");
			}
		}

		#endregion //LeftShapePosition

		#region MiddleBarPosition

		public Rect MiddleBarPosition
		{
			get { return _middleBarPosition; }
			internal set
			{
				this.SetField(ref _middleBarPosition, value, "MiddleBarPosition");
			}
		}

		#endregion //MiddleBarPosition

		#region RightShapePosition

		public Rect RightShapePosition
		{
			get { return _rightShapePosition; }
			internal set
			{
				this.SetField(ref _rightShapePosition, value, "RightShapePosition");
			}
		}

		#endregion //RightShapePosition

		#region DesiredHeightTop

		public double DesiredHeightTop
		{
			get { return _desiredHeightTop; }
			internal set
			{
				this.SetField(ref _desiredHeightTop, value, "DesiredHeightTop");
			}
		}

		#endregion //DesiredHeightTop

		#region DesiredHeightMiddle

		public double DesiredHeightMiddle
		{
			get { return _desiredHeightMiddle; }
			internal set
			{
				this.SetField(ref _desiredHeightMiddle, value, "DesiredHeightMiddle");
			}
		}

		#endregion //DesiredHeightMiddle

		#region DesiredHeightBottom

		public double DesiredHeightBottom
		{
			get { return _desiredHeightBottom; }
			internal set
			{
				this.SetField(ref _desiredHeightBottom, value, "DesiredHeightBottom");
			}
		}

		#endregion //DesiredHeightBottom

		#region MinHeightTop

		public double MinHeightTop
		{
			get { return _minHeightTop; }
			internal set
			{
				this.SetField(ref _minHeightTop, value, "MinHeightTop");
			}
		}

		#endregion //MinHeightTop

		#region MinHeightMiddle

		public double MinHeightMiddle
		{
			get { return _minHeightMiddle; }
			internal set
			{
				this.SetField(ref _minHeightMiddle, value, "MinHeightMiddle");
			}
		}

		#endregion //MinHeightMiddle

		#region MinHeightBottom

		public double MinHeightBottom
		{
			get { return _minHeightBottom; }
			internal set
			{
				this.SetField(ref _minHeightBottom, value, "MinHeightBottom");
			}
		}

		#endregion //MinHeightBottom

		#endregion //Public

		#endregion //Properties
	}
}
