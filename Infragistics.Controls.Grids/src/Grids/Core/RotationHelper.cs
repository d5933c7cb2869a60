/*
 * Computes where a rectangle lands after rotation about a point, and the axis-aligned box that
 * encloses it. Initialize stores the unrotated layout rectangle and its center, writes the four
 * corners into a shared array, rotates them, and derives BoundingRect from their extremes. Rotate
 * then turns those same stored corners and the center further about another point. Its calls
 * therefore accumulate, and Initialize must run first to reset the corners. IsOutOfView tests only
 * BoundingRect, so a rotated shape whose box overlaps the view counts as in view even if none of
 * its corners do.
 */
using System.Windows;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// A helper for calculating rotation.
    /// </summary>
    internal class RotationHelper
    {
        #region Private Members

        /// <summary>
        /// Four corners as x,y pairs: [0,1] top-left, [2,3] bottom-left, [4,5] top-right, [6,7]
        /// bottom-right. Each rotation overwrites them in place.
        /// </summary>
        private double[] _corners;
        /// <summary>
        /// Smallest axis-aligned rectangle that contains the rotated corners; it equals CurrentRect
        /// when the angle is zero.
        /// </summary>
        private Rect _boundingRect;
        /// <summary>
        /// Unrotated rectangle used for layout, taken after the optional width/height swap; Rotate
        /// leaves it untouched.
        /// </summary>
        private Rect _currentRect;
        private double _currentRectCenterX;
        private double _currentRectCenterY;

        #endregion //Private Members

        #region Constructors

        internal RotationHelper()
        {
            this._corners = new double[8];
            this._boundingRect = new Rect();
            this._currentRect = new Rect();
        }

        #endregion //Constructors

        #region Internal Methods

        #region Initialize

        /// <summary>
        /// Initialize the helper.
        /// </summary>
        internal void Initialize(double left, double top, double right, double bottom, double rotationInDegrees, bool adjustForAngle = false)
        {
            // Rotates about the rectangle's own center; the 0,0 center arguments are ignored
            // because calculateCenter is true.
            this.InitializeImpl(left, top, right, bottom, rotationInDegrees, 0, 0, true, adjustForAngle);
        }

        /// <summary>
        /// Initialize the helper.
        /// </summary>
        internal void Initialize(double left, double top, double right, double bottom, double rotationInDegrees, double centerX, double centerY, bool adjustForAngle = false)
        {
            // Rotates about an explicit point, which may lie outside the rectangle.
            InitializeImpl(left, top, right, bottom, rotationInDegrees, centerX, centerY, false, adjustForAngle);
        }

        private void InitializeImpl(double left, double top, double right, double bottom, double rotationInDegrees, double centerX, double centerY, bool calculateCenter, bool adjustForAngle)
        {
            // Inverted edges clamp to a zero size instead of producing a negative width or height.
            double width = System.Math.Max(0, right - left);
            double height = System.Math.Max(0, bottom - top);

            if (adjustForAngle)
            {
                // Swaps width and height around the same center. For example, 0,0,100,40 gives
                // width 100 and height 40. Then left = 0+50-20 = 30 and top = 0+20-50 = -30, so
                // the rectangle becomes 30,-30 with size 40x100, still centered at 50,20.
                left = left + width / 2.0 - height / 2.0;
                top = top + height / 2.0 - width / 2.0;
                double temp = height;
                height = width;
                width = temp;
            }

            // Right and bottom are recomputed because the swap moved them.
            right = left + width;
            bottom = top + height;
            this._currentRect.X = left;
            this._currentRect.Y = top;
            this._currentRect.Width = width;
            this._currentRect.Height = height;
            this._currentRectCenterX = left + width / 2.0;
            this._currentRectCenterY = top + height / 2.0;

            double cx = calculateCenter ? this._currentRectCenterX : centerX;
            double cy = calculateCenter ? this._currentRectCenterY : centerY;

            double[] c = this._corners;
            c[0] = c[2] = left; c[4] = c[6] = right;
            c[1] = c[5] = top; c[3] = c[7] = bottom;

            if (rotationInDegrees != 0)
            {
                // Math.Cos and Math.Sin take radians, so the angle in degrees is converted first.
                double t = SpreadsheetUtilities.ToRadians(rotationInDegrees);
                double cosT = System.Math.Cos(t);
                double sinT = System.Math.Sin(t);

                double minX, maxX, minY, maxY;
                maxY = minY = maxX = minX = 0;
                // i takes the values 0, 2, 4 and 6, one pass per corner.
                for (int i = 0; i < 7; i += 2)
                {
                    // Standard 2D rotation of each corner's offset from the center. x is held in a
                    // temporary because the y line still needs the old c[i]. In y-down screen
                    // coordinates, a positive angle turns clockwise. Example: rotating 0,0,100,40
                    // by 90 degrees about 50,20 moves the top-left corner 0,0 to 70,-30 and the
                    // top-right corner 100,0 to 70,70, and BoundingRect becomes 30,-30 with size
                    // 40x100.
                    double x = cosT * (c[i] - cx) - sinT * (c[i + 1] - cy) + cx;
                    c[i + 1] = sinT * (c[i] - cx) + cosT * (c[i + 1] - cy) + cy;
                    c[i] = x;

                    // The first corner seeds all four extremes, so the initial zeros never leak
                    // into the box.
                    if (i == 0)
                    {
                        minX = maxX = c[0];
                        minY = maxY = c[1];
                    }
                    else
                    {
                        if (maxX < c[i])
                            maxX = c[i];
                        else if (minX > c[i])
                            minX = c[i];

                        if (maxY < c[i + 1])
                            maxY = c[i + 1];
                        else if (minY > c[i + 1])
                            minY = c[i + 1];
                    }
                }

                this._boundingRect.X = minX;
                this._boundingRect.Y = minY;
                this._boundingRect.Width = maxX - minX;
                this._boundingRect.Height = maxY - minY;
            }
            else
            {
                // With no rotation, the box equals the layout rectangle.
                this._boundingRect.X = left;
                this._boundingRect.Y = top;
                this._boundingRect.Width = width;
                this._boundingRect.Height = height;
            }
        }

        #endregion //Initialize

        #region IsOutOfView

        /// <summary>
        /// Determines if the rectangle is out of the view.
        /// </summary>
        internal bool IsOutOfView(double viewLeft, double viewTop, double viewRight, double viewBottom)
        {
            // Uses strict comparisons, so a box that exactly touches a view edge counts as in
            // view. The result is true only when the box lies wholly beyond one edge.
            return this._boundingRect.Left > viewRight
                || this._boundingRect.Top > viewBottom
                || this._boundingRect.Right < viewLeft
                || this._boundingRect.Bottom < viewTop;
        }

        #endregion //IsOutOfView

        #endregion //Internal Methods

        #region Internal Properties

        #region BoundingRect

        /// <summary>
        /// Returns the location information.
        /// </summary>
        internal Rect BoundingRect
        {
            get { return this._boundingRect; }
        }

        #endregion //BoundingRect

        #region CurrentRect

        /// <summary>
        /// Gets the rectangle used to layout the manipulated element.
        /// </summary>
        internal Rect CurrentRect
        {
            get { return this._currentRect; }
        }

        #endregion //CurrentRect

        #region CurrentRectCenterX

        /// <summary>
        /// Gets the X coordinate of the center of the <see cref="CurrentRect"/>.
        /// </summary>
        internal double CurrentRectCenterX
        {
            get { return this._currentRectCenterX; }
        }

        #endregion //CurrentRectCenterX

        #region CurrentRectCenterY

        /// <summary>
        /// Gets the Y coordinate of the center of the <see cref="CurrentRect"/>.
        /// </summary>
        internal double CurrentRectCenterY
        {
            get { return this._currentRectCenterY; }
        }

        #endregion //CurrentRectCenterY

        #endregion //Internal Properties


        /// <summary>
        /// Rotates the already-transformed corners and the stored center further about ctrX,ctrY,
        /// then rebuilds BoundingRect; CurrentRect is not changed. A zero angle returns without
        /// touching anything.
        /// </summary>
        internal void Rotate(double ctrX, double ctrY, double rotationInDegrees)
        {
            if (rotationInDegrees != 0)
            {
                var c = this._corners;

                double t = SpreadsheetUtilities.ToRadians(rotationInDegrees);
                double cosT = System.Math.Cos(t);
                double sinT = System.Math.Sin(t);

                double minX, maxX, minY, maxY;
                maxY = minY = maxX = minX = 0;
                for (int i = 0; i < 7; i += 2)
                {
                    double x = cosT * (c[i] - ctrX) - sinT * (c[i + 1] - ctrY) + ctrX;
                    c[i + 1] = sinT * (c[i] - ctrX) + cosT * (c[i + 1] - ctrY) + ctrY;
                    c[i] = x;

                    if (i == 0)
                    {
                        minX = maxX = c[0];
                        minY = maxY = c[1];
                    }
                    else
                    {
                        if (maxX < c[i])
                            maxX = c[i];
                        else if (minX > c[i])
                            minX = c[i];

                        if (maxY < c[i + 1])
                            maxY = c[i + 1];
                        else if (minY > c[i + 1])
                            minY = c[i + 1];
                    }
                }

                // The center is rotated with the same formula, and x goes into a temporary for the
                // same reason as with the corners.
                double cX = cosT * (_currentRectCenterX - ctrX) - sinT * (_currentRectCenterY - ctrY) + ctrX;
                _currentRectCenterY = sinT * (_currentRectCenterX - ctrX) + cosT * (_currentRectCenterY - ctrY) + ctrY;
                _currentRectCenterX = cX;

                this._boundingRect.X = minX;
                this._boundingRect.Y = minY;
                this._boundingRect.Width = maxX - minX;
                this._boundingRect.Height = maxY - minY;
            }
        }
    }
}
