/*
 * Registers the StyleSelector type with a constructor delegate that returns a new
 * StyleSelectorDescription. FillMetadata adds nothing, so the table created on the first call
 * stays empty but is still registered under "StyleSelector".
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class StyleSelectorDescriptionMetadata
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
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "StyleSelector",
				delegate { return new StyleSelectorDescription(); } );

			context.Register( "StyleSelector", _metadata );
		}
	}
}
