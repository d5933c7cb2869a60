/*
 * Describes one summary result: the property summarized, the SummaryOperand applied, the computed
 * value and a settable summary index.
 */
using Infragistics.Controls.Implementation;
using Infragistics.Controls.DataSource.Introspection;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [DontHide]
    [JsonAPIRedirect("Infragistics.Controls.DataSource.DefaultSummaryResult")]
    [JsonAPIIgnore]
    public interface ISummaryResult
    {
        string PropertyName { get; }
        SummaryOperand Operand { get; }
        object Value { get; }
        int SummaryIndex { get; set; }
    }
}
