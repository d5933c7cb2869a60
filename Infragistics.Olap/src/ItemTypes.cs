namespace Infragistics.Olap
{
	/// <summary>
	/// Specifies the type of the cube item.
	/// </summary>
	public enum ItemTypes
	{
		/// <summary>
		/// The cube item is a cube.
		/// </summary>
		Cube,
		/// <summary>
		/// The cube item is a dimension.
		/// </summary>
		Dimension,
		/// <summary>
		/// The cube item is a group.
		/// </summary>
		Group,
		/// <summary>
		/// The cube item is a user defined hierarchy.
		/// </summary>
		UserDefinedHierarchy,
		/// <summary>
		/// The cube item is a system.
		/// </summary>
		SystemEnabledHierarchy,
		/// <summary>
		/// The cube item is a parent child hierarchy.
		/// </summary>
		ParentChildHierarchy,
		/// <summary>
		/// The cube item is a measure.
		/// </summary>
		Measure,
		/// <summary>
		/// The cube item is a level, with depth 1.
		/// </summary>
		Level1,
		/// <summary>
		/// The cube item is a level, with depth 2.
		/// </summary>
		Level2,
		/// <summary>
		/// The cube item is a level, with depth 3.
		/// </summary>
		Level3,
		/// <summary>
		/// The cube item is a level, with depth 4.
		/// </summary>
		Level4,
		/// <summary>
		/// The cube item is a level, with depth 5.
		/// </summary>
		Level5,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator) root.
		/// </summary>
		KpiRoot,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator).
		/// </summary>
		Kpi,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator) value.
		/// </summary>
		KpiValue,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator) goal.
		/// </summary>
		KpiGoal,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator) status.
		/// </summary>
		KpiStatus,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator) trend.
		/// </summary>
		KpiTrend,
		/// <summary>
		/// The cube item is KPI (Key Performance Indicator) weight.
		/// </summary>
		KpiWeight
	}
}
