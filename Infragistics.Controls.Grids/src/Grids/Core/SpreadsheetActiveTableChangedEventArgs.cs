/*
 * Immutable event data that carries the previously active and newly active WorksheetTable. It also
 * exposes a public wrapper through IWidgetInternalObject. That wrapper comes from the
 * ExternalObject field when the field is set; otherwise CreateExternalObject builds it on each
 * read, and the field is never assigned on that path.
 */
using System;

using Infragistics.Controls.Grids;

using Infragistics.Documents.Excel;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Exposes the event data for the <see cref="XamSpreadsheet.ActiveTableChanged"/> event.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	[TSWidget]
	[DontObfuscate]
	internal class SpreadsheetActiveTableChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Member Variables

		/// <summary>
		/// Assigned once in the constructor; no null check is made, so either table may be null.
		/// </summary>
		private readonly WorksheetTable _oldValue;
		private readonly WorksheetTable _newValue;

		#endregion // Member Variables

		#region Public Properties

		#region NewValue

		/// <summary>
		/// Gets the new value of the <see cref="XamSpreadsheet.ActiveTable"/> property.
		/// </summary>
		public WorksheetTable NewValue
		{
			get { return _newValue; }
		}

		#endregion // NewValue

		#region OldValue

		/// <summary>
		/// Gets the old value of the <see cref="XamSpreadsheet.ActiveTable"/> property.
		/// </summary>
		public WorksheetTable OldValue
		{
			get { return _oldValue; }
		}

		#endregion // OldValue

		#endregion // Public Properties

		#region Internal/Private Methods

		internal SpreadsheetActiveTableChangedEventArgs(WorksheetTable oldValue, WorksheetTable newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}
		#endregion // Internal/Private Methods

		#region IWidgetInternalObject Members
		/// <summary>
		/// When this field is set, the interface getter returns it, so any code that assigns it
		/// controls which wrapper is exposed.
		/// </summary>
		internal xControls.SpreadsheetActiveTableChangedEventArgs ExternalObject;

		/// <summary>
		/// After wrapping this instance, the method raises a change with an empty property name,
		/// the usual way to signal that all properties changed.
		/// </summary>
		internal virtual xControls.SpreadsheetActiveTableChangedEventArgs CreateExternalObject()
		{
			var result = new xControls.SpreadsheetActiveTableChangedEventArgs(this);
            result.OnImplementation_PropertyChanged(String.Empty);

			return result;
		}

		/// <summary>
		/// Falls back to building a new wrapper on each read while the field is null.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get { return ExternalObject ?? CreateExternalObject(); }
		}

		#endregion // IWidgetInternalObject Members

	}
}
