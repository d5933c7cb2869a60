/*
 * Enumerates three internal scrollbar appearances.
 */
namespace Infragistics.Controls.Navigation.Implementation
{
    internal enum ScrollbarStyle
    {
        Default,
        Fading,
        Thin
    }
}
