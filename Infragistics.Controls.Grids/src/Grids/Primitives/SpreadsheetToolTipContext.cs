using System;
using System.Linq;
using System.Windows;


namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Information about why a particular tool tip should be displayed on the <see cref="XamSpreadsheet"/>
    /// </summary>
	public class SpreadsheetToolTipContext : System.Runtime.CompilerServices.IWidgetExternalObject
    {
		#region Member Variables

		/// <summary>
		/// The core object holding the data; this wrapper only exposes it.
		/// </summary>
		internal readonly Infragistics.Controls.Grids.Core.SpreadsheetToolTipContext _implementation;
		private string _innerPropertyBeingSet = null;

		#endregion // Member Variables

		#region CONSTRUCTOR

		/// <summary>
		/// Constructs a new <see cref="SpreadsheetToolTipContext"/> object.
		/// </summary>
        public SpreadsheetToolTipContext()
            : this(new Infragistics.Controls.Grids.Core.SpreadsheetToolTipContext())
        {
        }

		internal SpreadsheetToolTipContext(Infragistics.Controls.Grids.Core.SpreadsheetToolTipContext impl)
        {
			_implementation = impl;

			// Back-link so the core object can find this wrapper.
			_implementation.ExternalObject = this;

			System.ComponentModel.INotifyPropertyChanged inpc = _implementation as System.ComponentModel.INotifyPropertyChanged;

			if (inpc != null)
				inpc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnImplementation_PropertyChangedImpl);
        }
        #endregion //CONSTRUCTOR

		#region Properties

		#region Internal

		internal Infragistics.Controls.Grids.Core.SpreadsheetToolTipContext Implementation
		{
			get { return _implementation; }
		} 

		#endregion // Internal
		#region Public

		/// <summary>
		/// Gets the object from which to retrieve the context for the tooltip.
		/// </summary>
		object System.Runtime.CompilerServices.IWidgetExternalObject.InternalObject
		{
			get { return this.Implementation; }
		}

		/// <summary>
		/// Gets the title of the tooltip.
		/// </summary>
		public string Title
		{
			get
			{
				return this.Implementation.Title;
			}
		} 

		/// <summary>
		/// Gets the tool tip to be displayed.
		/// </summary>
		public object ToolTip
		{
			get
			{
				return this.Implementation.ToolTip;
			}
		}

		/// <summary>
		/// Gets the type of tooltip
		/// </summary>
		public SpreadsheetToolTipType ToolTipType
		{
			get
			{
				// Cast between the core and public enum types, which rely on having the same
				// numeric values.
				return (SpreadsheetToolTipType)this.Implementation.ToolTipType;
			}
		}
		#endregion // Public

		#endregion //Properties

		#region Event Handlers

		#region OnImplementation_PropertyChangedImpl
		private void OnImplementation_PropertyChangedImpl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Skips the change notice for the property this wrapper is writing itself, so
			// SetInnerProperty does not echo back.
			if (e.PropertyName == _innerPropertyBeingSet)
				return;

			this.OnImplementation_PropertyChanged(e.PropertyName);
		} 
		#endregion // OnImplementation_PropertyChangedImpl

		#region OnImplementation_PropertyChanged
		internal virtual void OnImplementation_PropertyChanged(string propertyName)
		{
		} 
		#endregion // OnImplementation_PropertyChanged

		#endregion // Event Handlers

		#region Methods

		#region SetInnerProperty<T>

		internal static void SetInnerProperty<T>(T d, object newValue, Action<T, object> setter, string propertyName)
			where T : SpreadsheetToolTipContext
		{
			// Restores the previous name afterwards, so nested sets and exceptions leave the guard
			// in its previous state.
			var old = d._innerPropertyBeingSet;
			d._innerPropertyBeingSet = propertyName;

			try
			{
				setter(d, newValue);
			}
			finally
			{
				d._innerPropertyBeingSet = old;
			}
		}
		#endregion // SetInnerProperty<T>

		#endregion // Methods
	}
}
