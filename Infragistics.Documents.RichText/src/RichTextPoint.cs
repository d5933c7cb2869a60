namespace Infragistics.Documents.RichText
{
    using System.Windows;
    
    /// <summary>
    /// A value type that represents a point with X and Y values.
    /// </summary>
    public struct RichTextPoint : System.IEquatable<RichTextPoint>
    {
        #region Properties

        #region Public Properties

        #region X

        /// <summary>
        /// Gets or sets the value of the X property
        /// </summary>
        public Extent X
        {
            get { return _x; }
            // The default struct has both coordinates set to the default Extent.
            set { _x = value; }
        }

        #endregion // X

        #region Y

        /// <summary>
        /// Gets or sets the value of the Y property
        /// </summary>
        public Extent Y
        {
            get { return _y; }
            set { _y = value; }
        }

        #endregion // Y

        #endregion

        #endregion

        #region Member Varaibles

        private Extent _x;
        private Extent _y;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the RichTextPoint structure from a <see cref="Point"/> in points.
        /// </summary>
        /// <param name="point">The point whose X and Y values are used.</param>
        public RichTextPoint(Point point) : this(new Extent(point.X, ExtentUnitType.Points), new Extent(point.Y, ExtentUnitType.Points))
        {

        }

        /// <summary>
        /// Initializes a new instance of the RichTextPoint structure.
        /// </summary>
        /// <param name="x">X value.</param>
        /// <param name="y">Y value.</param>
        public RichTextPoint(Extent x, Extent y)
        {
            this._x = x;
            this._y = y;
        }
        #endregion

        /// <summary>
        /// Returns a hash code based on the X and Y values.
        /// </summary>
        /// <returns>The hash code of this instance.</returns>
        public override int GetHashCode()
        {
            // The XOR hash means a point and the same point with X and Y swapped share a hash
            // code, which is allowed because equality still tells them apart.
            return this.X.GetHashCode() ^ this.Y.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the specified object is a RichTextPoint equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>true if the object is an equal RichTextPoint; otherwise false.</returns>
        public override bool Equals(object obj)
        {
            // A boxed value of another type, or null, gives false instead of throwing.
            return (obj is RichTextPoint) && (this == (RichTextPoint)obj);
        }

        /// <summary>
        /// Compares the specified <see cref="RichTextPoint"/> structures for equality.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns>true if both X and Y are equal; otherwise false.</returns>
        public static bool operator ==(RichTextPoint point1, RichTextPoint point2)
        {
            // Compares the two coordinates using Extent equality, so the result depends on how
            // Extent treats units.
            return point1._x == point2._x && point1._y == point2._y;
        }

        /// <summary>
        /// Compares the specified <see cref="RichTextPoint"/> structures for inequality.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns>true if X or Y differ; otherwise false.</returns>
        public static bool operator !=(RichTextPoint point1, RichTextPoint point2)
        {
            return !(point1 == point2);
        }

        /// <summary>
        /// Implicit conversion from the <see cref="Point"/> structure.
        /// </summary>
        /// <param name="point">The point to convert.</param>
        /// <returns>A RichTextPoint with the values of the point in points.</returns>
        public static implicit operator RichTextPoint(Point point)
        {
            return new RichTextPoint(point);
        }

        /// <summary>
        /// Returns string representation of a RichTextPoint instance.
        /// </summary>
        public override string ToString()
        {
            return string.Format("X: {0}, Y: {1}", this._x, this._y);
        }

        #region IEquatable<RichTextPoint> members

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(RichTextPoint other)
        {
            return other == this;
        }

        #endregion // IEquatable<RichTextPoint> members

    }
}
