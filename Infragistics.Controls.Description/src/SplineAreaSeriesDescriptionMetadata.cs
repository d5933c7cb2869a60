/*
 * Registers the SplineAreaSeries type with a constructor delegate and a property table. The table
 * has no entries of its own: FillMetadata copies them from SplineSeriesBaseDescriptionMetadata,
 * which first pulls in the horizontal anchored category series entries.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class SplineAreaSeriesDescriptionMetadata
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
			SplineSeriesBaseDescriptionMetadata.FillMetadata( context, metadata );
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "SplineAreaSeries",
				delegate { return new SplineAreaSeriesDescription(); } );

			context.Register( "SplineAreaSeries", _metadata );
		}
	}
}
