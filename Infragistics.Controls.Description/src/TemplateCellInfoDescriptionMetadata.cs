/*
 * Registers the TemplateCellInfo type with a constructor delegate and a property table that is
 * built once, first from the CellInfoDescriptionMetadata entries and then with ValueRef typed as a
 * DataRef. Later Register calls reuse the static table and register the constructor again.
 */
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class TemplateCellInfoDescriptionMetadata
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
			CellInfoDescriptionMetadata.FillMetadata( context, metadata );
			metadata[ "ValueRef" ] = "(w:Value,wf:Value)DataRef";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "TemplateCellInfo",
				delegate { return new TemplateCellInfoDescription(); } );

			context.Register( "TemplateCellInfo", _metadata );
		}
	}
}
