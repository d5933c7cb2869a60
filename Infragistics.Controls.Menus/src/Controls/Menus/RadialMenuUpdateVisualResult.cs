/*
 * Bit flags for visual update results; UpdateShapes | UpdateTextElements gives 3, and NoChange (0)
 * sets no bit.
 */
using System;

namespace Infragistics.Controls.Menus
{
    [Flags]
    internal enum RadialMenuUpdateVisualResult
    {
        NoChange = 0,
        UpdateShapes = 1,
        UpdateTextElements = 2
    }
}
