using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource.Transactions
{
    /// <summary>
    /// Specifies the type of event in the service log.
    /// </summary>
    [Widget]
    [DontHide]
    public enum TransactionEvent
    {
        /// <summary>
        /// Undo and Redo move through the history, Clear empties it, Add records an edit, End
        /// closes a pending state, and Commit applies edits.
        /// </summary>
        Undo,
        Redo,
        Clear,
        Add,
        End,
        Commit,
    }

    /// <summary>
    /// Specifies the state of a pending transaction.
    /// </summary>
    [Widget]
    [DontHide]
    public enum TransactionPendingState
    {
        /// <summary>
        /// Pending transactions wait for Accept or Reject before they become final.
        /// </summary>
        Pending,
        Accept,
        Reject,
    }

    /// <summary>
    /// Specifies the type of transaction being performed in a transactions service.
    /// </summary>
    [Widget]
    [DontHide]
    public enum TransactionType
    {
        /// <summary>
        /// The transaction types used when aggregating changes for commit.
        /// </summary>
        Add,
        Update,
        [TSClientName("Delete")]
        Delete,
    }
}
