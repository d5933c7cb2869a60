/*
 * Holds an ultimate oscillator indicator that adds no settings to
 * StrategyBasedIndicatorDescription and registers it under "UltimateOscillatorIndicator". The
 * module entry point calls the metadata class. On its first run only, that class fills a static
 * dictionary from the base indicator entries, then records a constructor and that dictionary under
 * the same name.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class UltimateOscillatorIndicatorDescription
		: StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "UltimateOscillatorIndicator";
			}
		}



		public UltimateOscillatorIndicatorDescription()

		{
		}
					}

	public class UltimateOscillatorIndicatorDescriptionMetadata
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
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			// This name and the one passed to context.Register below must stay identical, or the
			// constructor and the metadata would be filed under different names.
			context.RegisterDescriptionConstructor( "UltimateOscillatorIndicator", () => {
				return new UltimateOscillatorIndicatorDescription();
			} );

			context.Register( "UltimateOscillatorIndicator", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class UltimateOscillatorIndicatorDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			UltimateOscillatorIndicatorDescriptionMetadata.Register( context );
		}
	}

}
