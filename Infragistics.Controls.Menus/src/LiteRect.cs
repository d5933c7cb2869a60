/*
 * Stores a rectangle as four plain public doubles and converts it to a WPF Rect; a negative width
 * is the only thing that marks it empty.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace Infragistics
{
    // Subset of a WPF rect.
    internal struct LiteRect
    {
        [ClientName("x")]
        public Double X;

        [ClientName("y")]
        public Double Y;

        [ClientName("width")]
        public Double Width;

        [ClientName("height")]
        public Double Height;

        public LiteRect(Double x, Double y, Double width, Double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    internal static class LiteRectExtensions
    {
        public static Rect ToRect(this LiteRect rect)
        {
            // An empty rect becomes Rect.Empty instead of reaching the Rect constructor, which
            // rejects a negative width.
            if (IsEmpty(rect))
            {
                return Rect.Empty;
            }

            return new Rect(rect.X, rect.Y, rect.Width, rect.Height);
        }

        public static Boolean IsEqual(this LiteRect rect, LiteRect other)
        {
            // Exact field comparison with no tolerance, so values off by rounding error compare
            // unequal.
            return rect.X == other.X
                && rect.Y == other.Y
                && rect.Width == other.Width
                && rect.Height == other.Height;
        }

        public static Boolean IsEmpty(this LiteRect rect)
        {
            // A zero width, or a negative height on its own, does not count as empty.
            return rect.Width < 0;
        }
    }
}
