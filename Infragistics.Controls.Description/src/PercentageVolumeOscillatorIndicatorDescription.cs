using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PercentageVolumeOscillatorIndicator"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PercentageVolumeOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		/// <summary>
		/// Both periods default to zero until set; no ordering between short and long is enforced
		/// here.
		/// </summary>
		private int _shortPeriod;
		private int _longPeriod;

		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// Must stay equal to the key used when registering this indicator's factory and
				// metadata.
				return "PercentageVolumeOscillatorIndicator";
			}
		}
		
		/// <summary>
		/// Gets or sets the ShortPeriod.
		/// </summary>
		[ClientName("shortPeriod")]
		public int ShortPeriod
		{
			get
			{
				return _shortPeriod;
			}
			set
			{
				_shortPeriod = value;
				// The property name passed here must match the metadata key for the change to be
				// tracked under it.
				MarkDirty("ShortPeriod");
			}
		}
		
		/// <summary>
		/// Gets or sets the LongPeriod.
		/// </summary>
		[ClientName("longPeriod")]
		public int LongPeriod
		{
			get
			{
				return _longPeriod;
			}
			set
			{
				_longPeriod = value;
				MarkDirty("LongPeriod");
			}
		}
	}
}
