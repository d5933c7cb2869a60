/*
 * Writes the records of a XamDataGrid into one worksheet of a new Excel workbook and saves it to a
 * file or a stream. Export creates the workbook and walks the grid's records recursively, and each
 * written record takes the worksheet row at excelWorksheetCounter, which then advances. A header
 * row goes before the first data record of each collection. Rows are indented by their hierarchy
 * depth, one column per level, get that depth as their outline level, and are hidden when their
 * parent is collapsed. The counter is set back to 0 after each save.
 */
using System;
using System.IO;
using System.Windows.Controls;

using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;

namespace xamDataGridExcelExporter
{
    public class xamDataGridExcelExporter
    {
        private Workbook excelWorkbook;
        private Worksheet excelWorksheet;
        /// <summary>
        /// Index of the next worksheet row to write; the workbook and worksheet fields are replaced
        /// on every Export call.
        /// </summary>
        private int excelWorksheetCounter;

        public xamDataGridExcelExporter()
        {
            excelWorksheetCounter = 0;
        }

        public void Export(XamDataGrid xamDataGrid, string FileName)
        {
            excelWorkbook = new Workbook();
            excelWorksheet = excelWorkbook.Worksheets.Add("XamDataGridWorkSheet1");
            this.ExportXamDataGridRecords(xamDataGrid.Records);

            excelWorkbook.Save(FileName,null);
            // The row cursor is reset, and a later export writes from row 0 of a fresh
            // worksheet.
            this.excelWorksheetCounter = 0;

        }

        /// <summary>
        /// Saves the workbook to the given stream
        /// </summary>
        public void Export(XamDataGrid xamDataGrid, Stream FileStreamLocation)
        {
            excelWorkbook = new Workbook();
            excelWorksheet = excelWorkbook.Worksheets.Add("XamDataGridWorkSheet1");
            this.ExportXamDataGridRecords(xamDataGrid.Records);

            excelWorkbook.Save(FileStreamLocation, null);
            this.excelWorksheetCounter = 0;
        }

