/*
 * Builds the table for the abstract straight numeric axis base once, from the numeric axis base
 * entries plus ScaleMode, typed as the exported NumericScaleMode carried as a string. Register
 * only records the table; no constructor is registered for this abstract type.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class StraightNumericAxisBaseDescriptionMetadata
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
			NumericAxisBaseDescriptionMetadata.FillMetadata( context, metadata );
			metadata[ "ScaleMode" ] = "ExportedType:string:NumericScaleMode";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.Register( "StraightNumericAxisBase", _metadata );
		}
	}
}
