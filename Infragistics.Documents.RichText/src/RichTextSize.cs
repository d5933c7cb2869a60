using System;
using System.Windows;

namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Represents the size of a RichTextContent element.
    /// </summary>
    public struct RichTextSize : IEquatable<RichTextSize>
    {
        private Extent _width;
        private Extent _height;

        /// <summary>
        /// Constructs an instance of the class.
        /// </summary>
        /// <param name="size"> The size to initialize the width and height with. The values will be in inches. </param>
        public RichTextSize(Size size)
            : this(new Extent(size.Width, ExtentUnitType.Inch), new Extent(size.Height, ExtentUnitType.Inch))
        {
        }

        /// <summary>
        /// Constructs an instance of the class.
        /// </summary>
        /// <param name="width">The width that of the RichTextSize.</param>
        /// <param name="height">The height that of the RichTextSize</param>
        public RichTextSize(Extent width, Extent height)
        {
            // Unlike the Width and Height setters, this constructor does not validate its
            // arguments, so zero or negative extents can be stored this way.
            this._width = width;
            this._height = height;
        }

        #region Base class overrides

        /// <summary>
        /// ToString implementation
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("Width: {0}, Height: {1}", _width, _height);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Equals operator
        /// </summary>
        /// <param name="size1"></param>
        /// <param name="size2"></param>
        /// <returns></returns>
        public static bool operator ==(RichTextSize size1, RichTextSize size2)
        {
            // Equality compares the width and height extents with the Extent equality operator, so
            // both dimensions must match.
            return size1._width == size2._width && size1._height == size2._height;
        }

        /// <summary>
        /// Not equals operator
        /// </summary>
        /// <param name="size1"></param>
        /// <param name="size2"></param>
        /// <returns></returns>
        public static bool operator !=(RichTextSize size1, RichTextSize size2)
        {
            return !(size1 == size2);
        }

        /// <summary>
        /// Cast to <see cref="RichTextSize"/>
        /// </summary>
        /// <param name="size">The size to cast to <see cref="RichTextSize"/> </param>
        public static implicit operator RichTextSize(Size size)
        {
            return new RichTextSize(size);
        }

        #endregion // Operators

        #region Equals, GetHashCode

        /// <summary>
        /// Returns a hash code for the object
        /// </summary>
        /// <returns>a hash code</returns>
        public override int GetHashCode()
        {
            // XOR makes the hash symmetric, so a size and its transpose, such as 2 by 3 and 3 by
            // 2, get the same hash; equal sizes still always hash alike.
            return this._width.GetHashCode() ^ this._height.GetHashCode();
        }

        /// <summary>
        /// Indicates if the object is equal to another object
        /// </summary>
        /// <param name="obj">the other object</param>
        /// <returns>true if equal and false otherwise</returns>
        public override bool Equals(object obj)
        {
            return obj is RichTextSize && this == (RichTextSize)obj;
        }


        /// <summary>
        /// Type safe equality implementation
        /// </summary>
        /// <param name="other">the other object</param>
        /// <returns>true if equal and false otherwise</returns>
        public bool Equals(RichTextSize other)
        {
            return other == this;
        }

        #endregion // Equals, GetHashCode

        #region Properties

        /// <summary>
        /// Gets or sets the width of the image content.
        /// </summary>
        public Extent Width
        {
            get { return _width; }
            set 
            { 
                // Validation runs on the EMU value before assignment, so a rejected value leaves
                // the old width in place.
                CoreUtilities.ValidateIsPositive(value.Emus, "Width");
                _width = value;
            }
        }

        /// <summary>
        /// Gets or sets the height of the image content.
        /// </summary>
        public Extent Height
        {
            get { return _height; }
            set 
            {
                // Validated in EMUs like Width; on failure the previous height is kept.
                CoreUtilities.ValidateIsPositive(value.Emus, "Height");
                _height = value;
            }
        }

        #endregion // Properties
    }
}
