/*
 * Builds a lazily created static metadata map for the exchanger, which types TargetIndex as an int
 * number. It registers the map and a factory under "ColumnExchanger", and unlike the filter
 * condition metadata it pulls in no base entries.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class ColumnExchangerDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // The null check means filling happens once, on the first Register call.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                ColumnExchangerDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {

            metadata[@"TargetIndex"] =     @"Number:int";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor(@"ColumnExchanger", () => new ColumnExchangerDescription());
            context.Register(@"ColumnExchanger", _metadata);
        }
    }
}
