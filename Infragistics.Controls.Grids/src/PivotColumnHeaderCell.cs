/*
 * A pivot column-header cell that maps its member to the real data column beneath it and to how
 * many real columns it covers. That range drives selection state, click and drag selection, and
 * style choice. Sort, hiding and selection visual states depend on whether the header is expanded.
 * Width and height are sums over the columns or rows it spans, with width clipped to the visible
 * area, and desired size is measured on a private off-screen control.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
	public class PivotColumnHeaderCell : PivotHeaderCell
	{
		private PivotDataColumn _realColumn;
		private int _realColumnSpan;

		/// <summary>
		/// Resolved through GridLayout.GetRealColumn, which also fills _realColumnSpan. The field
		/// is private and is never cleared here, so the first result is reused; the expanded flag
		/// counts only when the toggle is visible.
		/// </summary>
		public PivotDataColumn RealColumn
		{
			get
			{
				return _realColumn ?? (_realColumn = this.Grid.GridLayout.GetRealColumn(this.Member, this.MemberIndex
					, this.IsExpanded && this.IsToggleVisible, out _realColumnSpan));
			}
		}

		public int RealColumnSpan
		{
			get
			{
				if (_realColumn == null) //forces the real column lookup, as the real span is calculated within
					_realColumn = this.Grid.GridLayout.GetRealColumn(this.Member, this.MemberIndex
						, this.IsExpanded && this.IsToggleVisible, out _realColumnSpan);
				return _realColumnSpan;
			}
		}

		internal PivotDataColumn DataColumn
		{
			get { return this.Column as PivotDataColumn; }
		}

		protected override AxisProvider AxisProvider
		{
			get
			{
				return GridLayout.ColumnHeaderCellsProvider;
			}
		}

		/// <summary>
		/// A column header extends down across header rows, so its axis extent is its RowSpan.
		/// </summary>
		protected override int AxisSpan
		{
			get { return RowSpan; }
		}

		protected override PivotGridCellControlBase CreateInstanceOfRecyclingElement()
		{
			return new PivotColumnHeaderCellControl();
		}

		protected override Type RecyclingElementType
		{
			get { return typeof(PivotColumnHeaderCell); }
		}

		protected internal override void EnsureCurrentState()
		{
			base.EnsureCurrentState();
			if (Control != null)
			{
				var realSelected = false;
				// The header counts as selected when any real column it covers is selected; with
				// Index 4 and span 3, columns 4, 5 and 6 are checked.
				if (RealColumn != null
					&& Grid.SelectionSettings.AllowColumnHeaderSelection)
				{
					for (var i = RealColumn.Index; i < RealColumn.Index + RealColumnSpan; i++)
						if (GridLayout.Columns[i].IsSelected)
						{
							realSelected = true;
							break;
						}
				}

				if (realSelected)
					Control.GoToState("Selected");
				else
					Control.GoToState(IsSelected ? "Selected" : "NotSelected");


				// Column sort and hiding indicators apply only to collapsed headers, while the
				// header-level sort indicator is enabled only for expanded ones.
				if (this.Grid.SortingSettings.ShowSortIndicator && !IsExpanded)
				{
					if (this.DataColumn.IsSorted == PivotSortDirection.Ascending)
						Control.GoToState(PivotColumnHeaderCellControl.SortedAscendingState);
					else if (this.DataColumn.IsSorted == PivotSortDirection.Descending)
						Control.GoToState(PivotColumnHeaderCellControl.SortedDescendingState);
					else
						Control.GoToState(PivotColumnHeaderCellControl.NotSortedState);
				}
				else
					Control.GoToState(PivotColumnHeaderCellControl.NotSortedState);

				if (Grid.AllowHeaderColumnsSorting && IsExpanded)
					Control.GoToState("EnabledHeaderSortIndicator");
				else
					Control.GoToState("DisabledHeaderSortIndicator");

				if (Grid.AllowHidingColumns && !IsExpanded)
					Control.GoToState("EnabledHidingIndicator");
				else
					Control.GoToState("DisabledHidingIndicator");

				if (Grid.SortingSettings.AllowSorting && this.DataColumn.IsSortable && !IsExpanded)
					Control.GoToState("EnabledSortingIndicator");
				else
					Control.GoToState("DisabledSortingIndicator");
			}
		}


		protected internal override void OnCellDragging(PivotDragSelectType type)
		{
			base.OnCellDragging(type);

			// While dragging across column headers, selection extends over every real column this
			// header covers.
			if (RealColumn != null && type == PivotDragSelectType.Column)
				Grid.SelectColumn(RealColumn, PivotInvokeAction.MouseMove, RealColumnSpan);
		}

		/// <summary>
		/// Presses on the expansion indicator, the sort toggle or a command-bound control start no
		/// selection. A true result from SelectColumn ends the press without dragging; false starts
		/// column drag selection.
		/// </summary>
		protected internal override PivotDragSelectType OnCellMouseDown(MouseEventArgs e)
		{
			//Check for expansion indicator
			if (IsObjectFromHeadeCell(((PivotHeaderCellControl)Control).ExpansionIndicator, e.OriginalSource))
				return PivotDragSelectType.None;

			//Check for sort toggle
			if (IsObjectFromHeadeCell(((PivotColumnHeaderCellControl)Control).SortToggle, e.OriginalSource))
				return PivotDragSelectType.None;

			//Check for commands
			if (IsObjectAttachedSelectCommand(Control))
				return PivotDragSelectType.None;

			if (RealColumn != null)
			{
				if (Grid.SelectColumn(RealColumn, PivotInvokeAction.Click, RealColumnSpan))
					return PivotDragSelectType.None;
				else
					return PivotDragSelectType.Column;
			}

			return base.OnCellMouseDown(e);
		}

		protected override Style ResolveStyle
		{
			get
			{
				// The real column's own header style is used only when this header covers exactly
				// one real column.
				if (Style != null)
					return Style;
				if ((RealColumnSpan == 1) && (RealColumn.HeaderCellStyle != null))
				{
					return RealColumn.HeaderCellStyle;
				}
				if (Grid.ColumnHeaderStyle != null)
				{
					return Grid.ColumnHeaderStyle;
				}
				return base.ResolveStyle;
			}
		}

		protected internal override Size GetDesiredSize(Size availableSize, System.Windows.Controls.Panel panel)
		{
			// Measures on the private _ctrl, leaving the control in use undisturbed. Control is
			// saved first; _ctrl is then attached, styled, filled, measured and arranged
			// off-screen at -1000,-1000, and Control is restored before the size is returned.
			if (!panel.Children.Contains(_ctrl))
				panel.Children.Add(_ctrl);

			var parentCtrl = Control;
			OnElementAttached(_ctrl);
			ApplyStyle();
			Control.EnsureContent();
			EnsureCurrentState();
			Control.InvalidateMeasure();
			Control.Measure(availableSize);
			_ctrl.Arrange(new Rect(-1000, -1000, 100, 100));
			var result = Control.DesiredSize;
			Control = parentCtrl;
			return result;
		}

		protected internal override System.Collections.ObjectModel.Collection<HeaderTemplate> HeaderTemplates
		{
			get { return this.Grid.ColumnHeaderTemplates; }
		}

		readonly PivotColumnHeaderCellControl _ctrl = new PivotColumnHeaderCellControl();

		internal override Infragistics.Olap.FilterViewModelBase Hierarchy()
		{
			// Returns null when MemberIndex is past the data source's column hierarchies or the
			// entry is not a FilterViewModelBase.
			if (this.Grid.DataSource.Columns.Count > MemberIndex)
				return Grid.DataSource.Columns[MemberIndex] as FilterViewModelBase;
			return null;
		}


		internal override double GetWidth(IList<PivotColumnBase> columns, out bool hasToRemoveLeftOffset,
			double leftOffset, double left)
		{
			double width = 0;
			hasToRemoveLeftOffset = false;
			// A spanning header sums ColumnSpan widths from its Column's position, stopping at the
			// list end. If it starts left of the viewport, leftOffset is subtracted, or the width
			// becomes the full visible width when it still fills it, and hasToRemoveLeftOffset is
			// set. Otherwise any overrun is trimmed: visible width 500, left 450, no offset and
			// width 200 give 50.
			if (RealColumnSpan > 1)
			{
				var i = columns.IndexOf(Column);
				var end = i + ColumnSpan;
				if (end > columns.Count)
					end = columns.Count;

				while (i < end)
				{
					width += columns[i].ColumnWidthInternal;
					i++;
				}

				if (left - leftOffset < 0)
				{
					if (width - leftOffset >= GridLayout.VisibleColumnsWidth)
					{
						hasToRemoveLeftOffset = true;
						width = GridLayout.VisibleColumnsWidth;
					}
					else if (left - leftOffset < 0)
					{
						hasToRemoveLeftOffset = true;
						width -= leftOffset;
					}
				}
				else if (left - leftOffset + width >= GridLayout.VisibleColumnsWidth)
				{
					width = GridLayout.VisibleColumnsWidth - (left - leftOffset);
				}
			}
			else
				width = Column.ColumnWidthInternal;
			return width;
		}

		/// <summary>
		/// Sums the heights of RowSpan rows from this cell's Row, clamped to the list end; the out
		/// values are always false and 0.
		/// </summary>
		internal override double GetHeight(IList<PivotRowBase> rows, out bool hasToRemoveTopOffset, out double newTopPosition,
			double topOffset, double topPos)
		{
			double height = 0;

			hasToRemoveTopOffset = false;
			newTopPosition = 0;

			if (RowSpan > 1)
			{
				var i = rows.IndexOf(Row);
				var end = i + RowSpan;
				if (end > rows.Count)
					end = rows.Count;

				while (i < end)
				{
					height += rows[i].Height;
					i++;
				}
			}
			else
				height = Row.Height;

			return height;
		}
	}
}