        /// <summary>
        /// Group-by collections write one row per group and then its children. In other
        /// collections, collapsed or hidden records are skipped together with their children.
        /// </summary>
        private void ExportXamDataGridRecords(RecordCollectionBase records)
        {
            if (records.GetType() == typeof(GroupByRecordCollection))
            {
                foreach (GroupByRecord record in records)
                {
                    MakeWorkSheetRow(record);
                    if (record.HasChildren)
                        ExportXamDataGridRecords(record.ChildRecords);
                }
            }
            else
            {
                foreach (var record in records)
                {
                    // The header is written whenever the first data record is reached, even if
                    // that record is then skipped as hidden.
                    if (record is DataRecord && record.Index == 0)
                        MakeWorkSheetHeaderRow(record);

                    if (record.VisibilityResolved != System.Windows.Visibility.Collapsed && record.VisibilityResolved != System.Windows.Visibility.Hidden)
                    {
                        MakeWorkSheetRow(record);
                        if (record.HasChildren)
                        {
                            // The children of a data record are ExpandableFieldRecord entries.
                            // These are not written themselves; only the records they hold are
                            // exported.
                            if (record is DataRecord)
                                foreach (ExpandableFieldRecord hijo in ((DataRecord)record).ChildRecords)
                                    ExportXamDataGridRecords(hijo.ChildRecords);
                            else
                            {
                                GroupByRecord gbr = record as GroupByRecord;
                                ExportXamDataGridRecords(gbr.ChildRecords);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the field labels at column i + level, so a label sits above its data value. For
        /// example, field 0 at level 2 goes to column 2.
        /// </summary>
        private WorksheetRow MakeWorkSheetHeaderRow(Record record)
        {
            int level = this.GetHierarchichalLevel(record);

            WorksheetRow excelWorkSheetRow = excelWorksheet.Rows[excelWorksheetCounter];
            excelWorkSheetRow.OutlineLevel = level;
            if (level == 0)
                excelWorkSheetRow.Hidden = false;
            else
            {
                // The parent's kind decides which expansion flag to read: a group-by parent uses
                // its own IsExpanded, and any other parent uses the owning data record's flag.
                if (record.ParentRecord.GetType() == typeof(GroupByRecord))
                    excelWorkSheetRow.Hidden = !record.ParentRecord.IsExpanded;
                else
                    excelWorkSheetRow.Hidden = !record.ParentDataRecord.IsExpanded;
            }

            // Expandable fields get no label, so their columns stay empty, as they do in the data
            // rows.
            for (int i = 0; i < record.FieldLayout.Fields.Count; i++)
            {
                if (record.FieldLayout.Fields[i].IsExpandableResolved == false)
                {
                    excelWorkSheetRow = this.FormatHeaderCells(excelWorkSheetRow, level, i);
                    excelWorkSheetRow.Cells[i + level].Value = record.FieldLayout.Fields[i].Label.ToString();
                }
            }
            excelWorksheetCounter++;

            return excelWorkSheetRow;
        }

        private WorksheetRow FormatHeaderCells(WorksheetRow excelWorkSheetRow, Int32 level, Int32 i)
        {
            excelWorkSheetRow.Cells[i + level].CellFormat.FillPattern = FillPatternStyle.Solid;
            return excelWorkSheetRow;
        }


        /// <summary>
        /// Data records write each non-expandable cell as text, and a null value leaves the cell
        /// empty. Any other record is treated as a group-by row: its description goes at column
        /// level, and fill and a medium bottom border are applied across as many columns as the
        /// first child's layout has fields.
        /// </summary>
        private WorksheetRow MakeWorkSheetRow(Record record)
        {
            Int32 level = this.GetHierarchichalLevel(record);
            DataRecord dataRecord = record as DataRecord;
            GroupByRecord groupByRecord = record as GroupByRecord;

            WorksheetRow excelWorkSheetRow = excelWorksheet.Rows[excelWorksheetCounter];

            // Top-level rows keep the worksheet's default visibility and outline level.
            if (record != null && level > 0)
            {
                if (record.ParentRecord.GetType() == typeof(GroupByRecord))
                    excelWorkSheetRow.Hidden = !record.ParentRecord.IsExpanded;
                else
                    excelWorkSheetRow.Hidden = !record.ParentDataRecord.IsExpanded;
                
                excelWorkSheetRow.OutlineLevel = level;
            }

            if (record.GetType() == typeof(DataRecord) && dataRecord != null)
            {
                for (Int32 i = 0; i < dataRecord.Cells.Count; i++)
                {
                    if (dataRecord.Cells[i].Field.IsExpandableResolved == false)
                        excelWorkSheetRow.Cells[i + level].Value = dataRecord.Cells[i].Value?.ToString();
                }
            }
            else
            {
                excelWorkSheetRow.Cells[level].Value = groupByRecord.Description;
                // This needs the group to have at least one child record, because its width comes
                // from ChildRecords[0].
                for (int i = 0; i < groupByRecord.ChildRecords[0].FieldLayout.Fields.Count; i++)
                {
                    excelWorkSheetRow = this.FormatGroupByRecordCells(excelWorkSheetRow, level, i);
                }
            }
            excelWorksheetCounter++;

            return excelWorkSheetRow;
        }

        private WorksheetRow FormatGroupByRecordCells(WorksheetRow excelWorkSheetRow, Int32 level, Int32 i)
        {
            excelWorkSheetRow.Cells[i + level].CellFormat.BottomBorderStyle = CellBorderLineStyle.Medium;
            excelWorkSheetRow.Cells[i + level].CellFormat.FillPattern = FillPatternStyle.Solid;

            return excelWorkSheetRow;
        }

        /// <summary>
        /// Counts ancestors by walking up the tree. A GroupByRecord parent is followed directly;
        /// otherwise the walk moves to ParentDataRecord. For example, a data record inside one
        /// group at the top level gives 1, because the group has no parents.
        /// </summary>
        private Int32 GetHierarchichalLevel(Record record)
        {
            int level = 0;
            while (record.ParentDataRecord != null || record.ParentRecord != null)
            {
                if (record.ParentRecord.GetType() == typeof(GroupByRecord))
                {
                    level++;
                    record = record.ParentRecord;
                }
                else
                {
                    level++;
                    record = record.ParentDataRecord;
                }
            }

            return level;
        }
    }
}
