namespace Infragistics.Documents.RichText
{
    /// <summary>
    /// Used to specify cell margin sizes.
    /// </summary>
    public struct RectOffsets
    {
        /// <summary>
        /// A value type with no validation; negative or any other double values are kept as given,
        /// and the default is zero on all sides.
        /// </summary>
        private double _left;
        private double _right;
        private double _top;
        private double _bottom;


        #region Left
        /// <summary>
        /// Gets or sets the left side offset of the margin.
        /// </summary>
        public double Left
        {
            get 
            {
                return this._left;
            }
            set
            {
                this._left = value;
            }
        }

        #endregion //Left

        #region Right
        /// <summary>
        /// Gets or sets the right side offset of the margin.
        /// </summary>
        public double Right
        {
            get
            {
                return this._right;
            }
            set
            {
                this._right = value;
            }
        }

        #endregion //Right

        #region Top
        /// <summary>
        /// Gets or sets the top offset of the margin.
        /// </summary>
        public double Top
        {
            get
            {
                return this._top;
            }
            set
            {
                this._top = value;
            }
        }

        #endregion //Top

        #region Bottom
        /// <summary>
        /// Gets or sets the bottom offset of the margin.
        /// </summary>
        public double Bottom
        {
            get
            {
                return this._bottom;
            }
            set
            {
                this._bottom = value;
            }
        }

        #endregion //Bottom
    }
}
