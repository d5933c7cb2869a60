/*
 * Holds state shared between a spreadsheet and its owner: edit mode, logical-pixel mode, the
 * render cache, the chart adapter and the spreadsheet itself. It also holds delegates for cell
 * text, hyperlink visits, post-layout work, and a bool check that takes a
 * LockedEditRangeInfoForOperation. Every property follows one pattern. The setter compares the new
 * value with the stored one, and only when they differ does it store the value and raise a
 * property-change notification named after that property. Listeners therefore see only real
 * changes, and assigning the current value again does nothing.
 */
using System;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetOwnerState : Infragistics.PropertyChangeNotifierExtended
	{
		private bool _isInEditMode;
		/// <summary>
		/// The delegates here are only stored and announced; this class never invokes them, so a
		/// caller must check for null before calling one.
		/// </summary>
		private Action<Documents.Excel.WorksheetHyperlink> _visitHyperlinkAction;
		private Func<SpreadsheetCell, string> _getCellText;
		private Func<LockedEditRangeInfoForOperation, bool> _passwordNeededAction;
		private SpreadsheetRenderCache _renderCache;
		private bool _usesLogicalPixels;
		private Action _afterPaneManagerLayout;
		private Spreadsheet _spreadsheet;
		private SpreadsheetChartAdapterBase _chartAdapter;

		internal SpreadsheetChartAdapterBase ChartAdapter
		{
			get { return this._chartAdapter; }
			set 
			{
				if (this._chartAdapter != value)
				{
					this._chartAdapter = value;
					this.OnPropertyChanged("ChartAdapter");
				}
			}
		}

		public Func<SpreadsheetCell, String> GetCellText
		{
			get { return this._getCellText; }
			set 
			{
				// Delegate inequality compares both target and method, so assigning a new delegate
				// for the same method on the same object raises no notification.
				if (this._getCellText != value)
				{
					this._getCellText = value;
					this.OnPropertyChanged("GetCellText");
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the spreadsheet is in edit mode.
		/// </summary>
		internal bool IsInEditMode
		{
			get { return this._isInEditMode; }
			set 
			{
				if (this._isInEditMode != value)
				{
					this._isInEditMode = value;
					this.OnPropertyChanged("IsInEditMode");
				}
			}
		}

		public Action AfterPaneManagerLayout
		{
			get { return this._afterPaneManagerLayout; }
			set 
			{
				if (this._afterPaneManagerLayout != value)
				{
					this._afterPaneManagerLayout = value;
					this.OnPropertyChanged("AfterPaneManagerLayout");
				}
			}
		}

		public Func<LockedEditRangeInfoForOperation, bool> PasswordNeededAction
		{
			get { return this._passwordNeededAction; }
			set { 
				if (this._passwordNeededAction != value)
				{
					this._passwordNeededAction = value;
					this.OnPropertyChanged("PasswordNeededAction");
				}
			}
		}

		internal SpreadsheetRenderCache RenderCache
		{
			get { return this._renderCache; }
			set 
			{
				if (this._renderCache != value)
				{
					this._renderCache = value;
					this.OnPropertyChanged("RenderCache");
				}
			}
		}

		public Spreadsheet Spreadsheet
		{
			get { return this._spreadsheet; }
			set
			{
				if (this._spreadsheet != value)
				{
					this._spreadsheet = value;
					this.OnPropertyChanged("Spreadsheet");
				}
			}
		}

		public bool UsesLogicalPixels
		{
			get { return this._usesLogicalPixels; }
			set
			{
				if (this._usesLogicalPixels != value)
				{
					this._usesLogicalPixels = value;
					this.OnPropertyChanged("UsesLogicalPixels");
				}
			}
		}

		public Action<Documents.Excel.WorksheetHyperlink> VisitHyperlinkAction
		{
			get { return this._visitHyperlinkAction; }
			set { 
				if (this._visitHyperlinkAction != value)
				{
					this._visitHyperlinkAction = value;
					this.OnPropertyChanged("VisitHyperlinkAction");
				}
			}
		}
	}
}
