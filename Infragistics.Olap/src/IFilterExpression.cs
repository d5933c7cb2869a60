/*
 * Filter expression tied to a level and placed in a group; both links can be set.
 */
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    public interface IFilterExpression
    {
		IFilterExpressionGroup Group { get; set; }
		ILevel Level { get; set; }
	}
}
