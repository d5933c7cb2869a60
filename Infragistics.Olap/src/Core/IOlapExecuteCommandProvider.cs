/*
 * Internal contract that runs a statement text with property and parameter lists and returns its
 * Result asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Infragistics.Olap.Core.Data;

namespace Infragistics.Olap.Core
{
    internal interface IOlapExecuteCommandProvider
    {
		Task<Result> ExecuteStatementAsync(string statement, IEnumerable<KeyValueItem> properties, IEnumerable<KeyValueItem> parameters);
	}
}
