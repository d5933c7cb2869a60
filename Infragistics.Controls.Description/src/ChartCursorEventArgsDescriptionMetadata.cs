/*
 * Registers ChartCursorEventArgs with its constructor and a three-entry property table, and on the
 * first call also registers the Series and SeriesViewer metadata that two of those entries refer
 * to.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

    // Begin Class: ChartCursorEventArgsDescriptionMetadata
    
    public class ChartCursorEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
				// These nested registrations sit inside the null check, so they run once, on the
				// first Register call, after this type's table is filled but before this type
				// itself is registered with the context.
				SeriesDescriptionMetadata.Register(context);
				SeriesViewerDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
			
            			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            
            			metadata["Series"] = "ExportedType:Series";
            
            			metadata["SeriesViewer"] = "ExportedType:SeriesViewer";

        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChartCursorEventArgs", () => { return new ChartCursorEventArgsDescription(); });
			context.Register("ChartCursorEventArgs", _metadata);
        }
    }
    
    // End Class: ChartCursorEventArgsDescriptionMetadata
}
