/*
 * Holds the settable state of a category date-time x axis: a display type string, major and minor
 * intervals with their actual counterparts as long values, and references for two change events.
 * It inherits from TimeAxisBaseDescription, and each setter stores the value and then calls
 * MarkDirty with the property's name. Type returns "CategoryDateTimeXAxis".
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
	/// A client description for the CategoryDateTimeXAxis type.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	[System.Runtime.CompilerServices.DontHideAttribute]
	public class CategoryDateTimeXAxisDescription : TimeAxisBaseDescription
	{
		#region Member Variables

		private String _displayType;
		/// <summary>
		/// The intervals are long values, unlike the double intervals of
		/// CategoryAngleAxisDescription, so fractional intervals cannot be held here.
		/// </summary>
		private long _interval;
		/// <summary>
		/// Actual intervals are plain settable values; no code here derives them from Interval or
		/// MinorInterval.
		/// </summary>
		private long _actualInterval;
		private long _minorInterval;
		private long _actualMinorInterval;
		/// <summary>
		/// Each change-event field backs a Ref-suffixed property, and its setter passes that
		/// suffixed name to MarkDirty rather than the field's name.
		/// </summary>
		private String _ActualIntervalChange;
		private String _ActualMinorIntervalChange;
		#endregion Member Variables
		#region Constructor
		#endregion Constructor
		#region Properties
		[System.Runtime.CompilerServices.ClientName(@"displayType")]
		public String DisplayType
		{
			get
			{
			    return _displayType;
			}
			set
			{
			    _displayType = value;
				MarkDirty(@"DisplayType");
			}
		}
		[System.Runtime.CompilerServices.ClientName(@"interval")]
		public long Interval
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
		public long ActualInterval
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
		public long MinorInterval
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
		public long ActualMinorInterval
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
		[System.Runtime.CompilerServices.ClientName(@"actualMinorIntervalChangeRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		public String ActualMinorIntervalChangeRef
		{
			get
			{
			    return _ActualMinorIntervalChange;
			}
			set
			{
			    _ActualMinorIntervalChange = value;
				MarkDirty(@"ActualMinorIntervalChangeRef");
			}
		}
		/// <summary>
		/// Overrides the inherited key and returns the literal "CategoryDateTimeXAxis".
		/// </summary>
		public override String Type
		{
			get
			{
				return @"CategoryDateTimeXAxis";
			}
		}
		#endregion Properties
	}
}
