/*
 * Builds the strategy-based indicator table once by copying the financial indicator entries
 * unchanged. Register records it under "StrategyBasedIndicator" without a constructor, and
 * indicator subclasses call FillMetadata to inherit these entries.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class StrategyBasedIndicatorDescriptionMetadata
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
			FinancialIndicatorDescriptionMetadata.FillMetadata( context, metadata );
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.Register( "StrategyBasedIndicator", _metadata );
		}
	}
}
