/*
 * Registers "SectionFooter" with a TypeDescriptionContext. A delegate creates a new
 * SectionFooterDescription on each call, and the metadata comes entirely from
 * DefinitionBaseDescriptionMetadata, since the footer adds no properties. The metadata dictionary
 * is static and filled once on the first Register; later calls pass the same dictionary instance
 * to context.Register. The module class only forwards to this Register.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SectionFooterDescriptionMetadata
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
            DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionFooter", delegate {
                return new SectionFooterDescription();
            });
            context.Register("SectionFooter", _metadata);
        }
    }
    
    [DontObfuscate()]
    public class SectionFooterDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SectionFooterDescriptionMetadata.Register(context);
        }
    }
}
