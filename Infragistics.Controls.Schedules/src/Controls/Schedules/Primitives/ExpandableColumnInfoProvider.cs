/*
 * Abstract base for an object bound to a data item that reports expansion state, indent level and
 * whether an expansion indicator is shown. Assigning a different DataItem calls OnDataItemChanged
 * with the old and new values first and then raises "Version" through DirtyState.
 */
using System;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal abstract class ExpandableColumnInfoProvider : PropertyChangeNotifierExtended
	{
		#region Private Members

		private Object _dataItem;

		#endregion // Private Members

		#region Constructor
		protected ExpandableColumnInfoProvider()
		{

		}
		#endregion // Constructor

		#region Properties

		#region Public Properties
		public Object DataItem
		{
			get { return _dataItem; }
			set
			{
				// Both sides are typed Object, so this is a reference comparison and an equal but
				// distinct item still counts as a change.
				if (value != _dataItem)
				{
					var oldValue = _dataItem;
					_dataItem = value;
					this.OnDataItemChanged(oldValue, value);
					this.DirtyState();
				}
			}
		}
		#endregion // Public Properties

		#region Protected Properties
		protected internal abstract bool IsExpanded
		{
			get;
			set;
		}
		protected internal abstract bool IsExpansionIndicatorVisible
		{
			get;
		}
		#endregion // Protected Properties

		#endregion // Properties

		#region Methods

		#region Private Methods

		#region DirtyState
		/// <summary>
		/// Subclasses call this to raise "Version" when state other than DataItem changes.
		/// </summary>
		protected void DirtyState()
		{
			this.OnPropertyChanged("Version");
		}
		#endregion // DirtyState

		#endregion // Private Methods

		#region Protected Methods
		protected internal abstract int GetIndentLevel();

		protected abstract void OnDataItemChanged(Object oldValue, Object newValue);
		#endregion // Protected Methods

		#endregion // Methods
	}
}
