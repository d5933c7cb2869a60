/*
 * Groups a child's index, layout node and status object.
 */
namespace Infragistics.Documents.RichText
{
	internal class TableCellSettingsChangeStatusInfo
	{
		internal int _childIndex;
		internal BlockLayoutNode _child;
		internal object _childStatusInfo;
	}
}
