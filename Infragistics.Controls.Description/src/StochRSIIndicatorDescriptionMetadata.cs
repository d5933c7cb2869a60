/*
 * Registers the StochRSIIndicator type with a constructor delegate and a property table. The table
 * is built once, from the strategy-based indicator entries followed by Period as an int, and the
 * static table is reused on later calls.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class StochRSIIndicatorDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata ( TypeDescriptionContext context )
		{
			if ( _metadata == null )
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata( context, _metadata );
			}
		}

		internal static void FillMetadata ( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
			StrategyBasedIndicatorDescriptionMetadata.FillMetadata( context, metadata );
			metadata[ "Period" ] = "Number:int";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "StochRSIIndicator",
				delegate { return new StochRSIIndicatorDescription(); } );

			context.Register( "StochRSIIndicator", _metadata );
		}
	}
}
