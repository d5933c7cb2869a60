using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Controls.Grids.AutomationPeers;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids
{
    public class PivotCellControl : PivotCellBaseControl
    {
        private Thickness _padding;

		#region Constructor

        public PivotCellControl()
        {
            this.DefaultStyleKey = typeof(PivotCellControl);
        }

		#endregion

        #region Overrides

        protected override bool ShowResizingArrow
        {
            get
            {
                // Data cells show the resize cursor only when resizing from the cell area is
                // allowed.
                return ColumnResizingSettings.AllowCellAreaResizing;
            }
        }

        #endregion

        #region Methods

        #region Public

        internal PivotCell PivotCell
        {
            get
            {
                return (PivotCell)this.Cell;
            }
        }

        #endregion

        #region Protected

		protected internal override void AttachContent()
		{
			base.AttachContent();

			((PivotCell)this.Cell).RaiseCellControlAttachedEvent();
		}

        protected override void ReleaseObjectForRecycling(PivotGridCellBase cell)
        {
			base.ReleaseObjectForRecycling(cell);

            // reset the content template to ensure the correct one is applied later
            this.ClearValue(ContentControl.ContentTemplateProperty);
        }

        #endregion

        #region Private/Internal

        protected internal override void EnsureContent()
        {
            base.EnsureContent();

			DataTemplate dataTemplate = this.ResolveTemplate();
			// When no template matches, the control keeps the ContentTemplate it already has.
			if (dataTemplate != null)
                this.ContentTemplate = dataTemplate;
        }

        private DataTemplate ResolveTemplate()
        {
            if (this.Cell is PivotCell)
            {
                PivotCell pivotCell = (this.Cell as PivotCell);
                var measures = pivotCell.Row.GridLayout.Grid.DataSource.Measures;
                if (measures != null && measures.Count > 0)
                {
                    KpiCellTemplate kpiTemplate;
                    // KPI templates come before data cell templates.
                    var matchingKpiTemplates = pivotCell.Row.GridLayout._matchingKpiTemplates;
                    MeasureListLocation measureListLocation = pivotCell.Row.GridLayout.Grid.DataSource.MeasureListLocation;

                    if (matchingKpiTemplates != null && matchingKpiTemplates.Count > 0)
                    {
                        if (measureListLocation == MeasureListLocation.Columns)
                        {
                            // If the user has made the Measures list is in the Column axis, the actual
                            // measure member is in the Tuple.
                            PivotDataColumn dataColumn = pivotCell.Column as PivotDataColumn;

                            if (measures.Count == 1)
                            {
                                // If there is only one measure in the Measure collection, it will be 
                                // used to match
                                if (matchingKpiTemplates.TryGetValue(((BaseMeasureViewModel)measures[0]).Measure.UniqueName, out kpiTemplate))
                                    return kpiTemplate.ResolvedTemplate;
                            }
                            else
                            {
                                // If there is more than one measure in the Measure collection, we use
                                // the value of the MeasureListIndex property to determine which member in 
                                // the measure axis should be used to match
                                int index = pivotCell.Row.GridLayout.Grid.DataSource.MeasureListIndex;
                                // The index must point at a member of the column tuple, otherwise
                                // no KPI template is used.
                                if (index > -1 && dataColumn.Tuple.Members.Count - 1 >= index)
                                {
                                    if (matchingKpiTemplates.TryGetValue(dataColumn.Tuple.Members[index].UniqueName, out kpiTemplate))
                                        return kpiTemplate.ResolvedTemplate;
                                }
                            }
                        }
                        else
                        {
                            // If the user has made the Measures list is in the Row axis, the actual
                            // measure member resides in the Tuple.
                            int index = pivotCell.Row.GridLayout.Grid.DataSource.MeasureListIndex;

                            // Since the measure list is on the rows, we just match the measure in the row Tuple
                            // to the kpi template.
                            if (index > -1 && (pivotCell.Row as PivotDataRow).Tuple.Members.Count - 1 >= index)
                            {
                                if (matchingKpiTemplates.TryGetValue((pivotCell.Row as PivotDataRow).Tuple.Members[index].UniqueName, out kpiTemplate))
                                    return kpiTemplate.ResolvedTemplate;
                            }
                        }
                    }
                }

                DataCellTemplate dcTemplate = pivotCell.DataColumn.DataCellTemplateResolved;
                DataCellTemplate drTemplate = pivotCell.DataRow.DataCellTemplateResolved;

                if (dcTemplate != null && drTemplate != null)
                {
                    // A template that both the row and the column resolve to wins outright;
                    // otherwise the more specific one for this cell is used, and on a tie the
                    // row's template.
                    if (dcTemplate == drTemplate)
                    {
                        return dcTemplate.Template;
                    }
                    else
                    {
                        if (dcTemplate.HowSpecifycIsTemplate(pivotCell) > drTemplate.HowSpecifycIsTemplate(pivotCell))
                            return dcTemplate.Template;
                        else
                            return drTemplate.Template;
                    }
                }
                else if (dcTemplate != null)
                {
                    // If the cell template isn't root level the column label and hierarchy need to be specified explicitly.
                    if (string.IsNullOrEmpty(dcTemplate.RowHierarchy) && string.IsNullOrEmpty(dcTemplate.RowLabel) && dcTemplate.RowLevel == 0)
                        return dcTemplate.Template;
                    else
                        return null;
                }
                else if (drTemplate != null)
                {
                    // If the cell template isn't root level the column label and hierarchy need to be specified explicitly.
					if ( string.IsNullOrEmpty( drTemplate.ColumnHierarchy ) && string.IsNullOrEmpty( drTemplate.ColumnLabel ) && drTemplate.ColumnLevel == 0 )
                        return drTemplate.Template;
                    else
                        return null;
                }
           }
            return null;
        }

        #endregion

        #region Inherited

        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new PivotCellControlAutomationPeer(this);
        }

        #endregion

        #region Cell Editing

        internal void AttachEditor(Control editor)
        {
			// Cache the current padding so we can restore it later
			this._padding = this.Padding;

			// Setting padding to zero will make the underlying cell content inaccessible which is necessary for proper editing when rendered on touch devices
			this.Padding = new Thickness(1, 0, 1, 0);// zero in effect means we have set min padding of 1; After attaching the editor, popup will not flow to other cells

            PivotCell cell = (PivotCell)this.Cell;
            // The editor fills the column width minus border and padding; for example, a width of
            // 100 with borders of 1 and the padding of 1 on each side gives 96.
            double editorWidth = cell.Column.ColumnWidthInternal - (this.BorderThickness.Right + this.BorderThickness.Left + this.Padding.Left + this.Padding.Right);

            double editorHeight = cell.Row.Height - (this.BorderThickness.Top + this.BorderThickness.Bottom + this.Padding.Top + this.Padding.Bottom);

            // A width or height of zero or less falls back to the control's desired size.
            if (editorWidth <= 0)
                editorWidth = this.DesiredSize.Width;

            if (editorHeight <= 0)
                editorHeight = this.DesiredSize.Height;

            // Don't use EditedValue, because PivotCell doesn't have this concept
            // Don't use IsInEditMode, because there is no PivotCell.EnterEditMode method
            object val;
            // The editor gets either the displayed formatted text or the raw value, always as a
            // string, and an empty string for null.
            if (this.Cell.Grid.EditSettings.EditFormattedValue)
                val = this.Cell.ResolveContent();
            else
            {
                val = ((PivotCell)this.Cell).Data;
            	var cellData = val as Infragistics.Olap.Data.ICell;
                if (cellData != null)
                    val = cellData.Value;
            }
            editor.Width = editorWidth;
            ((IPivotEditor)editor).Value = (val == null) ? string.Empty : val.ToString();

            this.Content = editor;
            this.Cell.Grid.InvalidateScrollPanel();
		}

        internal void DettachEditor()
        {
            // When the edited row has scrolled out of view, it is handed back to the panel instead
            // of having its content rebuilt.
            if (!this.Cell.GridLayout.View.DataRowsPanel.VisibleRows.Contains(this.PivotCell.DataRow))
            {
                this.Cell.GridLayout.View.DataRowsPanel.ReleaseRow(this.PivotCell.DataRow);
				this.Padding = _padding;
                this.Content = null;
            }
            else
            {
				this.Padding = _padding;
                this.Content = null;
                this.AttachContent();
				this.Cell.Grid.InvalidateScrollPanel();
            }
        }

        #endregion

        #endregion
    }
}
