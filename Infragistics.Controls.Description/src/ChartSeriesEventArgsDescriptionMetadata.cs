/*
 * Registers ChartSeriesEventArgs with a factory for ChartSeriesEventArgsDescription and a
 * one-entry property table, filling the static table on the first call and registering Series
 * metadata at the same time.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

    // Begin Class: ChartSeriesEventArgsDescriptionMetadata
    
    public class ChartSeriesEventArgsDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
				// Only SeriesDescriptionMetadata is registered here because the table's single
				// entry refers to the Series type; on the first call it runs before this type's
				// own registration.
				SeriesDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
			
            			metadata["Series"] = "ExportedType:Series";

        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChartSeriesEventArgs", () => { return new ChartSeriesEventArgsDescription(); });
			context.Register("ChartSeriesEventArgs", _metadata);
        }
    }
    
    // End Class: ChartSeriesEventArgsDescriptionMetadata
}
