/*
 * Builds the property-to-type table for the abstract shape series description and registers it
 * under "ShapeSeriesBase" without a constructor. The table starts from the
 * SeriesDescriptionMetadata entries, then adds this type's five.
 */
using System;
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	public class ShapeSeriesBaseDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata ( TypeDescriptionContext context )
		{
			// Only the first call builds the table and registers the event-args metadata; later
			// calls reuse the table, even when a different context is passed.
			if ( _metadata == null )
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata( context, _metadata );

				StyleShapeEventArgsDescriptionMetadata.Register( context );
			}
		}

		internal static void FillMetadata ( TypeDescriptionContext context, Dictionary<string, string> metadata )
		{
			SeriesDescriptionMetadata.FillMetadata( context, metadata );
			metadata[ "ShapeMemberPath" ] = "String";
			metadata[ "XAxisRef" ] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata[ "YAxisRef" ] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata[ "ShapeFilterResolution" ] = "Number:double";
			metadata[ "StyleShapeRef" ] = "EventRef::styleShape";
		}

		public static void Register ( TypeDescriptionContext context )
		{
			EnsureMetadata( context );

			context.Register( "ShapeSeriesBase", _metadata );
		}
	}
}
