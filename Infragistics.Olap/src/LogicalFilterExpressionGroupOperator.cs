/*
 * How the expressions in a group combine; And is 0 and therefore the default.
 */
namespace Infragistics.Olap
{
    public enum LogicalFilterExpressionGroupOperator
    {
        And,
        Or
    }
}
