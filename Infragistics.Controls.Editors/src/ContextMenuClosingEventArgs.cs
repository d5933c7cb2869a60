using System;

namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// 	<para class="body">This Event arguments class is returned when the context menu closing event is invoked by a control.</para>
	///		<para class="body">The class has information about the context menu that is being closed.</para>
	/// </summary>
	public class ContextMenuClosingEventArgs : EventArgs
	{
		/// <summary>
		/// Closing cannot be cancelled, unlike the opening event, so this carries only the menu.
		/// </summary>
		private Menus.XamContextMenu _contextMenu;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ContextMenuClosingEventArgs(Menus.XamContextMenu contextMenu)
		{
			_contextMenu = contextMenu;
		}

		/// <summary>
		/// Returns context menu which is used for a closing action.
		/// </summary>
		public Menus.XamContextMenu ContextMenu
		{
			get { return _contextMenu; }
		}
	}
}
