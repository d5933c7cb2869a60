namespace Infragistics.Olap.FlatData
{
	/// <summary>
	/// Defines what strategy will be used for generation of dimensions.
	/// </summary>
	public enum DimensionsGenerationMode
	{
		/// <summary>
		/// Generates dimensions based on the <see cref="DataDimensionAttribute"/> property attributes.
		/// </summary>
		Property,

		/// <summary>
		/// Generates dimensions based on the <see cref="DataDimensionAttribute"/> type attributes.
		/// </summary>
		Metadata,

		/// <summary>
		/// Generates dimensions by combining <see cref="DimensionsGenerationMode.Property"/>
		/// and <see cref="DimensionsGenerationMode.Metadata"/> information.
		/// </summary>
		Mixed
	}
}
