/*
 * Registers the SortDescription type with a constructor delegate and a two-entry property table
 * that FillMetadata builds once without calling any base fill. Later Register calls reuse the same
 * table and register the constructor again.
 */
using System;
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class SortDescriptionDescriptionMetadata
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
			metadata[ "PropertyName" ] = "String";
			metadata[ "Direction" ] = "ExportedType:string:ListSortDirection";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			// This must run first, because _metadata stays null until the first build.
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "SortDescription",
				delegate { return new SortDescriptionDescription(); } );

			context.Register( "SortDescription", _metadata );
		}
	}
}
