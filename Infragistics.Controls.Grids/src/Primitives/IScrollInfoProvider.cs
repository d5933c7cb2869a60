/*
 * Exposes a ScrollInfo instance for types that supply scroll state.
 */
namespace Infragistics.Controls.Primitives
{
    internal interface IScrollInfoProvider
    {
        ScrollInfo ScrollInfo { get; }
    }
}
