/*
 * Carries a context menu that is about to open, together with its menu data context, to event
 * handlers. Both values are stored once at construction and can only be read afterwards.
 */
using System;
using Infragistics;
using Infragistics.Undo;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Menus;

namespace Infragistics.Controls.Grids
{
	#region SpreadsheetContextMenuOpeningEventArgs

	internal class SpreadsheetContextMenuOpeningEventArgs : EventArgs
	{
		private XamContextMenu _menu;
		private SpreadsheetMenuDataContext _menuInfo;

		/// <summary>
		/// Either argument is stored exactly as given, including null.
		/// </summary>
		internal SpreadsheetContextMenuOpeningEventArgs(XamContextMenu menu, SpreadsheetMenuDataContext menuInfo)
		{
			_menu = menu;
			_menuInfo = menuInfo;
		}

		public XamContextMenu ContextMenu
		{
			get { return _menu; }
		}

		public SpreadsheetMenuDataContext ContextMenuInfo
		{
			get { return _menuInfo; }
		}
	}
	#endregion	//SpreadsheetContextMenuOpeningEventArgs
}
