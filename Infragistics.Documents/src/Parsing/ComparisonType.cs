namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Values indicating how an action request should be compared to a state.
	/// </summary>
	internal enum ComparisonType : byte
	{
		/// <summary>
		/// EQ is zero, so an unset comparison of this type means equality.
		/// </summary>
		EQ = 0,
		NE,
		GT,
		GE,
		LT,
		LE
	}
}
