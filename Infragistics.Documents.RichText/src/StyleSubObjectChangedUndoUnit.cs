/*
 * Records an undo step for a property change inside a style, remembering the style's Id and
 * looking the style up again in the document's style collection when the undo runs.
 */
namespace Infragistics.Documents.RichText
{
    using Infragistics;
    using Infragistics.Undo;

    internal class StyleSubObjectChangedUndoUnit<T> : SubObjectChangedUndoUnitBase<T>
    {
        private string _styleId;

        internal StyleSubObjectChangedUndoUnit(RichTextDocument document, PropertyChangeChainContext<T> context)
            : base(document, context)
        {
            var style = (RichTextStyleBase)context.Owner;
            // A null owner leaves a null Id, which the non-empty check right after it then
            // receives.
            _styleId = style != null ? style.Id : null;
            CoreUtilities.ValidateNotEmpty(_styleId);
        }


        #region Base class overrides

        // ------------------------------------------------------------------
        protected override RichTextObjectBase GetTargetRoot()
        {
            // With no root or no allocated styles there is nothing to find, and a null result
            // makes Execute return false.
            var docRoot = _document.RootNode;
            if (docRoot == null || docRoot.StylesIfAllocated == null)
                return null;

            // Any style holding the stored Id at undo time is used as the target.
            return docRoot.StylesIfAllocated[_styleId];
        }

        #endregion // Base class overrides
    }
}
