/*
 * Registers the StepLineSeries type with a constructor delegate and a property table. FillMetadata
 * adds no entries itself, so the table built on the first call holds exactly the horizontal
 * anchored category series entries.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class StepLineSeriesDescriptionMetadata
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
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "StepLineSeries",
				delegate { return new StepLineSeriesDescription(); } );

			context.Register( "StepLineSeries", _metadata );
		}
	}
}
