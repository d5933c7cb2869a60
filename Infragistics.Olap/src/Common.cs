using System;

namespace Infragistics.Olap
{
	/// <summary>
	/// Kind of source the data is loaded from.
	/// </summary>
	internal enum DataSourceType
	{
		Xmla = 1,
		Flat = 2
	}

    /// <summary>
    /// Determines the region of the data where drilling operation is being executed on.
    /// </summary>
    public enum ExecutionContext
    {
        /// <summary>
        /// It is about drilling on rows.
        /// </summary>
        Rows,
        /// <summary>
        /// It is about drilling on columns.
        /// </summary>
        Columns
    }

    /// <summary>
    /// Flags, so origins can be combined, e.g. UserDefined | SystemEnabled = 3.
    /// </summary>
    [Flags]
	public enum HierarchyOrigin
	{
		UserDefined = 1,
		SystemEnabled = 2,
		SystemInternal = 4
	}

    /// <summary>
    /// Values 0 and 2 are obsolete aliases kept beside the values that replace them. Numeric values
    /// must stay fixed, as they may be stored.
    /// </summary>
    public enum HierarchyExpansionMode
    {
        [Obsolete("Use HierarchyExpansionMode.ExpandTopMostOnly instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        SingleLevelOnly = 0,
        /// <summary>
        /// Replaces SingleLevelOnly.
        /// </summary>
        ExpandTopMostOnly = 1,
        [Obsolete("Use HierarchyExpansionMode.ExpandAll instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        DrillDown = 2,
        /// <summary>
        /// Replaces DrillDown.
        /// </summary>
        ExpandAll = 3
    }
}
