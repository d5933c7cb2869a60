/*
 * Lists radial menu animation kinds; None is the zero default, so an unset field means no
 * animation.
 */
namespace Infragistics.Controls.Menus
{
    internal enum RadialMenuAnimation
    {
        None,
        ExpandCollapse,
        NavigateMenu,
        NavigateToChildColor,
        NavigateToParentColor,
    }
}
