/*
 * Registers "SectionHeaderCellInfo" with a TypeDescriptionContext by pairing a factory for
 * SectionHeaderCellInfoDescription with a metadata map that is built once and cached statically.
 * The map starts from the cell info entries supplied by CellInfoDescriptionMetadata and adds the
 * two text properties and the summary mode. Entries are set through the indexer, so a key already
 * present from the base is replaced instead of causing an error.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Automation.Peers;
	using Windows = System.Windows;

    
    public class SectionHeaderCellInfoDescriptionMetadata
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
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);
            metadata["ResolvedText"] = "String";
            metadata["ResolvedSummaryText"] = "String";
            metadata["SummaryDisplayMode"] = "ExportedType:string:GroupSummaryDisplayMode";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SectionHeaderCellInfo", delegate {
                return new SectionHeaderCellInfoDescription();
            });
            context.Register("SectionHeaderCellInfo", _metadata);
        }
    }
}
