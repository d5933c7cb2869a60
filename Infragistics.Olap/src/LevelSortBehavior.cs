/*
 * Level sort mode; Alphabetical is 0 and therefore the default.
 */
namespace Infragistics.Olap
{
    public enum LevelSortBehavior
	{
		Alphabetical,
		System
	}
}
