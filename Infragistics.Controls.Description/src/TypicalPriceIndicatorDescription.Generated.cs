/*
 * Registers a typical price indicator under "TypicalPriceIndicator" with no properties of its own.
 * Its metadata is exactly the StrategyBasedIndicatorDescription entries. They are copied in on the
 * first EnsureMetadata call and cached in a static dictionary, so the registered key set matches
 * the base indicator's. The constructor lambda lets the context create a new description by name
 * on each call.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TypicalPriceIndicatorDescription
		: StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "TypicalPriceIndicator";
			}
		}



		public TypicalPriceIndicatorDescription()

		{
		}
					}

	public class TypicalPriceIndicatorDescriptionMetadata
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

// Nothing is added after this call, so any change to the base entries shows up here unchanged.
StrategyBasedIndicatorDescriptionMetadata.FillMetadata( context, metadata );
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "TypicalPriceIndicator", () => {
				return new TypicalPriceIndicatorDescription();
			} );

			context.Register( "TypicalPriceIndicator", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class TypicalPriceIndicatorDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			TypicalPriceIndicatorDescriptionMetadata.Register( context );
		}
	}

}
