/*
 * Declares a callback that receives a TransactionEvent kind and an untyped event data object.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource.Transactions;

namespace Infragistics.Controls.DataSource.Transactions
{
    public delegate void TransactionServiceStateChanged(TransactionEvent eventType, object eventData);
}
