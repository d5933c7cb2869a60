/*
 * Holds the settings of a TRIX indicator, which are one integer Period on top of the base
 * indicator settings, and registers them under "TRIXIndicator". The Period setter stores the value
 * and then calls MarkDirty with "Period", which is the same key the metadata class maps to
 * "Number:int". On first use, registration fills one static dictionary, then records a constructor
 * and that dictionary under the name Type returns.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TRIXIndicatorDescription
		: StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "TRIXIndicator";
			}
		}



		public TRIXIndicatorDescription()

		{
		}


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

	public class TRIXIndicatorDescriptionMetadata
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

// Base entries go in first, so the Period entry below would replace any inherited key of the same
// name.
StrategyBasedIndicatorDescriptionMetadata.FillMetadata( context, metadata );


			metadata[ "Period" ] = "Number:int";
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "TRIXIndicator", () => {
				return new TRIXIndicatorDescription();
			} );

			context.Register( "TRIXIndicator", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TRIXIndicatorDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			TRIXIndicatorDescriptionMetadata.Register( context );
		}
	}

}
