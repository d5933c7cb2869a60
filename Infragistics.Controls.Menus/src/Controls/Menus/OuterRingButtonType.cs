/*
 * Names the outer ring button kinds, from None, the zero default, up to NavigateToChildren.
 */
namespace Infragistics.Controls.Menus
{
    internal enum OuterRingButtonType
    {
        None,
        ToolAreaClick,
        NavigateToChildren
    }
}
