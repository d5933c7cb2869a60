/*
 * Immutable event data that carries the previously active and newly active SpreadsheetPane. It
 * also exposes a public wrapper object through IWidgetInternalObject. Whenever the ExternalObject
 * field is null, reading the interface property builds a fresh wrapper through
 * CreateExternalObject, and the field is not assigned on that path.
 */
using System;

using Infragistics.Controls.Grids;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
	/// Exposes the event data for the <see cref="XamSpreadsheet.ActivePaneChanged"/> event.
	/// </summary>
	[WpfWidget]
	[WFWidget]
	[TSWidget]
	[DontObfuscate]
	internal class SpreadsheetActivePaneChangedEventArgs : EventArgs, IWidgetInternalObject
	{
		#region Member Variables

		/// <summary>
		/// Both values are assigned once in the constructor and can't change afterward; either may
		/// be null, since the constructor doesn't check them.
		/// </summary>
		private readonly SpreadsheetPane _oldValue;
		private readonly SpreadsheetPane _newValue;

		#endregion // Member Variables

		#region Public Properties

		#region NewValue

		/// <summary>
		/// Gets the new value of the <see cref="XamSpreadsheet.ActivePane"/> property.
		/// </summary>
        public SpreadsheetPane NewValue
		{
			get { return _newValue; }
		}

		#endregion // NewValue

		#region OldValue

		/// <summary>
		/// Gets the old value of the <see cref="XamSpreadsheet.ActivePane"/> property.
		/// </summary>
        public SpreadsheetPane OldValue
		{
			get { return _oldValue; }
		}

		#endregion // OldValue

		#endregion // Public Properties

		#region Internal/Private Methods

        internal SpreadsheetActivePaneChangedEventArgs(SpreadsheetPane oldValue, SpreadsheetPane newValue)
		{
			_oldValue = oldValue;
			_newValue = newValue;
		}
		#endregion // Internal/Private Methods

		#region IWidgetInternalObject Members
		/// <summary>
		/// When this field is set, the interface getter returns it instead of building a new
		/// wrapper.
		/// </summary>
		internal xControls.SpreadsheetActivePaneChangedEventArgs ExternalObject;

		/// <summary>
		/// Wraps this instance, then raises a change with an empty property name, which by the
		/// usual property-change convention stands for all properties, so the wrapper reads every
		/// value.
		/// </summary>
		internal virtual xControls.SpreadsheetActivePaneChangedEventArgs CreateExternalObject()
		{
			var result = new Controls.Grids.SpreadsheetActivePaneChangedEventArgs(this);
            result.OnImplementation_PropertyChanged(String.Empty);

			return result;
		}

		/// <summary>
		/// Each read returns a new wrapper while the field is null.
		/// </summary>
		object IWidgetInternalObject.ExternalObject
		{
			get { return ExternalObject ?? CreateExternalObject(); }
		}

		#endregion // IWidgetInternalObject Members
    }
}
