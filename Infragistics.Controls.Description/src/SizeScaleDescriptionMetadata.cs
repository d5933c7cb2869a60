/*
 * Registers the SizeScale type with a description context. It supplies a constructor delegate that
 * returns a new SizeScaleDescription and a table mapping the seven property names to type strings.
 * FillMetadata calls no base fill, so the table holds only these seven entries.
 */
using System;
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class SizeScaleDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata ( TypeDescriptionContext context )
		{
			if ( _metadata == null )
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata( context, _metadata );

				// This runs only inside the first build, so the event-args type named by
				// PropertyUpdatedRef is registered only on the first Register call.
				PropertyUpdatedEventArgsDescriptionMetadata.Register( context );
			}
		}

		internal static void FillMetadata ( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
			metadata[ "GlobalMinimum" ] = "Number:double";
			metadata[ "GlobalMaximum" ] = "Number:double";
			metadata[ "MinimumValue" ] = "Number:double";
			metadata[ "MaximumValue" ] = "Number:double";
			metadata[ "IsLogarithmic" ] = "Boolean";
			metadata[ "LogarithmBase" ] = "Number:int";
			metadata[ "PropertyUpdatedRef" ] = "EventRef::propertyUpdated";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.RegisterDescriptionConstructor( "SizeScale",
				delegate { return new SizeScaleDescription(); } );

			context.Register( "SizeScale", _metadata );
		}
	}
}
