/*
 * Shared base for two-dimensional barcode decoders. Four lists hold corner points, and the entries
 * at the same index describe one candidate symbol; ClearProperties resets these lists and GetZones
 * turns them into BarcodeZone objects. GetSymbolBits samples each module's center through a
 * perspective transformation and returns a grid of WhiteBit and BlackBit values. It uses
 * FixOutsideImagePoints to pull points that fall just outside the image back onto its border.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Barcodes
{
    /// <summary>
    /// Base class for barcodes that have two dimensions. Such types of barcodes could be read by 
    /// top to bottom, bottom to top and left to right, right to left.
    /// </summary>
    /// <seealso cref="RecognizingPattern"/>
    internal abstract class TwoDBarcodeDecoder : BarcodeDecoder
    {
        /// <summary>
        /// Bit values for the sampled grid. They are the reverse of pixel values, where 0 is black.
        /// </summary>
        internal const Int32 WhiteBit = 0;
        internal const Int32 BlackBit = 1;
        
        /// <summary>
        /// Decodes the symbol represented by the specified pixels.
        /// </summary>
        /// <param name="pixels">The pixels.</param>
        /// <returns></returns>
        public abstract List<string> Decode(byte[][] pixels);

        #region Properties

        internal List<PointInt> RightTop { get; set; }

        internal List<PointInt> RightBottom { get; set; }

        internal List<PointInt> LeftTop { get; set; }

        internal List<PointInt> LeftBottom { get; set; }

        #endregion

		/// <summary>
        /// Injects the Properties into the reader
        /// </summary>
        /// <param name="scanningZone"></param>
        internal virtual void InjectProperties(BarcodeZone scanningZone)
        {
        }

        /// <summary>
        /// Clears the properties.
        /// </summary>
		internal override void ClearProperties()
        {
            // Replaces the corner lists with empty ones; GetZones reads their counts, so it needs
            // them to be non-null.
            base.ClearProperties();
            RightBottom = new List<PointInt>();
            RightTop = new List<PointInt>();
            LeftBottom = new List<PointInt>();
            LeftTop = new List<PointInt>();
        }

        /// <summary>
        /// Returns null when the four corner lists differ in length. Otherwise the i-th entries
        /// form the i-th zone, in the order left-top, right-top, right-bottom, left-bottom.
        /// </summary>
        internal List<BarcodeZone> GetZones(bool isImageZoomed)
        {
            if (this.RightBottom.Count != this.RightTop.Count || this.RightBottom.Count != this.LeftBottom.Count || this.LeftBottom.Count != this.LeftTop.Count)
            {
                return null;
            }

            var result = new List<BarcodeZone>();
            for (int i = 0; i < RightBottom.Count; i++)
            {
                result.Add(new BarcodeZone(LeftTop[i], RightTop[i], RightBottom[i], LeftBottom[i], isImageZoomed));
            }
            return result;
        }

        /// <summary>
        /// Getting the Symbol bits.
        /// </summary>
        /// <param name="transform"></param>
        /// <param name="xDimension"></param>
        /// <param name="yDimension"></param>
        /// <param name="pixels"></param>
        /// <returns></returns>
        internal byte[][] GetSymbolBits(PerspectiveTransformation transform, int xDimension, int yDimension, byte[][] pixels)
        {
            // One inner array per module row.
            byte[][] result = new byte[yDimension][];
            // Interleaved x,y pairs for one module row, transformed in place on each pass.
            float[] rowValues = new float[xDimension * 2];
            //0.5, 1.5
            for (int rowCount = 0; rowCount < yDimension; rowCount++)
            {
                result[rowCount] = new byte[xDimension];
                var length = rowValues.Length;
                var rowVal = rowCount + 0.5f;
                for (int i = 0; i < length; i += 2)
                {
                    // Module centers: column c maps to x = c + 0.5 and the row maps to y = row +
                    // 0.5. For example, pair index 4 is column 2, at x 2.5.
                    rowValues[i] = (i >> 1) + 0.5f;
                    rowValues[i + 1] = rowVal;
                }

                transform.TransformPoints(rowValues);
                try
                {
                    // Any failure while clamping or sampling, including an index out of range,
                    // discards the whole grid and returns null.
                    FixOutsideImagePoints(rowValues, pixels);
                    for (int el = 0; el < length; el += 2)
                    {
                        // Coordinates are truncated to pixel indexes, and only a pixel value of
                        // exactly 0 counts as black.
                        if (pixels[(int)rowValues[el + 1]][(int)rowValues[el]] == 0)
                        {
                            result[rowCount][el >> 1] = BlackBit;
                        }
                        else
                        {
                            result[rowCount][el >> 1] = WhiteBit;
                        }
                    }
                }
                catch
                {
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Clamps truncated coordinates of -1, or equal to the width or height, onto the border;
        /// anything further out throws ArgumentException. The forward pass stops at the first point
        /// that needs no change, so only runs of edge points at the start and end of the row are
        /// clamped. For example, x = -1.4 truncates to -1 and becomes 0, while x = -2.1 truncates
        /// to -2 and throws.
        /// </summary>
        private static void FixOutsideImagePoints(float[] points, byte[][] pixels)
        {
            int width = pixels[0].Length;
            int height = pixels.Length;
            bool change = true;
            for (int i = 0; i < points.Length && change; i += 2)
            {
                int x = (int)points[i];
                int y = (int)points[i + 1];
                if (x < -1 || x > width || y < -1 || y > height)
                {
                    throw new ArgumentException("Error in points transformation.");
                }
                change = false;
                if (x == -1)
                {
                    points[i] = 0.0f;
                    change = true;
                }
                else if (x == width)
                {
                    points[i] = width - 1;
                    change = true;
                }
                if (y == -1)
                {
                    points[i + 1] = 0.0f;
                    change = true;
                }
                else if (y == height)
                {
                    points[i + 1] = height - 1;
                    change = true;
                }
            }
            // The second pass does the same starting from the last pair and walking back.
            change = true;
            for (int i = points.Length - 2; i >= 0 && change; i -= 2)
            {
                int x = (int)points[i];
                int y = (int)points[i + 1];
                if (x < -1 || x > width || y < -1 || y > height)
                {
                    throw new ArgumentException("Error in points transformation.");
                }
                change = false;
                if (x == -1)
                {
                    points[i] = 0.0f;
                    change = true;
                }
                else if (x == width)
                {
                    points[i] = width - 1;
                    change = true;
                }
                if (y == -1)
                {
                    points[i + 1] = 0.0f;
                    change = true;
                }
                else if (y == height)
                {
                    points[i + 1] = height - 1;
                    change = true;
                }
            }
        }
    }
}
