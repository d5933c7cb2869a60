/*
 * Represents a row or column size as a value plus a unit that can be pixel, star or auto. Every
 * constructor validates its input, so NaN or infinite values, or any other unit type, throw
 * ArgumentException. Auto sizes store zero but report 1.0 through Value, and the shared Auto
 * instance is reused rather than created again.
 */
using System;

namespace Infragistics.Controls.Grids
{
    internal struct RowColLength
    {
        private double _unitValue;
        private RowColUnitType _unitType;

        /// <summary>
        /// Returns the one static instance built below.
        /// </summary>
        internal static RowColLength Auto
        {
            get
            {
                return s_auto;
            }
        }

        /// <summary>
        /// A pixel length is absolute; negative values pass validation.
        /// </summary>
        internal RowColLength(double pixels)
        {
            ValidateParams(pixels, RowColUnitType.Pixel);
            _unitValue = pixels;
            _unitType = RowColUnitType.Pixel;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type"></param>
        public RowColLength(double value, RowColUnitType type)
        {
            ValidateParams(value, type);

            // Auto discards the given value and stores zero, so every auto length compares equal
            // by field.
            _unitValue = ((type == RowColUnitType.Auto) ? 0.0 : (value));
            _unitType = type;
        }

        internal bool IsAbsolute { get { return _unitType == RowColUnitType.Pixel; } }
        internal bool IsAuto { get { return _unitType == RowColUnitType.Auto; } }
        internal bool IsStar { get { return _unitType == RowColUnitType.Star; } }
        internal RowColUnitType RowColUnitType { get { return _unitType; } }

        /// <summary>
        /// Pixel and star lengths return the stored value; for example (2, Star) yields 2.
        /// </summary>
        internal double Value
        {
            get
            {
                //  GridLength.Auto always returns a value of 1.0.
                return ((_unitType == RowColUnitType.Auto) ? 1.0 : _unitValue);
            }
        }

        /// <summary>
        /// Only NaN, infinity and unknown unit types are rejected; zero and negative values are
        /// accepted.
        /// </summary>
        private static void ValidateParams(double value, RowColUnitType type)
        {
            if (Double.IsNaN(value))
            {
                throw new ArgumentException();
            }
            if (Double.IsInfinity(value))
            {
                throw new ArgumentException();
            }
            if ((type != RowColUnitType.Auto)
                    && (type != RowColUnitType.Pixel)
                    && (type != RowColUnitType.Star)
                )
            {
                throw new ArgumentException();
            }
        }

        //
        //  Statics
        //
        private static readonly RowColLength s_auto = new RowColLength(1.0, RowColUnitType.Auto);
    }
        
}
