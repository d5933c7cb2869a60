/*
 * Holds the settings of a WilliamsPercentR indicator, which are an integer Period over the base
 * indicator settings, and registers them under "WilliamsPercentRIndicator". The Period setter
 * stores the value and calls MarkDirty with "Period"; the metadata maps that key to "Number:int".
 * On the first call only, EnsureMetadata fills the static dictionary from the base entries and
 * Period. Register then records a constructor and the dictionary.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WilliamsPercentRIndicatorDescription
		: StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "WilliamsPercentRIndicator";
			}
		}



		public WilliamsPercentRIndicatorDescription()

		{
		}


		/// <summary>
		/// Starts at 0 until set; zero and negative values are stored as given.
		/// </summary>
		private int _period;
		[System.Runtime.CompilerServices.ClientNameAttribute( "period" )]
		public int Period
		{
			get
			{
				return _period;
			}
			set
			{
				_period = value;
				MarkDirty( "Period" );
			}
		}
					}

	public class WilliamsPercentRIndicatorDescriptionMetadata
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

StrategyBasedIndicatorDescriptionMetadata.FillMetadata( context, metadata );


			metadata[ "Period" ] = "Number:int";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			// Each invocation of the registered lambda returns a fresh description.
			context.RegisterDescriptionConstructor( "WilliamsPercentRIndicator", () => {
				return new WilliamsPercentRIndicatorDescription();
			} );

			context.Register( "WilliamsPercentRIndicator", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WilliamsPercentRIndicatorDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			WilliamsPercentRIndicatorDescriptionMetadata.Register( context );
		}
	}

}
