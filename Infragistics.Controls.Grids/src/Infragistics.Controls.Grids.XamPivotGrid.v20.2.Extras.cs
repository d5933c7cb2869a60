namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Allows you to customize the appearance of KPI cells.
    /// </summary>
    [System.Windows.Markup.ContentProperty("Template")]
    public class KpiCellTemplate : System.Windows.DependencyObject
    {
        private System.Windows.DataTemplate _template;

        /// <summary>
        /// Gets or sets the DataTemplate to display for the content of the cell
        /// </summary>
        public System.Windows.DataTemplate Template
        {
            // Template and ResolvedTemplate can differ: assigning null clears Template but leaves
            // ResolvedTemplate at the last non-null value.
            get { return _template; }
            set
            {
                _template = value;
                // Null is skipped, so ResolvedTemplate keeps a previously resolved template rather
                // than being reset.
                if (value != null)
                {
                    this.ResolvedTemplate = value;
                }
            }
        }

        /// <summary>
        /// Gets the ResolvedTemplate .
        /// </summary>
        public System.Windows.DataTemplate ResolvedTemplate { get; internal set; }

        /// <summary>
        /// Gets or sets the type of graphic displayed in the cell.
        /// </summary>
        public GraphicType Graphic { get; set; }

        /// <summary>
        /// Gets or sets the type of the indicator displayed in the cell
        /// </summary>
        public IndicatorType Indicator { get; set; }

        /// <summary>
        /// Gets or sets the cube element (KPI) to which this template is applied.
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// Gets or sets the image to use for positive values.
        /// </summary>
        public System.Windows.Media.ImageSource PositiveImageSource { get; set; }

        /// <summary>
        /// Gets or sets the image to use for zero values.
        /// </summary>
        public System.Windows.Media.ImageSource ZeroImageSource { get; set; }

        /// <summary>
        /// Gets or sets the image to use for negative values. 
        /// </summary>
        public System.Windows.Media.ImageSource NegativeImageSource { get; set; }


        /// <summary>
        /// Initializes a new instance of the <see cref="KpiCellTemplate"/> class.
        /// </summary>
        public KpiCellTemplate()
        {
        }
    }



    // <summary>
    // Allows you to customize the appearance of cells in the XamPivotGrid
    // </summary>
    [System.Windows.Markup.ContentProperty("Template")]
    public class DataCellTemplate
    {
        /// <summary>
        /// Gets or sets the DataTemplate to display for the content of the cell
        /// </summary>
        public System.Windows.DataTemplate Template { get; set; }

        /// <summary>
        /// Gets or sets the comma-delimited hierarchies (column or filter) the user must be in for this template to be applied to a cell. 
        /// </summary>
        public string ColumnHierarchy { get; set; }

        /// <summary>
        /// Gets or sets the minimum member depth the user must be specified in for the column or filter for this template to be applied to a cell. 
        /// </summary>
        public int ColumnLevel { get; set; }

        /// <summary>
        /// Gets or sets the comma-delimited column members of the cell where the user must be in for this template to be applied. 
        /// This property is ignored for cells without a column member defined (e.g. when column area is empty).
        /// </summary>
        public string ColumnLabel { get; set; }

        /// <summary>
        /// Gets or sets the comma-delimited hierarchies (row or filter) the user must be in for this template to be applied to a cell. 
        /// </summary>
        public string RowHierarchy { get; set; }

        /// <summary>
        /// Gets or sets the minimum member depth the user must be specified in for the row or filter for this template to be applied to a cell. 
        /// In case this DataCellTemplate is not placed in rows this property is ignored.
        /// </summary>
        public int RowLevel { get; set; }

        /// <summary>
        /// Gets or sets the comma-delimited row members of the cell where the user must be in for this template to be applied. 
        /// This property is ignored for cells without a row member defined (e.g. in case there are multiple measures displayed in column axis).
        /// </summary>
        public string RowLabel { get; set; }


        /// <summary>
        /// Scores how well this template fits the cell. Each non-empty criterion adds one to
        /// specific and adds one to target when at least one matching entry exists, so the result
        /// is minus the number of unmet criteria. 0 means all set criteria matched, including the
        /// case where none are set. Example: ColumnHierarchy and RowLabel set, only the hierarchy
        /// matches: 1 - 2 = -1.
        /// </summary>
        internal int HowSpecifycIsTemplate(PivotCell cell)
        {
            // Reads hierarchy lists from the grid's data source; a cell must be attached to a grid
            // with a DataSource.
            Infragistics.Olap.IOlapViewModel caption = cell.Grid.DataSource;
            int specific = 0;
            int target = 0;
            int i = 0;

            // Compares the whole string with each column caption, so a comma-delimited value only
            // matches a caption that is exactly equal to it.
            if (!string.IsNullOrEmpty(ColumnHierarchy))
            {
                for (i = 0; i < caption.Columns.Count; i++)
                {
                    // A column entry that is not a FilterViewModelBase becomes null here and
                    // throws on .Caption.
                    if ((caption.Columns[i] as Infragistics.Olap.FilterViewModelBase).Caption == ColumnHierarchy)
                    {
                        target++;
                        // Stopping at the first match caps each criterion at one point, so
                        // duplicate matches cannot push the score above zero.
                        break;
                    }
                }
                // Counted whether or not a match was found; this is what makes an unmet criterion
                // lower the score.
                specific++;
            }

            if (!string.IsNullOrEmpty(ColumnLabel))
            {
                // Requires DataColumn and its Tuple to be present whenever ColumnLabel is set.
                for (i = 0; i < cell.DataColumn.Tuple.Members.Count; i++)
                {
                    if (cell.DataColumn.Tuple.Members[i].Caption == ColumnLabel)
                    {
                        target++;
                        break;
                    }
                }
                specific++;
            }
            if (!string.IsNullOrEmpty(RowHierarchy))
            {
                for (i = 0; i < caption.Rows.Count; i++)
                {
                    if ((caption.Rows[i] as Infragistics.Olap.FilterViewModelBase).Caption == RowHierarchy)
                    {
                        target++;
                        break;
                    }
                }
                specific++;
            }
            if (!string.IsNullOrEmpty(RowLabel))
            {
                // Requires DataRow and its Tuple to be present whenever RowLabel is set.
                for (i = 0; i < cell.DataRow.Tuple.Members.Count; i++)
                {
                    if (cell.DataRow.Tuple.Members[i].Caption == RowLabel)
                    {
                        target++;
                        break;
                    }
                }
                specific++;
            }

            // 0 means the level is not checked. Levels are 1-based against the 0-based LevelDepth:
            // ColumnLevel 2 matches a member with LevelDepth 1. The comparison is equality, not a
            // minimum.
            if (ColumnLevel != 0)
            {
                for (i = 0; i < cell.DataColumn.Tuple.Members.Count; i++)
                {
                    if (cell.DataColumn.Tuple.Members[i].LevelDepth + 1 == ColumnLevel)
                    {
                        target++;
                        break;
                    }
                }
                specific++;
            }

            // Same 1-based exact-depth comparison as ColumnLevel, against the row tuple.
            if (RowLevel != 0)
            {
                for (i = 0; i < cell.DataRow.Tuple.Members.Count; i++)
                {
                    if (cell.DataRow.Tuple.Members[i].LevelDepth + 1 == RowLevel)
                    {
                        target++;
                        break;
                    }
                }
                specific++;
            }

            return target - specific;
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="DataCellTemplate"/> class.
        /// </summary>
        public DataCellTemplate()
        {
        }
    }



    /// <summary>
    /// Allows you to customize the appearance of hierarchy header cells in the XamPivotGrid.
    /// </summary>
    [System.Windows.Markup.ContentProperty("Template")]
    public class HeaderTemplate
    {
        /// <summary>
        /// Gets or sets the DataTemplate to display for the content of the cell
        /// </summary>
        public System.Windows.DataTemplate Template { get; set; }

        /// <summary>
        /// Gets or sets the comma-delimited hierarchies (column or filter) the user must be in for this template to be applied to a cell. 
        /// </summary>
        public string Hierarchy { get; set; }

        /// <summary>
        /// Gets or sets the minimum member depth the user must be specified in for the column or filter for this template to be applied to a cell. 
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Gets or sets a user defined label to use as a condition when deciding whether to apply this template to a given cell.   
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderTemplate"/> class.
        /// </summary>
        public HeaderTemplate()
        {
        }
    }
}
