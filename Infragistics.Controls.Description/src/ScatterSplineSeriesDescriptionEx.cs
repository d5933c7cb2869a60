/*
 * Registers "ScatterSplineSeries" with a TypeDescriptionContext: a constructor delegate returns a
 * new ScatterSplineSeriesDescription on each call, and a metadata map is built once into a static
 * dictionary. The map starts from the scatter base entries and then adds Stiffness as a double.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class ScatterSplineSeriesDescriptionMetadata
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
            ScatterBaseDescriptionMetadata.FillMetadata(context, metadata);
            // This runs after the base fill, so if the base already held a Stiffness key, this
            // value replaces it rather than throwing, because the indexer overwrites existing
            // keys.
            metadata["Stiffness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterSplineSeries", delegate {
                return new ScatterSplineSeriesDescription();
            });
            context.Register("ScatterSplineSeries", _metadata);
        }
    }
    
    [DontObfuscate()]
    public class ScatterSplineSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ScatterSplineSeriesDescriptionMetadata.Register(context);
        }
    }
}
