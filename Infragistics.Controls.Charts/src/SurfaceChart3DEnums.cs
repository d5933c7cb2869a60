/*
 * Names the four sides of a 2D rectangle and the six sides of a 3D box as combinable bit flags.
 */
using System;

namespace Infragistics.Controls.Charts
{
    internal enum Side2D
    {
        Left,
        Right,
        Top,
        Bottom,
    }

    [Flags]
    internal enum Side3D
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        Front = 16,
        Back = 32,
    }
}
