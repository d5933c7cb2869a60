/*
 * Serializable description of a category Y axis, with the same interval, actual-interval and
 * change-event members as the category X axis description. Every setter stores the value and then
 * passes the property's name to MarkDirty. No setter validates the value or checks whether it has
 * changed.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using System.Windows;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts;
using Infragistics.Aggregates;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// A serializable type description for CategoryYAxis.
	/// </summary>
	/// <exclude />
	[DontHide]
    [DontObfuscate]
	public class CategoryYAxisDescription : CategoryAxisBaseDescription
	{
        /// <summary>
        /// The type of the object.
        /// </summary>
        public override string Type
        {
            get
            {
                // Equals the key used by CategoryYAxisDescriptionMetadata for both the constructor
                // and the metadata.
                return "CategoryYAxis";
            }
        }
        #region Members

        
		
		/// <summary>
		/// Doubles, matching the Number:double entries registered for this type. They start at 0
		/// until a setter runs.
		/// </summary>
		private double _interval;
		
		
		private double _actualInterval;
		
		
		private double _minorInterval;
		
		
		private double _actualMinorInterval;
		/// <summary>
		/// Backing fields for the handler-reference properties below, named without their Ref
		/// suffix.
		/// </summary>
		private string _ActualIntervalChange;
		private string _ActualMinorIntervalChange;

		#endregion

		#region Constructor

		
		public CategoryYAxisDescription()        
		{
		}

		#endregion

		#region Properties	        		

		
		[ClientName("interval")]
		public double Interval
		{
			get
			{
				return this._interval;
			}
			set
			{
				this._interval = value;
				this.MarkDirty("Interval");
			}
		}        		

		[ClientName("actualInterval")]
		public double ActualInterval
		{
			get
			{
				return this._actualInterval;
			}
			set
			{
				this._actualInterval = value;
				this.MarkDirty("ActualInterval");
			}
		}        		

		[ClientName("minorInterval")]
		public double MinorInterval
		{
			get
			{
				return this._minorInterval;
			}
			set
			{
				this._minorInterval = value;
				this.MarkDirty("MinorInterval");
			}
		}        		

		[ClientName("actualMinorInterval")]
		public double ActualMinorInterval
		{
			get
			{
				return this._actualMinorInterval;
			}
			set
			{
				this._actualMinorInterval = value;
				// Marks the property dirty after every assignment, whether or not the value
				// changed.
				this.MarkDirty("ActualMinorInterval");
			}
		}        		
		#endregion

		#region Native Methods
		/// <summary>
		/// Event Handlers
		/// </summary>
		[NativeProperty]
		[ClientName("actualIntervalChangeRef")]
		public string ActualIntervalChangeRef
		{
			get { return this._ActualIntervalChange; }
			// Stores the handler reference, which the metadata ties to the actualIntervalChange
			// event.
			set { this._ActualIntervalChange = value; MarkDirty("ActualIntervalChangeRef"); }
		}
		/// <summary>
		/// Minor-interval counterpart, tied to the actualMinorIntervalChange event.
		/// </summary>
		[NativeProperty]
		[ClientName("actualMinorIntervalChangeRef")]
		public string ActualMinorIntervalChangeRef
		{
			get { return this._ActualMinorIntervalChange; }
			set { this._ActualMinorIntervalChange = value; MarkDirty("ActualMinorIntervalChangeRef"); }
		}
		#endregion
	}
}
