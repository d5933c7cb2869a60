/*
 * Serves as the base for decoders that work on a two-dimensional pixel grid indexed vals[y][x],
 * holding the BarcodeZone set by InjectProperties and a DebugPoints list that the constructor and
 * ClearProperties empty. The four static Find…Point helpers follow the edge of a pattern step by
 * step in one direction. At each step they test the current cross position and up to two
 * neighbours on either side, move to the first one that still shows the edge, and stop when none
 * does. They return the last point where the edge was found.
 */
using System;






using System.Collections.Generic;

namespace Infragistics.Controls.Barcodes
{
    internal abstract class ComplexLinearBarcodeDecoder : TwoDBarcodeDecoder
    {
        internal BarcodeZone Zone;
        internal List<PointInt> DebugPoints = new List<PointInt>();

        internal ComplexLinearBarcodeDecoder() : base()
        {
            this.Zone = null;
            DebugPoints.Clear();
        }
        internal override void InjectProperties(BarcodeZone scanningZone)
        {
            this.Zone = scanningZone;
        }
        internal override void ClearProperties()
        {
            base.ClearProperties();
            DebugPoints.Clear();
        }

        /// <summary>
        /// Walks y forward one row at a time toward endY, which is pulled back by one when it
        /// equals width. The columns tried are x, then x±1 and x±2 while the offset stays within
        /// Math.Round(moduleWidth / 2.0): moduleWidth 3 or 5 allows ±1 and ±2, while moduleWidth 1
        /// rounds 0.5 to 0 and allows x only. A column matches when its pixel is 0 and either it is
        /// the first (isPatternStart) or last column, or its neighbour before (isPatternStart) or
        /// after it is 255. With no match the step is undone and the walk ends.
        /// </summary>
        internal static PointInt FindBottomPoint(int xStartIndex, int yStartIndex, int endY, bool isPatternStart, byte[][] vals, double moduleWidth)
        {
            int width = vals.Length;
            int Height = vals[0].Length;
            bool go = false;
            int x = xStartIndex;
            int y = yStartIndex;
            if (endY == width)
                endY--;

            while (y < endY)
            {
                List<int> listToCheck = new List<int>() { x };
                for (int i = 1; i <= Math.Round(moduleWidth / 2.0) && i < 3; i++)
                {
                    listToCheck.Add(x - i);
                    listToCheck.Add(x + i);
                }
                y++;
                foreach (int a in listToCheck)
                {
                    // An out-of-range candidate only marks the step as failed; a later candidate
                    // can still clear go by matching.
                    if (a < 0 || a >= Height)
                    {
                        go = true;
                    }
                    else
                    {
                        if (y < width)
                        {
                            if (((isPatternStart ? a == 0 : a + 1 == Height) && vals[y][a] == 0) || (((a + 1 < Height) && vals[y][a] == 0 && vals[y][(isPatternStart ? a - 1 : a + 1)] == 255)))
                            {
                                x = a;
                                go = false;
                                break;
                            }
                        }
                        go = true;
                    }
                }
                if (go)
                {
                    y--;
                    break;
                }
            }

            return new PointInt(x, y);
        }

        /// <summary>
        /// Uses the same search as FindBottomPoint with y stepping down. It runs while y is at
        /// least endY, stops at row 0, and undoes a failed step by adding one back.
        /// </summary>
        internal static PointInt FindTopPoint(int xStartIndex, int yStartIndex, int endY, bool isPatternStart, byte[][] vals, double moduleWidth)
        {
            int width = vals.Length;
            int Height = vals[0].Length;
            bool go = false;
            int x = xStartIndex;
            int y = yStartIndex;
            while (y >= endY && y != 0)
            {
                List<int> listToCheck = new List<int>() { x };
                for (int i = 1; i <= Math.Round(moduleWidth / 2.0) && i < 3; i++)
                {
                    listToCheck.Add(x - i);
                    listToCheck.Add(x + i);
                }
                y--;
                foreach (int a in listToCheck)
                {
                    if (a < 0 || a >= Height)
                    {
                        go = true;
                    }
                    else
                    {
                        if (y < width)
                        {
                            if (((isPatternStart ? a == 0 : a + 1 == Height) && vals[y][a] == 0) || (((a + 1 < Height) && vals[y][a] == 0 && vals[y][(isPatternStart ? a - 1 : a + 1)] == 255)))
                            {
                                x = a;
                                go = false;
                                break;
                            }
                        }
                        go = true;
                    }
                }
                if (go)
                {
                    y++;
                    break;
                }

            }
            return new PointInt(x, y);
        }



        /// <summary>
        /// Uses the same edge following with the axes swapped: x steps down toward endX and stops
        /// at column 0, rows y, y±1 and y±2 are tried, and the border and the 255 neighbour are
        /// checked along the first index of vals.
        /// </summary>
        internal static PointInt FindLeftPoint(int xStartIndex, int yStartIndex, int endX, bool isPatternStart, byte[][] vals, double moduleWidth)
        {
            int width = vals.Length;
            int Height = vals[0].Length;
            bool go = false;
            int x = xStartIndex;
            int y = yStartIndex;
            while (x >= endX && x != 0)
            {
                List<int> listToCheck = new List<int>() { y };
                for (int i = 1; i <= Math.Round(moduleWidth / 2.0) && i < 3; i++)
                {
                    listToCheck.Add(y - i);
                    listToCheck.Add(y + i);
                }
                x--;
                foreach (int a in listToCheck)
                {
                    if (a < 0 || a >= width)
                    {
                        go = true;
                    }
                    else
                    {
                        if (x < Height)
                        {
                            if (((isPatternStart ? a == 0 : a + 1 == width) && vals[a][x] == 0) || (((a + 1 < width) && vals[a][x] == 0 && vals[(isPatternStart ? a - 1 : a + 1)][x] == 255)))
                            {
                                y = a;
                                go = false;
                                break;
                            }
                        }
                        go = true;
                    }
                }
                if (go)
                {
                    x++;
                    break;
                }

            }
            return new PointInt(x, y);
        }

        /// <summary>
        /// Mirrors FindLeftPoint with x stepping up toward endX, which is pulled back by one when
        /// it equals Height.
        /// </summary>
        internal static PointInt FindRightPoint(int xStartIndex, int yStartIndex, int endX, bool isStart, byte[][] vals, double moduleWidth)
        {
            int width = vals.Length;
            int Height = vals[0].Length;
            bool go = false;
            int x = xStartIndex;
            int y = yStartIndex;
            if (endX == Height)
                endX--;

            while (x < endX)
            {
                List<int> listToCheck = new List<int>() { y };
                for (int i = 1; i <= Math.Round(moduleWidth / 2.0) && i < 3; i++)
                {
                    listToCheck.Add(y - i);
                    listToCheck.Add(y + i);
                }
                x++;
                foreach (int a in listToCheck)
                {
                    if (a < 0 || a >= width)
                    {
                        go = true;
                    }
                    else
                    {
                        if (x < Height)
                        {
                            if (((isStart ? a == 0 : a + 1 == width) && vals[a][x] == 0) || (((a + 1 < width) && vals[a][x] == 0 && vals[(isStart ? a - 1 : a + 1)][x] == 255)))
                            {
                                y = a;
                                go = false;
                                break;
                            }
                        }
                        go = true;
                    }
                }
                if (go)
                {
                    x--;
                    break;
                }

            }
            return new PointInt(x, y);
        }
    }
}
