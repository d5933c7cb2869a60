using System;

using Infragistics.Controls.Grids;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Exposes the event data for the <see cref="XamSpreadsheet.ActiveCellChanged"/> event.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	[TSWidget]
	[DontObfuscate]
	internal class SpreadsheetActiveCellChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Member Variables

		/// <summary>
		/// Readonly, so the event data stays as it was when the change was raised.
		/// </summary>
		private readonly SpreadsheetCell _oldValue;
		private readonly SpreadsheetCell _newValue;

		#endregion // Member Variables

		#region Public Properties

		#region NewValue

		/// <summary>
		/// Gets the new value of the <see cref="XamSpreadsheet.ActiveCell"/> property.
		/// </summary>
		public SpreadsheetCell NewValue
		{
			get { return _newValue; }
		}

		#endregion // NewValue

		#region OldValue

		/// <summary>
		/// Gets the old value of the <see cref="XamSpreadsheet.ActiveCell"/> property.
		/// </summary>
		public SpreadsheetCell OldValue
		{
			get { return _oldValue; }
		}

		#endregion // OldValue

		#endregion // Public Properties

		#region Internal/Private Methods

		/// <summary>
		/// Internal, so only the control raises this event with old and new active cells.
		/// </summary>
		internal SpreadsheetActiveCellChangedEventArgs(SpreadsheetCell oldValue, SpreadsheetCell newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}
		#endregion // Internal/Private Methods
		internal xControls.SpreadsheetActiveCellChangedEventArgs ExternalObject;

		/// <summary>
		/// Builds the public wrapper around this object and raises a change notification with an
		/// empty property name, so every bound property refreshes at once.
		/// </summary>
		internal virtual xControls.SpreadsheetActiveCellChangedEventArgs CreateExternalObject()
		{
			var result = new xControls.SpreadsheetActiveCellChangedEventArgs(this);
			result.OnImplementation_PropertyChanged(String.Empty);

			return result;
		}

		object IWidgetInternalObject.ExternalObject
		{
			// With no cached wrapper, a new one is built on each access, so callers should not
			// rely on getting the same instance twice.
			get { return ExternalObject ?? CreateExternalObject(); }
		}
	}
}
