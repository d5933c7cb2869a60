/*
 * Declares the editing contract of a data source. It covers key-addressed property updates and
 * removals, and item add and remove. Pending transactions and commits are later accepted or
 * rejected by id. It also has undo and redo, queries for edits, deletes and adds, per-transaction
 * error messages, and a DataCommitted event.
 */
using Infragistics.Controls.DataSource.Transactions;
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IEditableDataSource
    {
        bool IsReadOnly { get; set; }
        bool IsBatchingEnabled { get; set; }
        bool CanUndo { get; }
        bool CanRedo { get; }
        bool CanCommit { get; }
        
        /// <summary>
        /// Returns an int and takes isPending as false when it is omitted; CommitEdits has the same
        /// shape.
        /// </summary>
        int UpdatePropertyAtKey(object[] key, string propertyPath, object value, bool isPending = false);

        void RemoveItemByKey(object[] key);

        void RemoveItem(object item);

        void AddItem(object item);

        void AcceptPendingTransaction(int transactionID);

        void RejectPendingTransaction(int transactionID);

        int CommitEdits(bool isPending = false);
        
        void CancelEdits();

        void AcceptPendingCommit(int commitID);

        void RejectPendingCommit(int commitID);

        void Undo();

        void Redo();

        bool HasEdit(object[] key, string propertyPath);

        bool HasDelete(object[] key);

        bool HasAdd(object item);

        /// <summary>
        /// Takes commitID as -1 when no argument is passed.
        /// </summary>
        DataSourceAggregatedResult[] GetAggregatedChanges(int commitID = -1);

        bool IsPendingTransaction(int transactionID);

        bool IsPendingCommit(int commitID);

        void SetTransactionError(int transactionID, string message);

        string GetTransactionErrorByKey(object[] key, string propertyPath);

        string GetTransactionErrorByID(int transactionID);

        int GetTransactionID(object[] key, string propertyPath);

        event DataSourceDataCommittedHandler DataCommitted;
    }
}
