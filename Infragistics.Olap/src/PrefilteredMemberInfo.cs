namespace Infragistics.Olap
{
	/// <summary>
	/// Represents prefiltered member information.
	/// </summary>
	public class PrefilteredMemberInfo
	{
		/// <summary>
		/// Gets or sets a unique identifier of a member.
		/// </summary>
		public string UniqueName { get; set; }

		/// <summary>
		/// Gets or sets a value that determines whether a member is included in an MDX query.
		/// </summary>
		public bool IsSelected { get; set; }

		/// <summary>
		/// Gets or sets a child member.
		/// </summary>
		public PrefilteredMemberInfo Child { get; set; }

		/// <summary>
		/// Gets or sets a parent member.
		/// </summary>
		public PrefilteredMemberInfo Parent { get; set; }
	}
}
