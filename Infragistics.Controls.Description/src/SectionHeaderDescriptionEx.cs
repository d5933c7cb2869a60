/*
 * Registers "SectionHeader" with a TypeDescriptionContext through the module's Register, which
 * forwards to the metadata class. That class builds one static metadata dictionary on first use,
 * starting from the definition base entries and then adding eight section-header keys. It also
 * registers a constructor delegate that returns a new SectionHeaderDescription each time.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SectionHeaderDescriptionMetadata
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
            // Each key equals the property name passed to MarkDirty in SectionHeaderDescription;
            // the two backgrounds share the Brush type, and the four paddings share Number:int.
            metadata["SelectedBackground"] = "Brush";
            metadata["ActualSelectedBackground"] = "Brush";
            metadata["PaddingLeft"] = "Number:int";
            metadata["PaddingTop"] = "Number:int";
            metadata["PaddingRight"] = "Number:int";
            metadata["PaddingBottom"] = "Number:int";
            metadata["IsCollapsable"] = "Boolean";
            metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionHeader", delegate {
                return new SectionHeaderDescription();
            });
            context.Register("SectionHeader", _metadata);
        }
    }
    
    [DontObfuscate()]
    public class SectionHeaderDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SectionHeaderDescriptionMetadata.Register(context);
        }
    }
}
