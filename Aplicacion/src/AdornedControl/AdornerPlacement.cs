/*
 * Declares a two-value enumeration, Inside or Outside, for adorner placement.
 */
namespace AdornedControl
{
    public enum AdornerPlacement
    {
        Inside,
        Outside
    }
}
