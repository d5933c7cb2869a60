/*
 * Holds the settable state of a category angle axis: a start angle offset, major and minor
 * intervals with their actual counterparts, and a reference for the actual-interval change event.
 * It inherits the category-axis properties from CategoryAxisBaseDescription. Each setter stores
 * the value and then calls MarkDirty with the property name, which is the key used in
 * CategoryAngleAxisDescriptionMetadata.
 */
using System;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Base;
namespace Infragistics.Controls.Description
{
	///
	/// <summary>
	/// A client description for the CategoryAngleAxis type.
	/// </summary>
	/// <seealso cref="CategoryAngleAxisDescriptionModule.Register(TypeDescriptionContext)"/>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.DontHideAttribute]
	public class CategoryAngleAxisDescription : CategoryAxisBaseDescription
	{
		#region Member Variables

		private double _startAngleOffset;
		/// <summary>
		/// Intervals are doubles here and are tagged Number:double in the metadata;
		/// CategoryDateTimeXAxisDescription keeps its intervals as long values instead.
		/// </summary>
		private double _interval;
		/// <summary>
		/// The actual values have public setters like the requested ones; nothing in this class
		/// derives them from Interval or MinorInterval.
		/// </summary>
		private double _actualInterval;
		private double _minorInterval;
		private double _actualMinorInterval;
		/// <summary>
		/// Backs ActualIntervalChangeRef; the setter passes the Ref-suffixed property name to
		/// MarkDirty, and the metadata tags that key as EventRef::actualIntervalChange.
		/// </summary>
		private String _ActualIntervalChange;
		#endregion Member Variables
		#region Constructor
		///
		/// <summary>
		/// Initializes a new <see cref="CategoryAngleAxisDescription"/> class.
		/// </summary>
		public CategoryAngleAxisDescription() : base()
			{
			}
		#endregion Constructor
		#region Properties
		[System.Runtime.CompilerServices.ClientName(@"startAngleOffset")]
		public double StartAngleOffset
		{
			get
			{
			    return _startAngleOffset;
			}
			set
			{
			    _startAngleOffset = value;
				MarkDirty(@"StartAngleOffset");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"interval")]
		public double Interval
		{
			get
			{
			    return _interval;
			}
			set
			{
			    _interval = value;
				MarkDirty(@"Interval");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"actualInterval")]
		public double ActualInterval
		{
			get
			{
			    return _actualInterval;
			}
			set
			{
			    _actualInterval = value;
				MarkDirty(@"ActualInterval");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"minorInterval")]
		public double MinorInterval
		{
			get
			{
			    return _minorInterval;
			}
			set
			{
			    _minorInterval = value;
				MarkDirty(@"MinorInterval");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"actualMinorInterval")]
		public double ActualMinorInterval
		{
			get
			{
			    return _actualMinorInterval;
			}
			set
			{
			    _actualMinorInterval = value;
				MarkDirty(@"ActualMinorInterval");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"actualIntervalChangeRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String ActualIntervalChangeRef
		{
			get
			{
			    return _ActualIntervalChange;
			}
			set
			{
			    _ActualIntervalChange = value;
				MarkDirty(@"ActualIntervalChangeRef");
			}
		}
		/// <summary>
		/// Overrides the base's key with "CategoryAngleAxis", the same literal the metadata
		/// Register call uses.
		/// </summary>
		public override String Type
		{
			get
			{
				return @"CategoryAngleAxis";
			}
		}
		#endregion Properties
	}
}
