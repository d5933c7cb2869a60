/*
 * Registers a weighted close indicator under "WeightedCloseIndicator" and adds no properties. It
 * derives from ItemwiseStrategyBasedIndicatorDescription rather than the
 * StrategyBasedIndicatorDescription base used by the other indicators here. Its metadata therefore
 * holds only the itemwise base entries, built once into a static dictionary, and Register pairs it
 * with a constructor under the same name.
 */
namespace Infragistics.Controls.Description
{

	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WeightedCloseIndicatorDescription
		: ItemwiseStrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "WeightedCloseIndicator";
			}
		}



		public WeightedCloseIndicatorDescription()

		{
		}
					}

	public class WeightedCloseIndicatorDescriptionMetadata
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

// The class used for this call must match the class the description derives from, or the
// registered keys would not match its properties.
ItemwiseStrategyBasedIndicatorDescriptionMetadata.FillMetadata( context, metadata );
		}

		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "WeightedCloseIndicator", () => {
				return new WeightedCloseIndicatorDescription();
			} );

			context.Register( "WeightedCloseIndicator", _metadata );
		}
	}


	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WeightedCloseIndicatorDescriptionModule
	{
		public static void Register( TypeDescriptionContext context )
		{
			WeightedCloseIndicatorDescriptionMetadata.Register( context );
		}
	}

}
