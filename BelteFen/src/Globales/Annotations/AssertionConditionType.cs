/*
 * Assertion condition kinds: true, false, null, not null, numbered 0 to 3.
 */
namespace Globales.Annotations
{
    public enum AssertionConditionType
    {
        IS_TRUE = 0,
        IS_FALSE = 1,
        IS_NULL = 2,
        IS_NOT_NULL = 3
    }
}
