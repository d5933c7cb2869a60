/*
 * Registers the SliceClickEventArgs type with a constructor delegate that produces a fresh
 * SliceClickEventArgsDescription, then registers the property table. The table is built lazily
 * into a static field on the first Register call and reused afterwards, so the context passed on
 * later calls never reaches FillMetadata.
 */
using System;
using System.Collections.Generic;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
    public class SliceClickEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            metadata[ "IsSelected" ] = "Boolean";
            metadata[ "IsExploded" ] = "Boolean";

			metadata[ "OriginalEventRef" ] = "(w:OriginalEvent,wf:OriginalEvent)DataRef";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // The constructor is registered before the metadata, and each time the delegate runs
            // it creates a new instance.
            context.RegisterDescriptionConstructor( "SliceClickEventArgs",
				delegate { return new SliceClickEventArgsDescription(); } );

            context.Register("SliceClickEventArgs", _metadata);
        }
    }
}
