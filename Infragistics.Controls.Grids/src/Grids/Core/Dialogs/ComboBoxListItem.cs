/*
 * Holds one choice for a combo box list: a data value paired with the text shown for it, plus an
 * optional tag. Each property setter skips unchanged values and otherwise raises a PropertyChanged
 * notification, which reaches only handlers attached through the INotifyPropertyChanged interface.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	public class ComboBoxListItem : System.ComponentModel.INotifyPropertyChanged
	{
		object dataValue;
		string displayText;
		object tag;

		public ComboBoxListItem(object dataValue, string displayText)
		{
			this.dataValue = dataValue;
			this.displayText = displayText;
		}

		public object DataValue
		{
			get
			{
				return this.dataValue;
			}
			set
			{
				// Here == on object compares references, so the Equals check below catches
				// distinct but equal values, such as two separately boxed 5s, and raises no
				// notification for them.
				if (value == this.dataValue)
					return;
				if (value != null && value.Equals(this.dataValue))
					return;

				this.dataValue = value;
				this.OnPropertyChanged("DataValue");
			}
		}

		public string DisplayText
		{
			get
			{
				return this.displayText;
			}
			set
			{
				// String == compares contents, so assigning equal text raises nothing.
				if (value == this.displayText)
					return;

				this.displayText = value;
				this.OnPropertyChanged("DisplayText");
			}
		}

		public object Tag
		{
			get
			{
				return this.tag;
			}
			set
			{
				// Only references are compared, so an equal but distinct boxed value still raises
				// a Tag notification.
				if (value == this.tag)
					return;

				this.tag = value;
				this.OnPropertyChanged("Tag");
			}
		}

		#region Overrides

		/// <summary>
		/// Lists that show items through ToString display DisplayText.
		/// </summary>
		public override string ToString()
		{
			return this.DisplayText;
		}

		#endregion // Overrides	

		#region INotifyPropertyEvents

		private System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler = null;
		event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
		{
			add
			{
				// Delegate.Combine accepts the null field, so the first subscriber needs no
				// special case.
				this.propertyChangedEventHandler = System.Delegate.Combine(this.propertyChangedEventHandler, value) as System.ComponentModel.PropertyChangedEventHandler;
			}
			remove
			{
				this.propertyChangedEventHandler = System.Delegate.Remove(this.propertyChangedEventHandler, value) as System.ComponentModel.PropertyChangedEventHandler;
			}
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// With no subscribers attached, changes are stored silently.
			if (this.propertyChangedEventHandler != null)
			{
				this.propertyChangedEventHandler.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
