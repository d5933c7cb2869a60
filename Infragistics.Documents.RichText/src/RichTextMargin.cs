namespace Infragistics.Documents.RichText
{
	using System;

	/// <summary>
	/// A value type that represents a margin with left, top, right, and bottom values.
	/// </summary>
	public struct RichTextMargin : IEquatable<RichTextMargin>
	{
		#region Properties

		#region Public Properties

		#region Bottom

		/// <summary>
		/// Gets or sets the value of the Bottom property
		/// </summary>
		public Extent Bottom
		{
			// The default struct has all four sides set to the default Extent.
			get { return _bottom; }
			set { _bottom = value; }
		}

		#endregion // Bottom

		#region Left

		/// <summary>
		/// Gets or sets the value of the Left property
		/// </summary>
		public Extent Left
		{
			get { return _left; }
			set { _left = value; }
		}

		#endregion // Left

		#region Right

		/// <summary>
		/// Gets or sets the value of the Right property
		/// </summary>
		public Extent Right
		{
			get { return _right; }
			set { _right = value; }
		}

		#endregion // Right

		#region Top

		/// <summary>
		/// Gets or sets the value of the Top property
		/// </summary>
		public Extent Top
		{
			get { return _top; }
			set { _top = value; }
		}

		#endregion // Top

		#endregion

		#endregion

		#region Member Varaibles

		private Extent _left;
		private Extent _top;
		private Extent _right;
		private Extent _bottom;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the RichTextMargin structure.
		/// </summary>
		/// <param name="allSides">The value used for all four sides of the margin</param>
		public RichTextMargin(Extent allSides)
		{
			// The same value is given to all four sides, which gives a uniform margin.
			this._left = this._top = this._right = this._bottom = allSides;
		}

	    /// <summary>
	    /// Creates a new RichTextMargin instance.
	    /// </summary>
	    /// <param name="topAndBottom">The value used for the top and bottom sides.</param>
	    /// <param name="leftAndRight">The value used for the left and right sides.</param>
	    public RichTextMargin(Extent topAndBottom, Extent leftAndRight)
	    {
	        // Two values follow the CSS shorthand order: vertical first, then horizontal.
	        _top = _bottom = topAndBottom;
	        _left = _right = leftAndRight;
	    }

		/// <summary>
		/// Creates a new RichTextMargin instance.
		/// </summary>
		/// <param name="top">The value used for the top side.</param>
		/// <param name="leftAndRight">The value used for the left and right sides.</param>
		/// <param name="bottom">The value used for the bottom side.</param>
		public RichTextMargin(Extent top, Extent leftAndRight, Extent bottom)
		{
			// Three values follow the CSS shorthand order: top, then both horizontal sides, then
			// bottom.
			this._top = top;
			this._left = this._right = leftAndRight;
			this._bottom = bottom;
		}

		/// <summary>
		/// Creates a new RichTextMargin instance.
		/// </summary>
		/// <param name="top">The value used for the top side.</param>
		/// <param name="right">The value used for the right side.</param>
		/// <param name="bottom">The value used for the bottom side.</param>
		/// <param name="left">The value used for the left side.</param>
		public RichTextMargin(Extent top, Extent right, Extent bottom, Extent left)
		{
			this._top = top;
			this._left = left;
			this._right = right;
			this._bottom = bottom;
		}

		#endregion

		/// <summary>
		/// Returns a hash code based on the Left, Top, Right and Bottom properties of the specified 
		/// RichTextMargin structure.
		/// </summary>
		/// <returns>The hash code of this instance.</returns>
		public override int GetHashCode()
		{
			// The XOR hash stays consistent with ==, because equal margins give equal hashes.
			// Margins whose sides are the same values in another order collide, for example left
			// and top swapped.
			return this.Left.GetHashCode() ^ this.Top.GetHashCode() ^ this.Right.GetHashCode() ^ this.Bottom.GetHashCode();
		}

		/// <summary>
		/// Returns a <see cref="System.Boolean"/> indicating if the specified object is a RichTextMargin structure equal to the current instance.
		/// </summary>
		/// <param name="obj">The object to compare to this instance.</param>
		/// <returns>true if the object is an equal RichTextMargin; otherwise false.</returns>
		public override bool Equals(object obj)
		{
			// A boxed value of another type, or null, gives false instead of throwing.
			return (obj is RichTextMargin) && (this == (RichTextMargin)obj);
		}

		/// <summary>
		/// Compares the specified <see cref="RichTextMargin"/> structures for equality.
		/// </summary>
		/// <param name="thickness1">The first margin.</param>
		/// <param name="thickness2">The second margin.</param>
		/// <returns>true if all four sides are equal; otherwise false.</returns>
		public static bool operator ==(RichTextMargin thickness1, RichTextMargin thickness2)
		{
			// Compares the sides using Extent equality, so the result depends on how Extent treats
			// units.
			return thickness1._left == thickness2._left
				&& thickness1._top == thickness2._top
				&& thickness1._right == thickness2._right
				&& thickness1._bottom == thickness2._bottom;
		}

		/// <summary>
		/// Compares the specified <see cref="RichTextMargin"/> structures for inequality.
		/// </summary>
		/// <param name="thickness1">The first margin.</param>
		/// <param name="thickness2">The second margin.</param>
		/// <returns>true if any side differs; otherwise false.</returns>
		public static bool operator !=(RichTextMargin thickness1, RichTextMargin thickness2)
		{
			return !(thickness1 == thickness2);
		}

		/// <summary>
		/// Returns string representation of a RichTextMargin instance.
		/// </summary>
		public override string ToString()
		{
			// The fields are shown in left, top, right, bottom order, not in constructor order.
			return string.Format("Left: {0}, Top:{1}, Right:{2}, Bottom:{3}", this._left, this._top, this._right, this._bottom);
		}

        #region IEquatable<RichTextMargin> members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(RichTextMargin other)
        {
            return other == this;
        }

        #endregion // IEquatable<RichTextMargin> members
    
    }
}
