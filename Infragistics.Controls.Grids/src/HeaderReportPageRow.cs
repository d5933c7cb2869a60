namespace Infragistics.Controls.Grids
{
    /// <summary> 
    /// Represents a combined header area page row that spans one or more data rows and one or more header rows intersecting a horizontal page.  
    /// </summary>
    public class HeaderReportPageRow : PivotReportPageRow
    {
        internal HeaderReportPageRow(int index, int accumDataRowsCount, 
            int accumHeaderRowsCount, double dropAreasHeight) : 
            base(index, accumDataRowsCount, accumHeaderRowsCount)
        {
            // The drop-area height goes into Height only, so here Height is greater than
            // DataRowsHeight plus HeaderRowsHeight by dropAreasHeight.
            Height += dropAreasHeight;
        }
    }
}
