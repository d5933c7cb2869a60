/*
 * Names six internal actions: property update or reset, and item insert, replace, remove or clear.
 */
namespace Infragistics.Controls.Description
{
    internal enum DescriptionTreeActionType
    {
        UpdateProperty,
        ResetProperty,
        InsertItem,
        ReplaceItem,
        RemoveItem,
        ClearItems,
    }
}
