/*
 * Identifies the radial menu's parts; Menu is set to zero, so OuterRing, InnerRingFocus and
 * InnerRing are one, two and three.
 */
namespace Infragistics.Controls.Menus
{
    internal enum RadialMenuPart
    {
        Menu = 0,
        OuterRing,
        InnerRingFocus,
        InnerRing
    }
}
