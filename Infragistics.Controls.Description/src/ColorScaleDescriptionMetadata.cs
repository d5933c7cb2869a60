/*
 * Builds the ColorScale property table once and registers it with the context under "ColorScale",
 * and on the first call also registers the PropertyUpdatedEventArgs metadata.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

    // Begin Class: ColorScaleDescriptionMetadata
    
    public class ColorScaleDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
				PropertyUpdatedEventArgsDescriptionMetadata.Register(context);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            
			
            			// Described as an EventRef whose last part names the propertyUpdated
            			// event, unlike the DataRef strings used by the other tables.
            			metadata["PropertyUpdatedRef"] = "EventRef::propertyUpdated";

        }

        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			// No constructor is registered, which fits ColorScaleDescription being abstract and so
			// not constructible with new.
			context.Register("ColorScale", _metadata);
        }
    }
    
    // End Class: ColorScaleDescriptionMetadata
}
