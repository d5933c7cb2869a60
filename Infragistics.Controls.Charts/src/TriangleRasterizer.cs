/*
 * Scan-converts triangles into an int pixel buffer, interpolating a value at each corner across
 * the surface and turning it into a color through a ColorScale. RasterizeTriangle sorts the
 * corners by Y and walks the rows above and below the middle corner, finding edge X positions and
 * values by linear interpolation per row. RasterizeLine then interpolates along each row and
 * writes the packed color into PixelData and the triangle number into the caller's index buffer.
 * Nothing is shown on the bitmap until PostRasterize copies PixelData into it.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    [TSImportModuleAttribute("igniteui-core/ColorUtil", "ColorUtil")]
    internal class TriangleRasterizer
    {
        private class PointAndValue
        {
            internal Point Point { get; set; }
            internal double Value { get; set; }
        }

        /// <summary>
        /// One packed color per bitmap pixel, row-major with width PixelWidth. The constructor
        /// allocates it and the rasterize methods write into it.
        /// </summary>
        internal int[] PixelData;

        internal TriangleRasterizer(WriteableBitmap bitmap, ColorScale colorScale, double defaultMinimum, double defaultMaximum, IFastItemColumn<double> colorColumn)
        {
            // The bitmap, color scale and color column are all required.
            if (bitmap == null || colorScale == null || colorColumn == null)
            {
                throw new ArgumentNullException();
            }
           
            this.Bitmap = bitmap;
            this.ColorScale = colorScale;
            this.ColorColumn = colorColumn;
            this._defaultMinimum = defaultMinimum;
            this._defaultMaximum = defaultMaximum;
            this.PixelData = new int[bitmap.PixelHeight * bitmap.PixelWidth];
        }

        internal WriteableBitmap Bitmap { get; set; }

        private ColorScale _colorScale;
        private IList<double> _colorColumn;

        private double _defaultMinimum;

        private double DefaultMinimum
        {
            get { return _defaultMinimum; }
            set { _defaultMinimum = value; }
        }

        private double _defaultMaximum;

        private double DefaultMaximum
        {
            get { return _defaultMaximum; }
            set { _defaultMaximum = value; }
        }

        private ColorScale ColorScale
        {
            get { return this._colorScale; }
            set { this._colorScale = value; }
        }



        private IList<double> ColorColumn
        {
            get { return _colorColumn; }
            set { _colorColumn = value; }
        }

        /// <summary>
        /// Interpolates the corner values across a triangle and rasterizes it to the pixel array of a WriteableBitmap.
        /// </summary>
        /// <param name="index">Index of the current triangle.</param>
        /// <param name="indexBuffer">Buffer of ints that reference the triangle index that the pixel value is generated from.</param>
        /// <param name="p0">First corner of the triangle.</param>
        /// <param name="p1">Second corner of the triangle.</param>
        /// <param name="p2">Third corner of the triangle.</param>
        /// <param name="value0">Value at the first corner.</param>
        /// <param name="value1">Value at the second corner.</param>
        /// <param name="value2">Value at the third corner.</param>
        internal void RasterizeTriangle(int index, int[] indexBuffer, Point p0, Point p1, Point p2, double value0, double value1, double value2)
        {
            int width = Bitmap.PixelWidth;
            int height = Bitmap.PixelHeight;

            // Three compare-swaps sort the corners by ascending Y, carrying each value with its
            // point. For example, Y values 8, 2, 5 end up as p0.Y 2, p1.Y 5, p2.Y 8.
            if (p1.Y > p2.Y)
            {
                Point temp = p1;
                p1 = p2;
                p2 = temp;

                double tempD = value1;
                value1 = value2;
                value2 = tempD;
            }

            if (p0.Y > p2.Y)
            {
                Point temp = p0;
                p0 = p2;
                p2 = temp;

                double tempD = value0;
                value0 = value2;
                value2 = tempD;
            }

            if (p0.Y > p1.Y)
            {
                Point temp = p0;
                p0 = p1;
                p1 = temp;

                double tempD = value0;
                value0 = value1;
                value1 = tempD;
            }


            int py0 = (int)Math.Round(p0.Y);
            int py1 = (int)Math.Round(p1.Y);
            int py2 = (int)Math.Round(p2.Y);

            // A triangle whose top and bottom round to the same row covers no full scanline and is
            // skipped.
            if (py2 == py0)
            {
                return;
            }

            // A NaN value at any corner skips the whole triangle.
            if (Double.IsNaN(value0) || Double.IsNaN(value1) || Double.IsNaN(value2))
            {
                return;
            }

            var vec1 = p1 - p0;
            var vec2 = p2 - p0;

            // The sign of the cross product tells which side the long edge p0–p2 lies on. For p0
            // (0,0), p1 (10,5), p2 (0,10), cp is 10 × 10 − 0 × 5 = 100, so upright is true and the
            // long edge gives the left end of each row.
            double cp = vec1.X * vec2.Y - vec2.X * vec1.Y;
            bool upright = cp >= 0.0;

            // Upper half: rows from p0 down to just above p1, clamped to the bitmap. When py1
            // equals py0 the loop is empty, so its division is never reached.
            int start = Math.Max(0, py0);
            {
                int end = Math.Min(height - 1, py1);

                for (int py = start; py < end; py++)
                {
                    double normP1 = (double)(py - py0) / (py1 - py0);
                    double p1px = p0.X + normP1 * (p1.X - p0.X);
                    double value1px = value0 + normP1 * (value1 - value0);

                    double normP2 = (double)(py - py0) / (py2 - py0);
                    double p2px = p0.X + normP2 * (p2.X - p0.X);
                    double value2px = value0 + normP2 * (value2 - value0);

                    if (upright)
                    {
                        RasterizeLine(index, indexBuffer, py, (int)Math.Floor(p2px), (int)Math.Ceiling(p1px), value2px, value1px);
                    }
                    else
                    {
                        RasterizeLine(index, indexBuffer, py, (int)Math.Floor(p1px), (int)Math.Ceiling(p2px), value1px, value2px);
                    }
                }
            }
            {
                // Lower half starts at row py1 clamped into the bitmap. It returns when p1 lies
                // below the bitmap, or when it was clamped up past a bottom corner that is also
                // above the bitmap.
                int end = Math.Min(height - 1, Math.Max(0, py1));
                int start2 = Math.Min(height - 1, py2);
                if (end < py1 || (end > py1 && end >= py2))
                {
                    return;
                }

                // When the start row was clamped down from a negative py1, the short edge is
                // advanced by the rows skipped; otherwise it starts exactly at p1.
                double normP1 = end > py1 ? (double)(end - py1) / (py2 - py1) : 0.0;
                double p1px = p1.X + normP1 * (p2.X - p1.X);
                double value1px = value1 + normP1 * (value2 - value1);

                int y = end;
                double deltaY = (py2 - py0);
                double normP2 = (double)(y - py0) / deltaY;
                double p2px = p0.X + normP2 * (p2.X - p0.X);
                double value2px = value0 + normP2 * (value2 - value0);

                // A do-while always draws the first row, including row py1, which the upper loop
                // stops short of. It then continues up to start2 − 1.
                do
                {
                    if (upright)
                    {
                        RasterizeLine(index, indexBuffer, y, (int)Math.Floor(p2px), (int)Math.Ceiling(p1px), value2px, value1px);
                    }
                    else
                    {
                        RasterizeLine(index, indexBuffer, y, (int)Math.Floor(p1px), (int)Math.Ceiling(p2px), value1px, value2px);
                    }

                    y++;
                    normP1 = (double)(y - py1) / (py2 - py1);
                    p1px = p1.X + normP1 * (p2.X - p1.X);
                    value1px = value1 + normP1 * (value2 - value1);

                    normP2 = (double)(y - py0) / deltaY;
                    p2px = p0.X + normP2 * (p2.X - p0.X);
                    value2px = value0 + normP2 * (value2 - value0);
                }
                while (y < start2);
            }
        }

        /// <summary>
        /// Fills row y from x0 to x1, clipped to the bitmap width. Values are interpolated relative
        /// to the unclipped x0, so clipping does not shift the colors. For example, x0 10, x1 20
        /// and values 0 to 1 give 0.5 at x 15.
        /// </summary>
        private void RasterizeLine(int index, int[] indexBuffer, int y, int x0, int x1, double value0, double value1)
        {
            int width = Bitmap.PixelWidth;

            int min = x0 > 0 ? x0 : 0;
            int max = x1 < width - 1 ? x1 : width - 1;

            double deltaColor = value1 - value0;
            double normalDeltaX = 1.0 / (x1 - x0);

            IList<double> outputs = this._colorColumn;
            double minimum = this._defaultMinimum;
            double maximum = this._defaultMaximum;
            int indexRow = y * width;
            for (int x = min; x <= max; x++)
            {
                double input = value0 + deltaColor * (x - x0) * normalDeltaX;
                // Each value is mapped with the fixed default minimum and maximum plus the column,
                // not with per-triangle limits.
                Color color = this._colorScale.GetColor(input, minimum, maximum, outputs);
                // Fully transparent colors leave both the pixel and its triangle number untouched,
                // so earlier triangles show through.
                if (color.A != 0)
                {
                    this.PixelData[y * width + x] = ColorUtil.ColorToInt(color);
                    indexBuffer[indexRow + x] = index + 1;
                }
            }
        }

        public void PostRasterize()
        {
            WriteableBitmap bitmap = Bitmap;
            bitmap.Lock();
            // The stride is 4 bytes per 32-bit pixel times the width, and the whole bitmap is
            // written in one call between Lock and Unlock.
            bitmap.WritePixels(new Int32Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight), PixelData, 4 * bitmap.PixelWidth, 0);
            bitmap.Unlock();
        }

        private void SetPixel(int position, Color color)
        {
        }

        private void SetPixel(int x, int y, Color color)
        {
        }
    }
}
