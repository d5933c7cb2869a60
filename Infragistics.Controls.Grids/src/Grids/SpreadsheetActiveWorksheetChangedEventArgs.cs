/*
 * Wraps a core active-worksheet-changed event args object and exposes its previous and new
 * Worksheet values. On construction the wrapper registers itself on the core object and, if the
 * core object notifies property changes, listens to them. Notifications go through a filter that
 * ignores the property SetInnerProperty is writing. The filter then calls an overridable handler,
 * which is empty in this class.
 */
namespace Infragistics.Controls.Grids
{
    using System;
    using System.ComponentModel;
    using Infragistics.Documents.Excel;
    /// <summary>
    /// Represents event data for the <see cref="XamSpreadsheet.ActiveWorksheetChanged"/> event.
    /// </summary>
    /// <seealso cref="XamSpreadsheet.ActiveWorksheetChanged"/>
	public class SpreadsheetActiveWorksheetChangedEventArgs : EventArgs, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Member Variables

		/// <summary>
		/// The core event data; every property reads through it, and it never changes after the
		/// constructor.
		/// </summary>
		internal readonly Infragistics.Controls.Grids.Core.SpreadsheetActiveWorksheetChangedEventArgs _implementation;
		/// <summary>
		/// Name of the property being written by SetInnerProperty; its notification is not
		/// forwarded.
		/// </summary>
		private string _innerPropertyBeingSet;

		#endregion Member Variables
		#region Constructor

		internal SpreadsheetActiveWorksheetChangedEventArgs(Infragistics.Controls.Grids.Core.SpreadsheetActiveWorksheetChangedEventArgs impl)
		{
			this._implementation = impl;
			// Links the core object to this wrapper; InternalObject links back.
			this._implementation.ExternalObject = this;
			var npc = this._implementation as INotifyPropertyChanged;
			// The subscription is made only when the core object implements
			// INotifyPropertyChanged.
			if (npc != null)
				npc.PropertyChanged += new PropertyChangedEventHandler(this.OnImplementation_PropertyChangedImpl);
		}

		#endregion // Constructor

		#region Base class overrides


		#endregion // Base class overrides

		#region Properties

		#region NewValue

		/// <summary>
		/// Gets the new active worksheet.
		/// </summary>
		/// <seealso cref="OldValue"/>
		public Worksheet NewValue
		{
			get
			{
				// Passed through unchanged, because the core layer already returns a Worksheet.
				return this.Implementation.NewValue;
			}
		}
		#endregion //NewValue

		#region OldValue

		/// <summary>
		/// Gets the previous active worksheet.
		/// </summary>
		/// <seealso cref="NewValue"/>
		public Worksheet OldValue
		{
			get
			{
				// Also returned as is, without a wrapper.
				return this.Implementation.OldValue;
			}
		}
		#endregion //OldValue

		#region Implementation

		internal Infragistics.Controls.Grids.Core.SpreadsheetActiveWorksheetChangedEventArgs Implementation
		{
			get
			{
				return this._implementation;
			}
		}
		#endregion //Implementation

		#endregion Properties

		#region Methods

		#region OnImplementation_PropertyChangedImpl

		private void OnImplementation_PropertyChangedImpl(object sender, PropertyChangedEventArgs e)
		{
			// Filters out the notification raised by the wrapper's own SetInnerProperty write.
			if (e.PropertyName == this._innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}

		#endregion
		#region OnImplementation_PropertyChanged

		/// <summary>
		/// Left empty; a subclass supplies the reaction to forwarded names.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
		}
		#endregion
		#region SetInnerProperty
		/// <summary>
		/// Marks propertyName as being set for the length of setter and restores the prior value in
		/// finally, which keeps nested calls and thrown exceptions from losing it.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T : SpreadsheetActiveWorksheetChangedEventArgs
		{
			var oldInner = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;
			try
			{
				setter(d, newValue);
			}
			finally
			{
				d._innerPropertyBeingSet = oldInner;
			}
		}
		#endregion

		#endregion // Methods
		#region Overrides

		#region IWidgetExternalObject interface members
		/// <summary>
		/// Returns the core object for IWidgetExternalObject users.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}
		#endregion
		#endregion
	}
}
