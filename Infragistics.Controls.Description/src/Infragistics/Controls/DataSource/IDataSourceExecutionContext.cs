/*
 * Declares three ways to hand a DataSourceExecutionContextExecuteCallback to an execution context:
 * run it, enqueue it, or run it after a delay given in milliseconds.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface IDataSourceExecutionContext
    {
        [JsonAPISuppressWidgetMember]
        void Execute(DataSourceExecutionContextExecuteCallback callback);

        [JsonAPISuppressWidgetMember]
        void EnqueueAction(DataSourceExecutionContextExecuteCallback callback);

        [JsonAPISuppressWidgetMember]
        void ExecuteDelayed(DataSourceExecutionContextExecuteCallback callback, int delayMilliseconds);
    }
}
