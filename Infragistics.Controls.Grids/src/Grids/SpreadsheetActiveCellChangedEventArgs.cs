/*
 * Wraps a core active-cell-changed event args object and exposes its previous and new active cells
 * as public SpreadsheetCell values. The constructor links the core object back to this wrapper and
 * listens for its property changes. OnImplementation_PropertyChangedImpl drops the change that
 * matches the property SetInnerProperty is writing and passes every other name to a virtual
 * handler, which is empty here.
 */
namespace Infragistics.Controls.Grids
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Represents event data for the <see cref="XamSpreadsheet.ActiveCellChanged"/> event.
    /// </summary>
    /// <seealso cref="XamSpreadsheet.ActiveCellChanged"/>
	public class SpreadsheetActiveCellChangedEventArgs : EventArgs, System.Runtime.CompilerServices.IWidgetExternalObject
	{
		#region Member Variables

		/// <summary>
		/// The core object behind every property. It is set once in the constructor.
		/// </summary>
		internal readonly Infragistics.Controls.Grids.Core.SpreadsheetActiveCellChangedEventArgs _implementation;
		/// <summary>
		/// Name of the property SetInnerProperty is writing at the moment, so the core object's
		/// echo of that write is not forwarded.
		/// </summary>
		private string _innerPropertyBeingSet;

		#endregion Member Variables
		#region Constructor

		internal SpreadsheetActiveCellChangedEventArgs(Infragistics.Controls.Grids.Core.SpreadsheetActiveCellChangedEventArgs impl)
		{
			this._implementation = impl;
			// Gives the core object a reference back to this wrapper; InternalObject below
			// provides the reverse link.
			this._implementation.ExternalObject = this;
			// Changes are forwarded only when the core object implements INotifyPropertyChanged;
			// otherwise no notification ever reaches this wrapper.
			var npc = this._implementation as INotifyPropertyChanged;
			if (npc != null)
				npc.PropertyChanged += new PropertyChangedEventHandler(this.OnImplementation_PropertyChangedImpl);
		}

		#endregion // Constructor

		#region Base class overrides


		#endregion // Base class overrides

		#region Properties



		#region NewValue

		/// <summary>
		/// Gets the new active cell.
		/// </summary>
		/// <seealso cref="XamSpreadsheet.ActiveCell"/>
		/// <seealso cref="OldValue"/>
		public SpreadsheetCell NewValue
		{
			get
			{
				// A new SpreadsheetCell struct is built around the core cell on every read;
				// nothing is cached.
				return new SpreadsheetCell(this.Implementation.NewValue);
			}
		}
		#endregion //NewValue

		#region OldValue

		/// <summary>
		/// Gets the previous active cell.
		/// </summary>
		/// <seealso cref="XamSpreadsheet.ActiveCell"/>
		/// <seealso cref="NewValue"/>
		public SpreadsheetCell OldValue
		{
			get
			{
				return new SpreadsheetCell(this.Implementation.OldValue);
			}
		}
		#endregion //OldValue

		#region Implementation

		internal Infragistics.Controls.Grids.Core.SpreadsheetActiveCellChangedEventArgs Implementation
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
			// A null PropertyName also matches when no inner write is in progress, because the
			// field is then null, so that notification is dropped too.
			if (e.PropertyName == this._innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		}

		#endregion
		#region OnImplementation_PropertyChanged

		/// <summary>
		/// Does nothing in this class; a subclass overrides it to react to forwarded property
		/// names.
		/// </summary>
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
		}
		#endregion
		#region SetInnerProperty
		/// <summary>
		/// Puts propertyName in the field while setter runs and restores the previous value in
		/// finally, even if setter throws. Keeping the old value lets calls nest: a write of "B"
		/// made inside a write of "A" restores "A" when it returns.
		/// </summary>
		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName) where T : SpreadsheetActiveCellChangedEventArgs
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
		/// Returns the core object to code that works through IWidgetExternalObject.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}
		#endregion
		#endregion
	}
}
