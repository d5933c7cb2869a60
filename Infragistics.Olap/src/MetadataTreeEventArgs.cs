using System.ComponentModel;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides data for the <see cref="MetadataTreeView.ItemExpanding">ItemExpanding</see> and <see cref="MetadataTreeView.ItemExpanded">ItemExpanded</see> events.
	/// </summary>
	public class MetadataTreeEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MetadataTreeEventArgs"/> class.
		/// </summary>
		/// <param name="hierarchicalItem">Data for an element in a hierarchy.</param>
		public MetadataTreeEventArgs( HierarchicalItem hierarchicalItem )
		{
			// Setting Cancel from CancelEventArgs lets a handler of ItemExpanding stop the
			// expansion of this item.
			Item = hierarchicalItem;
		}

		/// <summary>
		/// Gets data for an element in a hierarchy.
		/// </summary>
		public HierarchicalItem Item { get; private set; }
	}
}
