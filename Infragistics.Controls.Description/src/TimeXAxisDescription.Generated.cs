/*
 * Describes a time-based X axis as three arrays (breaks, label formats and intervals) added to the
 * settings inherited from TimeAxisBaseDescription, and registers it under "TimeXAxis". Each setter
 * replaces the whole array reference and calls MarkDirty with the property name; changing an
 * element inside an array does not pass through a setter. The metadata dictionary starts with the
 * base axis entries and then adds one Collection entry per array. Register builds the dictionary
 * once, then records the constructor and the dictionary.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TimeXAxisDescription
		: TimeAxisBaseDescription
	{
		public override string Type
		{
			get
			{
				return "TimeXAxis";
			}
		}



		public TimeXAxisDescription()

		{
		}


		private TimeAxisBreakDescription[] _breaks;
		[System.Runtime.CompilerServices.ClientNameAttribute( "breaks" )]
		public TimeAxisBreakDescription[] Breaks
		{
			get
			{
				return _breaks;
			}
			set
			{
				// A null array is accepted and still calls MarkDirty.
				_breaks = value;
				MarkDirty( "Breaks" );
			}
		}

		private TimeAxisLabelFormatDescription[] _labelFormats;
		[System.Runtime.CompilerServices.ClientNameAttribute( "labelFormats" )]
		public TimeAxisLabelFormatDescription[] LabelFormats
		{
			get
			{
				return _labelFormats;
			}
			set
			{
				_labelFormats = value;
				MarkDirty( "LabelFormats" );
			}
		}

		private TimeAxisIntervalDescription[] _intervals;
		[System.Runtime.CompilerServices.ClientNameAttribute( "intervals" )]
		public TimeAxisIntervalDescription[] Intervals
		{
			get
			{
				return _intervals;
			}
			set
			{
				_intervals = value;
				MarkDirty( "Intervals" );
			}
		}
					}

	public class TimeXAxisDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;

		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( null == _metadata )
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata( context, _metadata );
			}
		}

		internal static void FillMetadata( TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata )
		{

TimeAxisBaseDescriptionMetadata.FillMetadata( context, metadata );

			metadata[ "Breaks" ] = "Collection:TimeAxisBreak:TimeAxisBreakCollection:TimeAxisBreak";
			// The element name in this entry is the same string that
			// TimeAxisLabelFormatDescriptionMetadata registers under.
			metadata[ "LabelFormats" ] = "Collection:TimeAxisLabelFormat:TimeAxisLabelFormatCollection:TimeAxisLabelFormat";
			metadata[ "Intervals" ] = "Collection:TimeAxisInterval:TimeAxisIntervalCollection:TimeAxisInterval";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "TimeXAxis", () => {
				return new TimeXAxisDescription();
			} );

			context.Register( "TimeXAxis", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TimeXAxisDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			TimeXAxisDescriptionMetadata.Register( context );
		}
	}

}
