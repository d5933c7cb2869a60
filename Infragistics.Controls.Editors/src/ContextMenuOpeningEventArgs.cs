namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// 	<para class="body">This Event arguments class is returned when <see cref="RichTextEditor.ContextMenuOpening"/> event is invoked by a control.</para>
	///		<para class="body">The class has information for to be shown context menu. Stay in mind that context menu editing level is only for a text editing only.</para>
	/// </summary>
	public class ContextMenuOpeningEventArgs : CancellableEventArgs
	{
		/// <summary>
		/// Cancelling the event is how a handler stops this menu from opening; the menu passed in
		/// is returned unchanged.
		/// </summary>
		private Menus.XamContextMenu _contextMenu;

		/// <summary>
		/// Constructor.
		/// </summary>
		public ContextMenuOpeningEventArgs(Menus.XamContextMenu contextMenu)
		{
			_contextMenu = contextMenu;
		}

		/// <summary>
		/// Returns context menu which is used for an opening action.
		/// </summary>
		public Menus.XamContextMenu ContextMenu
		{
			get { return _contextMenu; }
		}
	}
}
