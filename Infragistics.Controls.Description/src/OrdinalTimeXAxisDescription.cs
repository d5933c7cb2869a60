using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="OrdinalTimeXAxis"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class OrdinalTimeXAxisDescription : CategoryXAxisDescription
	{
		/// <summary>
		/// DateTime fields default to DateTime.MinValue until set, and that default is what the
		/// getters return when nothing is assigned.
		/// </summary>
		private string _dateTimeMemberPath;
		private TimeAxisLabelFormatDescription[] _labelFormats;
		private DateTime _minimumValue;
		private DateTime _maximumValue;

		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				return "OrdinalTimeXAxis";
			}
		}
		
		/// <summary>
		/// Gets or sets the DateTimeMemberPath.
		/// </summary>
		[ClientName("dateTimeMemberPath")]
		public string DateTimeMemberPath
		{
			get
			{
				return _dateTimeMemberPath;
			}
			set
			{
				_dateTimeMemberPath = value;
				// Each setter marks its own property name as changed, and that name must match the
				// metadata key.
				MarkDirty("DateTimeMemberPath");
			}
		}
		
		/// <summary>
		/// Gets or sets the LabelFormats.
		/// </summary>
		[ClientName("labelFormats")]
		public TimeAxisLabelFormatDescription[] LabelFormats
		{
			get
			{
				return _labelFormats;
			}
			set
			{
				_labelFormats = value;
				// The array reference is stored as given, so changes made to its elements
				// afterwards are not marked dirty.
				MarkDirty("LabelFormats");
			}
		}
		
		/// <summary>
		/// Gets or sets the MinimumValue.
		/// </summary>
		[ClientName("minimumValue")]
		public DateTime MinimumValue
		{
			get
			{
				return _minimumValue;
			}
			set
			{
				_minimumValue = value;
				MarkDirty("MinimumValue");
			}
		}
		
		/// <summary>
		/// Gets or sets the MaximumValue.
		/// </summary>
		[ClientName("maximumValue")]
		public DateTime MaximumValue
		{
			get
			{
				return _maximumValue;
			}
			set
			{
				_maximumValue = value;
				MarkDirty("MaximumValue");
			}
		}
	}
}
