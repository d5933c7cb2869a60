/*
 * Builds the property table for the abstract spline series base once, from the horizontal anchored
 * category entries plus SplineType. Register records only the table and no constructor, and
 * subclass metadata calls FillMetadata directly to copy the same entries.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class SplineSeriesBaseDescriptionMetadata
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
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata( context, metadata );
			metadata[ "SplineType" ] = "ExportedType:string:SplineType";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.Register( "SplineSeriesBase", _metadata );
		}
	}
}
