using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Editors.Primitives
{
	#region PropertyGridBrushGroupItem 
	/// <summary>
	/// Represents a group of brush resource items.
	/// </summary>
	public class PropertyGridBrushGroupItem
	{
		#region Member Variables

		/// <summary>
		/// Items are held as a List so AddItem can append, but they are exposed only as an
		/// IEnumerable.
		/// </summary>
		private List<PropertyGridBrushResourceItem> _items;

		private PropertyGridBrushGroupType _groupType;

		#endregion //Member Variables


		#region Constructor
		internal PropertyGridBrushGroupItem(PropertyGridBrushGroupType groupType)
		{
			this._groupType = groupType;
			this._items = new List<PropertyGridBrushResourceItem>();
		}
		#endregion //Constructor


		#region Public Properties

		#region Items

		/// <summary>
		/// Gets the items in the group.
		/// </summary>
		public  IEnumerable<PropertyGridBrushResourceItem> Items
		{
			get
			{
				return this._items;
			}
		}
		#endregion //Items

		#region Name

		/// <summary>
		/// Gets the name of the group.
		/// </summary>
		public string Name
		{
			get
			{
				// The name is looked up each time through PropertyGridUtilities.GetString and is
				// never stored.
				switch (this._groupType)
				{
					case PropertyGridBrushGroupType.Local:
						return PropertyGridUtilities.GetString("BrushResourceGroup_Local");
					case PropertyGridBrushGroupType.System:
						return PropertyGridUtilities.GetString("BrushResourceGroup_System");
				}

				// An unknown group type asserts in debug builds and falls back to the local
				// group's name in release builds.
				Debug.Fail("Invalid BrushGroupType.");
				return PropertyGridUtilities.GetString("BrushResourceGroup_Local");
			}
		}
		#endregion //Name

		#endregion //Public Properties


		#region Internal Methods

		#region AddItem

		internal void AddItem(PropertyGridBrushResourceItem item)
		{
			this._items.Add(item);
		}

		#endregion //AddItem

		#endregion //Internal Methods
	}
	#endregion //PropertyGridBrushGroupItem

	#region PropertyGridBrushResourceItem
	/// <summary>
	/// Represents a brush resource item.
	/// </summary>
	public class PropertyGridBrushResourceItem
	{

		#region Brush
		/// <summary>
		/// Gets or sets the <see cref="Brush"/>.
		/// </summary>
		public Brush Brush { get; set; }
		#endregion //Brush

		#region GroupType
		/// <summary>
		/// Gets or sets the group type.
		/// </summary>
		public PropertyGridBrushGroupType GroupType { get; set; }
		#endregion //GroupType

		#region Name
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public string Name { get; set; }
		#endregion //Name

		#region Tag
		/// <summary>
		/// Gets or sets a value stored as an associated data.
		/// </summary>
		public object Tag { get; set; }
		#endregion //Tag
	}
	#endregion //PropertyGridBrushResourceItem
}
