/*
 * Records an undo step for a property change inside a document node, locating the node again by
 * its aggregate index when the undo runs rather than holding a reference to it.
 */
namespace Infragistics.Documents.RichText
{
    using Infragistics;
    using Infragistics.Undo;

    internal class NodeSubObjectChangedUndoUnit<T> : SubObjectChangedUndoUnitBase<T>
    {
        /// <summary>
        /// Position of the owning node, found again through the document on undo.
        /// </summary>
        private int _nodeAggregateIndex;

        internal NodeSubObjectChangedUndoUnit(RichTextDocument document, PropertyChangeChainContext<T> context)
            : base(document, context)
        {
            var node = (NodeBase)context.Owner;
            // A null owner gives -1, which the non-negative check right after it then receives.
            _nodeAggregateIndex = node != null ? node.GetAggregateIndex() : -1;
            CoreUtilities.ValidateIsNotNegative(_nodeAggregateIndex);
        }


        #region Base class overrides

        // ------------------------------------------------------------------
        protected override RichTextObjectBase GetTargetRoot()
        {
            // Finds whatever node sits at the stored index when undo runs.
            return _document.GetNodeAtAggregateIndex(_nodeAggregateIndex);
        }

        #endregion // Base class overrides
    }
}
