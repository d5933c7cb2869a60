/*
 * Caches the metadata for DetrendedPriceOscillatorIndicatorDescription, made of the inherited
 * strategy-based indicator entries plus Period. It registers both a factory and that dictionary
 * under "DetrendedPriceOscillatorIndicator".
 */
using System.Collections.Generic;


namespace Infragistics.Controls.Description
{
	public class DetrendedPriceOscillatorIndicatorDescriptionMetadata
	{
		// Static Constructor
		static DetrendedPriceOscillatorIndicatorDescriptionMetadata() 
		{
			
		}

		
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(context, _metadata);
			}
		}

		internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
		{
			// Inherited entries are added first, so the Period entry below overrides any base
			// entry that has the same key.
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
			metadata["Period"] = @"Number:int";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("DetrendedPriceOscillatorIndicator", () => new DetrendedPriceOscillatorIndicatorDescription());
			context.Register("DetrendedPriceOscillatorIndicator", _metadata);
		}
	}
}
