/*
 * Immutable event data that carries the previously active and newly active Worksheet. It exposes a
 * public wrapper through IWidgetInternalObject. The interface getter returns the ExternalObject
 * field when it is set; otherwise it calls CreateExternalObject, which builds a new wrapper each
 * time and does not store it.
 */
using System;

using Infragistics.Documents.Excel;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
	/// Exposes the event data for the <see cref="XamSpreadsheet.ActiveWorksheetChanged"/> event.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	[TSWidget]
	[DontObfuscate]
	internal class SpreadsheetActiveWorksheetChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Member Variables

		/// <summary>
		/// Both are readonly and set only by the constructor, which accepts null for either
		/// worksheet.
		/// </summary>
		private readonly Worksheet _oldValue;
		private readonly Worksheet _newValue;

		#endregion // Member Variables

		#region Public Properties

		#region NewValue

		/// <summary>
		/// Gets the new value of the <see cref="XamSpreadsheet.ActiveWorksheet"/> property.
		/// </summary>
		public Worksheet NewValue
		{
			get { return _newValue; }
		}

		#endregion // NewValue

		#region OldValue

		/// <summary>
		/// Gets the old value of the <see cref="XamSpreadsheet.ActiveWorksheet"/> property.
		/// </summary>
		public Worksheet OldValue
		{
			get { return _oldValue; }
		}

		#endregion // OldValue

		#endregion // Public Properties

		#region Internal/Private Methods

		internal SpreadsheetActiveWorksheetChangedEventArgs(Worksheet oldValue, Worksheet newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}
		#endregion // Internal/Private Methods

		#region IWidgetInternalObject Members
		/// <summary>
		/// When this field is set, it takes precedence over building a new wrapper in the interface
		/// getter.
		/// </summary>
		internal xControls.SpreadsheetActiveWorksheetChangedEventArgs ExternalObject;

		/// <summary>
		/// An empty property name in the change notification follows the usual convention for all
		/// properties changed, so the new wrapper reads every value.
		/// </summary>
		internal virtual xControls.SpreadsheetActiveWorksheetChangedEventArgs CreateExternalObject()
		{
			var result = new xControls.SpreadsheetActiveWorksheetChangedEventArgs(this);
            result.OnImplementation_PropertyChanged(String.Empty);

			return result;
		}

		/// <summary>
		/// Each read creates a new wrapper while the field is null.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get { return ExternalObject ?? CreateExternalObject(); }
		}
		
		#endregion // IWidgetInternalObject Members
    }
}
