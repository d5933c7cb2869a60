/*
 * Registers the "ScatterSeries" type with a TypeDescriptionContext by pairing a delegate that
 * builds a new ScatterSeriesDescription with a metadata map cached in a static dictionary. Nothing
 * is added to the map here, so it holds only what ScatterBaseDescriptionMetadata fills in. The
 * module class forwards to this Register.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class ScatterSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// The cache is built only on the first call, so that call's context is the one used to
        /// fill it.
        /// </summary>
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
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterSeries", delegate {
                return new ScatterSeriesDescription();
            });
            context.Register("ScatterSeries", _metadata);
        }
    }
    
    [DontObfuscate()]
    public class ScatterSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ScatterSeriesDescriptionMetadata.Register(context);
        }
    }
}
