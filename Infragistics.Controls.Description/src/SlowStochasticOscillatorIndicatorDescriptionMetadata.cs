/*
 * Registers the SlowStochasticOscillatorIndicator type with a constructor delegate and a property
 * table. The table is filled once, first with the entries
 * StrategyBasedIndicatorDescriptionMetadata supplies and then with Period, and is reused on later
 * calls.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class SlowStochasticOscillatorIndicatorDescriptionMetadata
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
			// This is assigned after the base entries, so it replaces any inherited Period key.
			metadata[ "Period" ] = "Number:int";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "SlowStochasticOscillatorIndicator",
				delegate { return new SlowStochasticOscillatorIndicatorDescription(); } );

			context.Register( "SlowStochasticOscillatorIndicator", _metadata );
		}
	}
}
