/*
 * Builds the ChartMouseEventArgs property table once and registers it with a factory for
 * ChartMouseEventArgsDescription; the first call also registers the Series and SeriesViewer
 * metadata used by the nested entries.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

    // Begin Class: ChartMouseEventArgsDescriptionMetadata
    
    public class ChartMouseEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
				// Runs only on the first Register call, after this table is filled and before
				// ChartMouseEventArgs itself is registered.
				SeriesDescriptionMetadata.Register(context);
				SeriesViewerDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
			
            			metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            
            			metadata["Series"] = "ExportedType:Series";
            
            			// The key is Chart, matching the description's property name, while the
            			// descriptor names the SeriesViewer type.
            			metadata["Chart"] = "ExportedType:SeriesViewer";

        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChartMouseEventArgs", () => { return new ChartMouseEventArgsDescription(); });
			context.Register("ChartMouseEventArgs", _metadata);
        }
    }
    
    // End Class: ChartMouseEventArgsDescriptionMetadata
}
