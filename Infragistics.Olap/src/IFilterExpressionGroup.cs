/*
 * Group holding a mutable list of filter expressions; an expression's Group and this list are
 * separate properties.
 */
using System.Collections.Generic;

namespace Infragistics.Olap
{
	public interface IFilterExpressionGroup
	{
		IList<IFilterExpression> Expressions { get; }
	}
}
