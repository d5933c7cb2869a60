/*
 * Registers OpenStreetMapImagery with a context. Its dictionary combines the entries written by
 * GeographicMapImageryDescriptionMetadata with a TilePath entry, and the factory builds
 * OpenStreetMapImageryDescription. The dictionary is built on the first Register call and reused
 * on later ones.
 */
using Infragistics.Controls.Menus;
using Infragistics;
using Infragistics.Controls.Maps;
using Infragistics.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Controls.Charts.Routing;
using Infragistics.Controls.Charts;
using Infragistics.Themes;
using Infragistics.Themes.Office2013;
using Infragistics.Virtualization;
namespace Infragistics.Controls.Description
{
    
    public  class OpenStreetMapImageryDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }
        
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<string, string> metadata)
        {
            
            // The base entries go in first and TilePath is written after them. If the base writes
            // the same key, this String entry replaces it.
            GeographicMapImageryDescriptionMetadata.FillMetadata(context, metadata);
            metadata["TilePath"] = "String";
        }
        
        
        #region Register
        public static void Register(TypeDescriptionContext context)
        {
            // Runs before context.Register so that the call receives the filled dictionary rather
            // than null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("OpenStreetMapImagery", () =>
            {
                return new Infragistics.Controls.Description.OpenStreetMapImageryDescription();
            });
            context.Register("OpenStreetMapImagery", _metadata);
        }
        
        #endregion
    }
}
