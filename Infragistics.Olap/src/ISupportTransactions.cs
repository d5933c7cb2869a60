/*
 * Pending-change contract: check for changes, then commit or roll back.
 */
namespace Infragistics.Olap
{
    public interface ISupportTransactions
    {
        bool HasPendingChanges { get; }

        void RollbackChanges();
        void CommitChanges();
    }
}
