using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents the view model for a calculated member in a dimension.
	/// </summary>
	public class CalculatedMemberViewModel : CalculatedItemViewModel
	{
		private readonly string _uniqueName;

		/// <summary>
		/// Gets a dimension or a specific instance of a hierarchy in a cube to which the calculated member belongs.
		/// </summary>
		public IOlapElement Parent
		{
			get; private set;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedMemberViewModel"/> class.
		/// </summary>
		/// <param name="parent"><see cref="IOlapElement"/>.</param>
		/// <param name="memberName">A string specifying the localized default caption of the calculated member.</param>
		/// <param name="caption">A string specifying the caption of the calculated member.</param>
		/// <param name="expression">A string specifying the value of the calculated member.</param>
		public CalculatedMemberViewModel( IOlapElement parent, string memberName, string caption, string expression )
			: this( parent, memberName, caption, expression, false )
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalculatedMemberViewModel"/> class.
		/// </summary>
		/// <param name="parent"><see cref="IOlapElement"/>.</param>
		/// <param name="memberName">A string specifying the localized default caption of the calculated member.</param>
		/// <param name="caption">A string specifying the caption of the calculated member.</param>
		/// <param name="expression">A string specifying the value of the calculated member.</param>
		/// <param name="isReadOnly">A value indicating whether the specified calculated member is read-only.</param>
		public CalculatedMemberViewModel( IOlapElement parent, string memberName, string caption, string expression, bool isReadOnly)
			: base(memberName, caption, expression, isReadOnly)
		{
			Parent = parent;
			// Built once from the parent's unique name and the member name. For example a parent
			// "[Geo]" with member "X" gives "[Geo].[X]". A null parent throws here.
			_uniqueName = string.Format( "{0}.[{1}]", parent.UniqueName, memberName );
		}

		/// <summary>
		///  Gets a unique identifier for the member.
		/// </summary>
		public override string UniqueName
		{
			get { return _uniqueName; }
		}

		/// <summary>
		/// Gets an object by which the calculated member should be inserted into the member list in areas.
		/// </summary>
		public override object CompareKey
		{
			// Members under the same parent compare as equal in CompareTo, because the key is the
			// parent itself.
			get { return Parent; }
		}
	}
}
