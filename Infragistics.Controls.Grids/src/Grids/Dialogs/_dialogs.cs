/*
 * Holds the editable state of a sort options dialog: whether comparisons are case sensitive and
 * whether a sort runs over rows or columns. The constructor copies both values from the owning
 * SortDialogViewModel. The dialog edits this copy, and ApplyOptions writes it back, so the owner
 * changes only when ApplyOptions is called. Captions come from the owner's GetResourceString, and
 * each setter raises PropertyChanged only when its value actually changes. A separate
 * event-argument class carries the previous and new nullable active row indexes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Controls.Grids.Dialogs;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;

namespace Infragistics.Controls.Grids.Dialogs
{
	[global::System.Runtime.CompilerServices.WpfWidgetAttribute("SpreadsheetSortOptionsDialogViewModel")]
	internal class SortOptionsDialogViewModel : IWidgetInternalObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Builds a new wrapper around this instance and notifies it once before returning it; the
		/// result is not stored in ExternalObject here.
		/// </summary>
		internal virtual SpreadsheetSortOptionsDialogViewModel CreateExternalObject()
		{
			SpreadsheetSortOptionsDialogViewModel spreadsheetSortOptionsDialogViewModel = new SpreadsheetSortOptionsDialogViewModel(this);
			spreadsheetSortOptionsDialogViewModel.OnImplementation_PropertyChanged(string.Empty);
			return spreadsheetSortOptionsDialogViewModel;
		}

		object IWidgetInternalObject.ExternalObject
		{
			get
			{
				// Returns the assigned wrapper when there is one and otherwise falls back to
				// building one.
				return this.ExternalObject ?? this.CreateExternalObject();
			}
		}

		internal SpreadsheetSortOptionsDialogViewModel ExternalObject;

		/// <summary>
		/// The owner is required because the options are read from it here and written back to it
		/// by ApplyOptions; passing null throws ArgumentNullException.
		/// </summary>
		public SortOptionsDialogViewModel(SortDialogViewModel sortDialogViewModel)
		{
			if (sortDialogViewModel == null)
			{
				throw new ArgumentNullException("sortDialogViewModel");
			}
			this.sortDialogViewModel = sortDialogViewModel;
			// Both values go through the property setters, but no handlers can be attached yet
			// during construction, so nothing is raised.
			this.CaseSensitive = this.sortDialogViewModel.CaseSensitive;
			this.SortOrientation = this.sortDialogViewModel.SortOrientation;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		private string GetResourceString(string resourceName, params object[] args)
		{
			return this.sortDialogViewModel.GetResourceString(resourceName, args);
		}

		/// <summary>
		/// Pushes the edited values to the owner; without this call, changes made in the dialog are
		/// discarded.
		/// </summary>
		public void ApplyOptions()
		{
			this.sortDialogViewModel.CaseSensitive = this.CaseSensitive;
			this.sortDialogViewModel.SortOrientation = this.SortOrientation;
		}

		protected void OnPropertyChanged(string propertyName)
		{
			// Copies the handler to a local so a concurrent unsubscribe between the null check and
			// the call cannot cause a NullReferenceException.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public bool AllowSortingLeftToRight
		{
			get
			{
				return this.sortDialogViewModel.AllowSortingLeftToRight;
			}
		}

		public string CancelButtonText
		{
			get
			{
				return this.GetResourceString("SortDialog_Cancel", new object[0]);
			}
		}

		public bool CaseSensitive
		{
			get
			{
				return this.caseSensitive;
			}
			set
			{
				if (value == this.caseSensitive)
				{
					return;
				}
				this.caseSensitive = value;
				this.OnPropertyChanged("CaseSensitive");
			}
		}

		/// <summary>
		/// Mirrors SortOrientation as a bool for binding. Setting true selects Columns, and setting
		/// false selects Rows.
		/// </summary>
		public bool IsSortingColumns
		{
			get
			{
				return this.SortOrientation == WorksheetSortType.Columns;
			}
			set
			{
				WorksheetSortType sortOrientation = value ? WorksheetSortType.Columns : WorksheetSortType.Rows;
				if (this.sortOrientation == sortOrientation)
				{
					return;
				}
				// Goes through SortOrientation so that its own change notification is raised too.
				this.SortOrientation = sortOrientation;
				this.OnPropertyChanged("IsSortingColumns");
			}
		}

		/// <summary>
		/// Mirror of IsSortingColumns. For example, setting it to true while the orientation is
		/// Columns switches it to Rows and raises SortOrientation and IsSortingRows.
		/// </summary>
		public bool IsSortingRows
		{
			get
			{
				return this.SortOrientation == WorksheetSortType.Rows;
			}
			set
			{
				WorksheetSortType sortOrientation = value ? WorksheetSortType.Rows : WorksheetSortType.Columns;
				if (this.sortOrientation == sortOrientation)
				{
					return;
				}
				this.SortOrientation = sortOrientation;
				this.OnPropertyChanged("IsSortingRows");
			}
		}

		public string OkButtonText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_OK", new object[0]);
			}
		}

		public string SortOptionsDialogCaseSensitiveText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_CaseSensitive", new object[0]);
			}
		}

		public string SortOptionsDialogCancelButtonText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_Cancel", new object[0]);
			}
		}

		public string SortOptionsDialogSortLeftToRightText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_SortLeftToRight", new object[0]);
			}
		}

		public string SortOptionsDialogSortTopToBottomText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_SortTopToBottom", new object[0]);
			}
		}

		public string SortOptionsDialogTitle
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_Title", new object[0]);
			}
		}

		public string SortOptionsDialogOkButtonText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_OK", new object[0]);
			}
		}

		public string SortOptionsDialogOrientationText
		{
			get
			{
				return this.GetResourceString("SortOptionsDialog_Orientation", new object[0]);
			}
		}

		public WorksheetSortType SortOrientation
		{
			get
			{
				return this.sortOrientation;
			}
			set
			{
				if (value == this.sortOrientation)
				{
					return;
				}
				this.sortOrientation = value;
				this.OnPropertyChanged("SortOrientation");
			}
		}

		private SortDialogViewModel sortDialogViewModel;

		private bool caseSensitive;

		private WorksheetSortType sortOrientation;
	}
	/// <summary>
	/// Reports a change of active row index. Either index may be null.
	/// </summary>
	internal class ActiveRowIndexChangedEventArgs : EventArgs
	{
		public ActiveRowIndexChangedEventArgs(int? oldActiveRowIndex, int? newActiveRowIndex)
		{
			this.oldActiveRowIndex = oldActiveRowIndex;
			this.newActiveRowIndex = newActiveRowIndex;
		}

		public int? OldActiveRowIndex
		{
			get
			{
				return this.oldActiveRowIndex;
			}
		}

		public int? NewActiveRowIndex
		{
			get
			{
				return this.newActiveRowIndex;
			}
		}

		private int? oldActiveRowIndex;

		private int? newActiveRowIndex;
	}
}
