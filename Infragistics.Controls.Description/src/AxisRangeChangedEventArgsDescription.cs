/*
 * Holds the old and new minimum and maximum of an axis range as four doubles. Each setter stores
 * its value and then calls MarkDirty with the property's own name, which is also the key the
 * metadata class uses for that property.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class AxisRangeChangedEventArgsDescription : Description
	{
		private double _oldMinimumValue;
		private double _minimumValue;
		private double _oldMaximumValue;
		private double _maximumValue;
		[ClientName("oldMinimumValue")]
		public double OldMinimumValue
		{
			get
			{
				return this._oldMinimumValue;
			}
			set
			{
				this._oldMinimumValue = value;
				this.MarkDirty("OldMinimumValue");
			}
		}
		[ClientName("minimumValue")]
		public double MinimumValue
		{
			get
			{
				return this._minimumValue;
			}
			set
			{
				this._minimumValue = value;
				this.MarkDirty("MinimumValue");
			}
		}
		[ClientName("oldMaximumValue")]
		public double OldMaximumValue
		{
			get
			{
				return this._oldMaximumValue;
			}
			set
			{
				this._oldMaximumValue = value;
				this.MarkDirty("OldMaximumValue");
			}
		}
		[ClientName("maximumValue")]
		public double MaximumValue
		{
			get
			{
				return this._maximumValue;
			}
			set
			{
				this._maximumValue = value;
				this.MarkDirty("MaximumValue");
			}
		}
		/// <summary>
		/// Virtual, and not an override here. The returned string is the key under which the
		/// metadata class registers this type's factory and property map.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "AxisRangeChangedEventArgs";
			}
		}
	}
}
