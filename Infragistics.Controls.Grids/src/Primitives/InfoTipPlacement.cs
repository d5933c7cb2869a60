/*
 * Placement choices for an info tip, positioned against an exclusion area and the mouse, or at a
 * relative point.
 */
namespace Infragistics.Controls.Primitives 
{
    internal enum InfoTipPlacement
    {
        AboveExclusionAndLeftOfMouse,
        LeftOfExclusionAndAboveMouse,
        UseRelativePoint,
    }
}
