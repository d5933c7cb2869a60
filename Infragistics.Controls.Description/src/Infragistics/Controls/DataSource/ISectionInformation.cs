/*
 * Describes one section of rows by its start and end index, its group key properties and their
 * values, and its summary results.
 */
using Infragistics.Controls.DataSource.Introspection;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [DontHide]
    [JsonAPIRedirect("DefaultSectionInformation")]
    [JsonAPIIgnore]
    public interface ISectionInformation
    {
        int StartIndex { get; }
        int EndIndex { get; }
        string[] GroupKeyProperties { get; }
        object[] GroupKeyValues { get; }
        ISummaryResult[] SummaryResults { get; }
    }
}
