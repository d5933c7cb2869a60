/*
 * Lets one property-change listener per observer instance be attached to and detached from any
 * number of observed items. Hook and Unhook register and remove that shared listener, and every
 * notification it receives goes through a static callback to the subclass's
 * OnSubObjectPropertyChanged override. The two abstract subclasses only add a readonly reference
 * to the pane or scroll region they belong to. Subclasses supply Dispose and the handler
 * themselves.
 */
using System;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Utility class used to register and unregister property change notifications from
	/// within the spreadsheet layer
	/// </summary>
	internal abstract class SpreadsheetItemLayerObserver : IDisposable
	{
		private readonly IPropertyChangeListener _listener;

		#region Constructor

		internal SpreadsheetItemLayerObserver()
		{
			// Created once and reused by every Hook and Unhook call, so Unhook must be given the
			// same item that was passed to Hook for that registration to be removed.
			_listener = new PropertyChangeListener<SpreadsheetItemLayerObserver>(this, OnSubObjectPropertyChanged, false);
		}
		#endregion //Constructor

		#region Methods

		#region Abstract

		public abstract void Dispose();

		protected abstract void OnSubObjectPropertyChanged(object sender, string property, object extraInfo);

		#endregion //Abstract

		#region Hook

		protected void Hook(Infragistics.ISupportPropertyChangeNotifications item)
		{
			SpreadsheetUtilities.AddListener(item, _listener, true);
		}

		/// <summary>
		/// Static callback handed to the listener: it receives the observer as its first argument
		/// and forwards to the abstract instance handler.
		/// </summary>
		private static void OnSubObjectPropertyChanged(SpreadsheetItemLayerObserver panel, object sender, string property, object extraInfo)
		{
			panel.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}
		#endregion //Hook

		#region Unhook

		protected void Unhook(Infragistics.ISupportPropertyChangeNotifications item)
		{
			SpreadsheetUtilities.RemoveListener(item, _listener);
		}
		#endregion //Unhook

		#endregion //Methods
	}

	/// <summary>
	/// SpreadsheetPaneLayerObserver
	/// </summary>
	internal abstract class SpreadsheetPaneLayerObserver : SpreadsheetItemLayerObserver
	{
		internal readonly SpreadsheetPane _pane;

		#region Constructor
		internal SpreadsheetPaneLayerObserver(SpreadsheetPane pane)
		{
			_pane = pane;
		}
		#endregion //Constructor
	}

	/// <summary>
	/// SpreadsheetScrollRegionLayerObserver
	/// </summary>
	internal abstract class SpreadsheetScrollRegionLayerObserver : SpreadsheetItemLayerObserver
	{
		internal readonly SpreadsheetScrollRegion _scrollRegion;

		#region Constructor
		internal SpreadsheetScrollRegionLayerObserver(SpreadsheetScrollRegion scrollRegion)
		{
			_scrollRegion = scrollRegion;
		}
		#endregion //Constructor
	}
}
