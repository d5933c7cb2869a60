/*
 * Holds what an undoable collection change removed or replaced: either a single item with its
 * index or a batch of items with no index.
 */
namespace Infragistics.Documents.RichText
{
    internal struct UndoCollectionChangeInfo<T>
    {
        #region Member Variables

        private UndoCollectionChangeAction _action;
        private int _index;
        private T _oldValue;
        private T[] _oldValues;

        #endregion //Member Variables	
    
        #region Constructor

        /// <summary>
        /// Batch form: the index is set to -1, and the first element is also exposed as OldValue.
        /// An empty or null array fails on the first-element read.
        /// </summary>
        internal UndoCollectionChangeInfo(UndoCollectionChangeAction action, T[] oldValues)
        {
            _index = -1;
            _oldValue = oldValues[0];
            _oldValues = oldValues;
            _action = action;
        }

        /// <summary>
        /// Single-item form: the index is kept and OldValues stays null.
        /// </summary>
        internal UndoCollectionChangeInfo(UndoCollectionChangeAction action, int index, T oldValue)
        {
            _index = index;
            _oldValue = oldValue;
            _oldValues = null;
            _action = action;
        }

        #endregion //Constructor	

        #region Properties

        internal UndoCollectionChangeAction Action { get { return _action; } }
        internal int Index { get { return _index; } }
        internal T OldValue { get { return _oldValue; } }
        internal T[] OldValues { get { return _oldValues; } }

        #endregion //Properties	
    }
}
