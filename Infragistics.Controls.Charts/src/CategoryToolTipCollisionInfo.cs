/*
 * Groups a point, an index and a width and height as settable properties, with no behavior of its
 * own.
 */
using Infragistics.Utilities;
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal class CategoryToolTipCollisionInfo
    {
        public Point Position { get; set; }

        public int Index { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }
    }
}
