using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PieSliceDataContext"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PieSliceDataContextDescription : DataContextDescription
	{
		/// <summary>
		/// PercentValue is a double with no range check, so values are stored exactly as supplied.
		/// </summary>
		private double _percentValue;
		private bool _isOthersSlice;

		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				return "PieSliceDataContext";
			}
		}
		
		/// <summary>
		/// Gets or sets the PercentValue.
		/// </summary>
		[ClientName("percentValue")]
		public double PercentValue
		{
			get
			{
				return _percentValue;
			}
			set
			{
				_percentValue = value;
				// The property name passed here must match the metadata key for the change to be
				// tracked under it.
				MarkDirty("PercentValue");
			}
		}
		
		/// <summary>
		/// Gets or sets the IsOthersSlice.
		/// </summary>
		[ClientName("isOthersSlice")]
		public bool IsOthersSlice
		{
			get
			{
				return _isOthersSlice;
			}
			set
			{
				_isOthersSlice = value;
				MarkDirty("IsOthersSlice");
			}
		}

		/// <summary>
		/// Marks this description for by-value marshaling under the alias below; the names are kept
		/// from renaming by the attribute.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;

		/// <summary>
		/// The alias matches the Type string and the registration key.
		/// </summary>
		[DontObfuscate]
		private static string __marshalByValueAlias = "PieSliceDataContext";
	}
}
