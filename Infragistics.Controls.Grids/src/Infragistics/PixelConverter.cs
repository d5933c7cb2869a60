/*
 * Snaps logical coordinates to multiples of a logical-to-device pixel factor.
 * CalculateDpiOffsetAdjustment computes how much to add to a value to reach the nearest multiple,
 * or the next one up, and the rounding methods add that amount.
 */
using System;
using System.Linq;
using System.Windows;

namespace Infragistics
{
    /// <summary>
    /// Helper class used to round coordinates to integral pixel coordinates
    /// </summary>
    internal class PixelConverter
    {
        #region Methods

        #region Internal Properties

        internal double LogicalToDevicePixelFactor
        {
            get { return _LogicalToDevicePixelFactor; }
            set
            {
                _LogicalToDevicePixelFactor = value;
                this._HalfLogicalToDevicePixelFactor = value / 2d;
            }
        }

        #endregion //Internal Properties

        #region Private

        /// <summary>
        /// With factor 1: 2.3 has modulus 0.3, which is below half, so the adjustment is -0.3
        /// (giving 2.0). 2.7 gives 3.0. -2.7 has modulus -0.7, so the adjustment is -1 + 0.7 = -0.3
        /// (giving -3.0).
        /// </summary>
        internal double CalculateDpiOffsetAdjustment(double value, bool alwaysRoundUp = false)
        {
            double absoluteModulus = value % _LogicalToDevicePixelFactor;

            if (CoreUtilities.AreClose(absoluteModulus, 0))
                return 0;

            if (CoreUtilities.AreClose(Math.Abs(absoluteModulus), _LogicalToDevicePixelFactor))
                return 0;

            if (alwaysRoundUp == false)
            {
                if (Math.Abs(absoluteModulus) < _HalfLogicalToDevicePixelFactor)
                    return -absoluteModulus;
                else
                    return (Math.Sign(absoluteModulus) * _LogicalToDevicePixelFactor) - absoluteModulus;

            }
            else
            {
                // Rounding up moves toward positive infinity: -2.3 has modulus -0.3 and gets +0.3,
                // giving -2.0.
                if (absoluteModulus < 0)
                    return -absoluteModulus;
                return _LogicalToDevicePixelFactor - absoluteModulus;
            }
        }

        /// <summary>
        /// Clamps to minValue before rounding, so the result can still land below minValue when
        /// minValue is not a multiple of the factor.
        /// </summary>
        internal double RoundToIntegralDevicePixel(double value, int? minValue = null)
        {
            if (minValue != null)
                return RoundToIntegralDevicePixel(Math.Max(value, minValue.Value));

            return RoundToIntegralDevicePixel(value);
        }

        internal double RoundToIntegralDevicePixel(double value)
        {
            return value + this.CalculateDpiOffsetAdjustment(value);
        }

        internal double SnapUp(double value)
        {
            return value + CalculateDpiOffsetAdjustment(value, true);
        }

        internal double Snap(double value)
        {
            return value + CalculateDpiOffsetAdjustment(value);
        }
        #endregion //Private

        #endregion //Methods

        #region Fields

        private double _LogicalToDevicePixelFactor = 1;
        private double _HalfLogicalToDevicePixelFactor = 0.5;

        #endregion //Fields
    }
}
