/*
 * Holds up to six borders for a block: four edges and two diagonals, any of which may be null. The
 * thickness getters return a zero Extent for a missing edge. The Has* flags also count a border
 * whose BorderType is None as missing. Setters are internal, so other assemblies can only read the
 * borders.
 */
using System;

namespace Infragistics.Documents.RichText
{




	/// <summary>
	/// Stores borders for a <see cref="BlockLayoutNode"/>
	/// </summary>
	internal class BlockNodeBorders
	{
		#region Private Members

		#region Member Variables

		/// <summary>
		/// Any edge may be null. BlockLayoutNode checks each one before reading TotalThickness.
		/// </summary>
		private RichTextBorder _bottom;
		private RichTextBorder _left;
		private RichTextBorder _right;
		private RichTextBorder _top;

		/// <summary>
		/// The diagonals are stored and printed only. No thickness, Has* flag, RequiresBackground
		/// or GetEdgeBorder case reads them.
		/// </summary>
		private RichTextBorder _bottomLeftToTopRight;
		private RichTextBorder _bottomRightToTopLeft;

		#endregion Member Variables

		#endregion Private Members

		#region Constructor

		internal BlockNodeBorders() { }

		internal BlockNodeBorders(RichTextBorder bottom, RichTextBorder left, RichTextBorder right, RichTextBorder top)
		{
			_bottom = bottom;
			_left = left;
			_right = right;
			_top = top;
		}

		internal BlockNodeBorders(RichTextBorder bottom, RichTextBorder left, RichTextBorder right, RichTextBorder top,
			RichTextBorder bottomLeftToTopRight, RichTextBorder bottomRightToTopLeft)
			: this(bottom, left, right, top)
		{
			_bottomLeftToTopRight = bottomLeftToTopRight;
			_bottomRightToTopLeft = bottomRightToTopLeft;
		}

		#endregion Constructor

		#region Base Class Overrides

		#region ToString

		/// <summary>
		/// Lists non-null borders in the order left, top, right, bottom, then the diagonals, each
		/// on its own indented line. With no borders the result is just the heading.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Borders:");

			if (_left != null)
			{
				sb.Append(Environment.NewLine);
				sb.Append("    Left ");
				sb.Append(_left);
			}

			if (_top != null)
			{
				sb.Append(Environment.NewLine);
				sb.Append("    Top ");
				sb.Append(_top);
			}

			if (_right != null)
			{
				sb.Append(Environment.NewLine);
				sb.Append("    Right ");
				sb.Append(_right);
			}

			if (_bottom != null)
			{
				sb.Append(Environment.NewLine);
				sb.Append("    Bottom ");
				sb.Append(_bottom);
			}

			if (_bottomLeftToTopRight != null)
			{
				sb.Append(Environment.NewLine);
				sb.Append("    BottomLeftToTopRight ");
				sb.Append(_bottomLeftToTopRight);
			}

			if (_bottomRightToTopLeft != null)
			{
				sb.Append(Environment.NewLine);
				sb.Append("    BottomRightToTopLeft ");
				sb.Append(_bottomRightToTopLeft);
			}

			return sb.ToString();
		}

		#endregion ToString

		#endregion Base Class Overrides

		#region Public Properties

		public RichTextBorder Bottom
		{
			get { return _bottom; }
			internal set { _bottom = value; }
		}

		/// <summary>
		/// BorderThickness and TotalThickness are separate values on RichTextBorder.
		/// BlockLayoutNode uses TotalThickness for content offsets and rectangles.
		/// </summary>
		public Extent BottomBorderThickness
		{
			get { return _bottom != null ? _bottom.BorderThickness : new Extent(); }
		}

		public Extent BottomThickness
		{
			get { return _bottom != null ? _bottom.TotalThickness : new Extent(); }
		}

		public RichTextBorder BottomLeftToTopRight
		{
			get { return _bottomLeftToTopRight; }
			internal set { _bottomLeftToTopRight = value; }
		}

		public RichTextBorder BottomRightToTopLeft
		{
			get { return _bottomRightToTopLeft; }
			internal set { _bottomRightToTopLeft = value; }
		}

		/// <summary>
		/// A border object of type None counts as absent here, although the thickness getters still
		/// read its thickness.
		/// </summary>
		internal bool HasBottomBorder
		{
			get { return (_bottom != null && _bottom.BorderType != RichTextBorderType.None); }
		}

		internal bool HasLeftBorder
		{
			get { return (_left != null && _left.BorderType != RichTextBorderType.None); }
		}

		internal bool HasRightBorder
		{
			get { return (_right != null && _right.BorderType != RichTextBorderType.None); }
		}

		internal bool HasTopBorder
		{
			get { return (_top != null && _top.BorderType != RichTextBorderType.None); }
		}

		public RichTextBorder Left
		{
			get { return _left; }
			internal set { _left = value; }
		}

		public Extent LeftBorderThickness
		{
			get { return _left != null ? _left.BorderThickness : new Extent(); }
		}

		public Extent LeftThickness
		{
			get { return _left != null ? _left.TotalThickness : new Extent(); }
		}

		/// <summary>
		/// True when any of the four edge borders requires it.
		/// </summary>
		public bool RequiresBackground
		{
			get
			{
				return
					this._left != null && this._left.RequiresBackground ||
					this._right != null && this._right.RequiresBackground ||
					this._top != null && this._top.RequiresBackground ||
					this._bottom != null && this._bottom.RequiresBackground;
			}
		}

		public RichTextBorder Right
		{
			get { return _right; }
			internal set { _right = value; }
		}

		public Extent RightBorderThickness
		{
			get { return _right != null ? _right.BorderThickness : new Extent(); }
		}

		public Extent RightThickness
		{
			get { return _right != null ? _right.TotalThickness : new Extent(); }
		}

		public RichTextBorder Top
		{
			get { return _top; }
			internal set { _top = value; }
		}

		public Extent TopBorderThickness
		{
			get { return _top != null ? _top.BorderThickness : new Extent(); }
		}

		public Extent TopThickness
		{
			get { return _top != null ? _top.TotalThickness : new Extent(); }
		}

		#endregion Public Properties

		#region Internal Methods

		/// <summary>
		/// Any value other than the four edge cases returns null.
		/// </summary>
		internal RichTextBorder GetEdgeBorder(BorderEdge edge)
		{
			switch (edge)
			{
				case BorderEdge.Left:
					return _left;
				case BorderEdge.Top:
					return _top;
				case BorderEdge.Right:
					return _right;
				case BorderEdge.Bottom:
					return _bottom;
			}

			return null;
		}

		#endregion Internal Methods
	}
}
