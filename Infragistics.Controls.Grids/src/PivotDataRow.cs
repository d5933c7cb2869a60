using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using Infragistics.Olap.Data;
using Infragistics.Olap;
using Infragistics.Collections;
using Infragistics.Controls;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Represents a row of <see cref="PivotGridLayout"/> containing data cells.
	/// </summary>
	public class PivotDataRow : PivotRowBase, IPivotSelectableItem, IDisposable
	{
		#region Members

		private PivotCellCollection _cells;
		private bool _isSelected;
		private bool _isVisible;
		private bool _isTotalSet;
		private bool _isTotal;
		private ITuple _tuple;
		private DataCellTemplate _dataCellTemplate;
		private PivotHeaderCell _leafHeaderCell;
		#endregion //Members

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PivotDataRow"/> class.
		/// </summary>
		/// <param name="gridLayout">The grid Layout.</param>
		protected internal PivotDataRow(PivotGridLayout gridLayout)
			: base(gridLayout)
		{
			// New rows start out visible, and they are not in the layout's hidden rows list.
			_isVisible = true; 
		}

		#endregion //Constructor

		#region Base Class Overrides

		#region AllowSelection
		/// <summary>
		/// Gets a flag determining if the Cell selection is allowed.
		/// </summary>
		public override bool AllowSelection
		{
			get { return true; }
		}
		#endregion //AllowSelection
		#endregion

		#region Properties

		#region Public properties

		#region Cells

		/// <summary>
		///   Gets the collection of <see cref="PivotDataCell"/> of the <see cref="PivotDataRow" />.
		/// </summary>
		public virtual PivotCellCollection Cells
		{
			get
			{
				return _cells ?? (_cells = new PivotCellCollection(this, GridLayout.Columns));
			}
		}

		#endregion

		#region Data

		/// <summary>
		///   Gets or sets data that corresponds to the <see cref="PivotDataRow" />.
		/// </summary>
		/// <value>The Data in this <see cref="PivotDataRow"/></value>
		public System.Collections.ObjectModel.Collection<ICell> Data
		{
			get
			{
				var collection = new System.Collections.ObjectModel.Collection<ICell>();
				if (GridLayout.Result.ColumnAxis != null)
				{					
					// A fresh collection is built on each read, taking one result cell per column
					// tuple. It is empty when there is no column axis.
					var backingArray = GridLayout.Result.Cells;
					for (var i = 0; i < GridLayout.Result.ColumnAxis.Tuples.Count; i++)
					{
						var dataCell = backingArray[Index, i];
						collection.Add(dataCell);
					}
				}
				return collection;
			}
		}

		#endregion

		#region IsTotal

		/// <summary>
		/// Gets a flag determining whether the row is a total of another row.
		/// </summary>
		public bool IsTotal
		{
			get
			{
				// The total flag is worked out once, on first read, and cached from then on. Later
				// changes to the row's position are not picked up.
				if (_isTotalSet)
					return _isTotal;

				_isTotalSet = true;

				_isTotal = GridLayout.RowHeaderCellsProvider.IsTotal(GridLayout.Grid.DataRows.IndexOf(this));

				return _isTotal;

			}
		}

		#endregion

		#region IsSelected

		/// <summary>
		///   Gets or sets the flag indicating whether PivotDataRaw is selected.
		/// </summary>
		/// <value><c>true</c> if row is selected; otherwise, <c>false</c>.</value>
		public virtual bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				if (value)
				{
					// Selection goes through the grid. The field changes only when the grid calls
					// SetSelected.
					GridLayout.Grid.SelectRow(this, PivotInvokeAction.Code, 1);
				}
				else
				{
					GridLayout.Grid.UnselectRow(this);
				}
			}
		}

		#endregion

		#region IsVisible

		/// <summary>
		/// Gets or sets value that determines whether this object is visible in Pivot Grid.  
		/// </summary>
		/// <value>
		/// value of <c>true</c> if this object is displayed (visible); otherwise, <c>false</c>.
		/// </value>
		public bool IsVisible
		{
			get
			{
				return _isVisible;
			}
			set
			{
				if (_isVisible == value)
					return;

				// The grid may cancel the change. If it does, the visibility stays as it was and
				// the row chooser selection is cleared.
				if (GridLayout.Grid.OnRowVisibilityChanging(this))
				{
					if (GridLayout.Grid.GridPanel != null && GridLayout.View.RowChooser != null)
					{
						GridLayout.View.RowChooser.SelectedIndex = -1;
					}
					return;
				}

				// The field is set before the hidden list is updated, and both happen before the
				// change events fire, so handlers see a consistent state.
				_isVisible = value;

				if (value)
				{
					GridLayout.HiddenRows.Remove(this);
				}
				else
				{
					GridLayout.HiddenRows.Add(this);
				}
				OnPropertyChanged("IsVisible");

				GridLayout.Grid.OnRowVisibilityChanged(this);

				// reksetting columns count
				GridLayout.QueringColumnsCount = 0;

				// reseting scroll real index
				if (GridLayout.HiddenRows.Count == 0)
				{
					// With no hidden rows, the scroll index map is not needed and is cleared.
					// Otherwise it is rebuilt to skip the hidden rows.
					GridLayout.RowRealScrollIndexies.Clear();
				}
				else
				{
					GridLayout.UpdateRowRealScollIndexies();
				}

				GridLayout.Grid.InvalidateScrollPanel();
			}
		}

		#endregion IsVisible

		#region Tuple

		/// <summary>
		/// Gets or sets tuple that corresponds to this row
		/// </summary>
		/// <value>The Tuple.</value>
		public ITuple Tuple
		{
			get
			{
				return _tuple;
			}
			internal set
			{
				_tuple = value;
				// Setting a tuple triggers template resolution. Resolve reads Tuple.Members, so
				// the tuple must not be null.
				Resolve();
			}
		}

		#endregion Tuple

		#endregion Public properties

		#region Internal properties
		/// <summary>
		/// Gets or sets value that indicates that this object height have been set by user. 
		/// </summary>
		/// <value>Value of <c>true</c> if this object height have been set by user; otherwise, <c>false</c>.</value>
		internal override bool IsHeightSetFromUser
		{
			get
			{
				// A hidden row counts as user-sized, so measuring never grows it.
				if (!IsVisible)
					return true;

				return base.IsHeightSetFromUser;
			}
			set
			{
				base.IsHeightSetFromUser = value;
			}
		}


		/// <summary>
		/// Gets or sets height
		/// </summary>
		public override double HeightInternal
		{
			get
			{
				if (!IsVisible)
				{
					PivotDataRow previousRow = null;

					if (Index > 0)
					{
						previousRow = GridLayout.Rows[Index - 1];
					}

					// A hidden row is normally zero high. It keeps a 1-pixel marker only when
					// hidden-axis markers are on and the row above is visible, so a run of hidden
					// rows shows a single marker.
					if (GridLayout.Grid.HiddenAxisSettings.HiddenAxis == HiddenAxis.None || ((previousRow != null) && !previousRow.IsVisible))
						return 0;
					else
						return 1;
				}

				return base.HeightInternal;
			}
			set
			{
				base.HeightInternal = value;
			}
		}

		#endregion Internal properties

		#endregion Properties

		#region Methods

		#region Protected (overrideable)

		/// <summary>
		/// Gets the captions of the row's tuple members separated by a slash.
		/// </summary>
		/// <value>The captions of the tuple members separated by a slash.</value>
		public string HeaderText
		{
			get
			{
				var headerText = string.Empty;
				if (Tuple != null)
				{
					foreach (var member in Tuple.Members)
					{
						headerText += member.Caption + "/";
					}

					// The trailing slash is dropped. Members A and B give "A/B", and a tuple with
					// no members gives an empty string.
					if (headerText != string.Empty)
						headerText = headerText.Substring(0, headerText.Length - 1);
				}
				return headerText;
			}
		}

		/// <summary>
		/// Gets or sets the Style to be applied to individual cells of this <see cref="PivotDataRow"/>.
		/// </summary>
		/// <value><see cref="Style"/>that will be applied to the each of the cells of this <see cref="PivotDataRow"/>.</value>
		public Style DataCellStyle { get; set; }

		/// <summary>
		/// Gets or sets the Style to be applied to the row header of this <see cref="PivotDataRow"/>.
		/// </summary>
		/// <value><see cref="Style"/> that will be applied to the row header of this <see cref="PivotDataRow"/>.</value>
		public Style HeaderCellStyle { get; set; }

		/// <summary>
		/// Gets the leaf header cell object that matches the current row
		/// </summary>
		/// <value><see cref="PivotHeaderCell"/> object that matches the current row.</value>
		public PivotHeaderCell LeafHeaderCell
		{
			// The leaf header cell is looked up once and cached. It is not refreshed if the tuple
			// changes later.
			get { return _leafHeaderCell ?? (_leafHeaderCell = GridLayout.RowHeaderCellsProvider.GetLeafHeaderCell(this.Tuple, Index)); }
		}

		public DataCellTemplate DataCellTemplate
		{
			get
			{
				return _dataCellTemplate;
			}
			set
			{
				// An explicitly set template also becomes the resolved template right away.
				DataCellTemplateResolved = value;
				_dataCellTemplate = value;
			}
		}
	
		public DataCellTemplate DataCellTemplateResolved { get; internal set; }
		
		protected internal override PivotCellCollection VisibleCells
		{
			get { return Cells; }
		}

		protected internal override PivotRowHoverType ResolveRowHover
		{
			get { return this.GridLayout.Grid.RowHover; }
		}

		protected override Type RecyclingElementType
		{
			get
			{
				return this.GridLayout.View.DataRowRecyclingElementType();
			}
		}

		protected override PivotCellsPanel CreateInstanceOfRecyclingElement()
		{
			return this.GridLayout.View.DataRowCreateInstanceOfRecyclingElement();
		}

		protected override bool OnElementReleasing(PivotCellsPanel element)
		{
			// The row's element is kept from being recycled while one of its cells is being
			// edited, so the editor survives.
			if (PivotCellEditController.CurrentEditCell != null &&
				PivotCellEditController.CurrentEditCell.IsEditing && element.Row == PivotCellEditController.CurrentEditCell.DataRow)
			{
				return false;
			}
			else
				return base.OnElementReleasing(element);
		}

		#endregion Protected (overrideable)

		#region Internal methods
		/// <summary>
		/// Visibility changes here without the grid events and without changing the hidden rows
		/// list. Only the scroll index map is rebuilt.
		/// </summary>
		internal void SetIsVisibleSilent(bool value)
		{
			_isVisible = value;
			GridLayout.UpdateRowRealScollIndexies();
		}

		internal ICell GetDataCell(int index)
		{
			var cell = GridLayout.Result.Cells[Index, index];
			return cell;
		}
		#endregion Internal methods

		#region Implementation of IPivotSelectableItem

		protected internal virtual void SetSelected(bool isSelected)
		{
			_isSelected = isSelected;
			GridLayout.Grid.InvalidateScrollPanel();
		}

		bool IPivotSelectableItem.IsSelected
		{
			get { return this.IsSelected; }
			set { this.IsSelected = value; }
		}

		void IPivotSelectableItem.SetSelected(bool isSelected)
		{
			SetSelected(isSelected);
		}
		#endregion

		#region Template resolution
		/// <summary>
		/// This scores how well each template fits the member at this position. The scores run from
		/// 8 (hierarchy, level and label all match) down to 2 (only the label matches). An 8
		/// returns at once, and with equal scores the first template found wins.
		/// </summary>
		DataCellTemplate ResolveTemplate(int memberIndex, IMember member, AreaItemsCollection hierarhies, out int priority)
		{
			var resolvedTemplate = (DataCellTemplate)null;
			var resolveNothing = true;
			var result = 0;
			var templateRowHierarchy = "";
			var templateRowLevel = 0;
			var templateRowHierarchyMember = "";

			// When there are more tuple members than row hierarchies, the member cannot be
			// matched, so it scores 0 with no template.
			if (hierarhies.Count <= memberIndex)
			{
				priority = 0;
				return null;
			}

			foreach (var template in GridLayout.Grid.DataCellTemplates)
			{
				// resolveNothing is never cleared, so every template is judged by its own values.
				if (resolveNothing)
				{
					templateRowHierarchy = template.RowHierarchy;
					templateRowLevel = template.RowLevel;
					templateRowHierarchyMember = template.RowLabel;
				}

				var rowHierarchyMatchingResolves = false;
				var filterViewModel = hierarhies[memberIndex] as FilterViewModelBase;
				if (filterViewModel != null)
				{
					rowHierarchyMatchingResolves = templateRowHierarchy == filterViewModel.Caption;
				}

				// Template levels count from 1 while the member depth counts from 0. A template
				// level of 0 means any level.
				var rowLevelMatchesResolveness = templateRowLevel == (member.LevelDepth + 1);
				var rowLabelMemberMatches = templateRowHierarchyMember == member.Caption;

				if (rowHierarchyMatchingResolves)
				{
					if (rowLevelMatchesResolveness)
					{
						if (rowLabelMemberMatches)
						{
							priority = 8;
							return template;
						}
						else if (string.IsNullOrEmpty(templateRowHierarchyMember))
						{
							result = 7;
							resolvedTemplate = template;
						}
					}
					else if (templateRowLevel == 0)
					{
						if (rowLabelMemberMatches)
						{
							if (result < 6)
							{
								result = 6;
								resolvedTemplate = template;
							}
						}
						else if (string.IsNullOrEmpty(templateRowHierarchyMember))
						{
							if (result < 5)
							{
								result = 5;
								resolvedTemplate = template;
							}
						}
					}
				}
				else if (string.IsNullOrEmpty(templateRowHierarchy))
				{
					if (rowLevelMatchesResolveness)
					{
						if (rowLabelMemberMatches)
						{
							if (result < 4)
							{
								result = 4;
								resolvedTemplate = template;
							}
						}
						else if (string.IsNullOrEmpty(templateRowHierarchyMember))
						{
							if (result < 3)
							{
								result = 3;
								resolvedTemplate = template;
							}
						}
					}
					else if (templateRowLevel == 0)
					{
						if (rowLabelMemberMatches)
						{
							if (result < 2)
							{
								result = 2;
								resolvedTemplate = template;
							}
						}
					}
				}
			}

			priority = result;
			return resolvedTemplate;
		}

		void Resolve()
		{
			// An explicit template always wins over any resolved one.
			if (this.DataCellTemplate != null)
			{
				DataCellTemplateResolved = this.DataCellTemplate;
				return;
			}

			if (this.DataCellTemplate == null)
			{
				var currentResolveness = 0;
				// The previously resolved template is kept unless some tuple member scores above
				// zero.
				var resolvedTemplate = DataCellTemplateResolved;

				for (var i = 0; i < Tuple.Members.Count; i++)
				{
					int resolveness;
					var newResolvedTemplate = ResolveTemplate(i, Tuple.Members[i], GridLayout.Grid.DataSource.Rows, out resolveness);
					// Only a strictly better score replaces the current template, so on a tie the
					// earlier member wins.
					if (resolveness > currentResolveness)
					{
						resolvedTemplate = newResolvedTemplate;
						currentResolveness = resolveness;
					}
				}

				DataCellTemplateResolved = resolvedTemplate;
			}
		}

		#endregion template resolution

		#region IDisposable Members

		protected virtual void Dispose(bool disposing)
		{
			if (_cells != null)
			{
				_cells.Dispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion
	
		#endregion //Methods
	}
}
