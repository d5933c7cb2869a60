/*
 * Holds the metadata map for the abstract filter condition, which has no entries of its own. It
 * registers the map under "ColumnFilterCondition" without a factory, and no factory could create
 * the abstract class anyway.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    public class ColumnFilterConditionDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                ColumnFilterConditionDescriptionMetadata.FillMetadata(context, _metadata);
            }
        }

        /// <summary>
        /// Empty, so the comparison and group metadata, which both call this first, inherit no
        /// entries from it.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register(@"ColumnFilterCondition", _metadata);
        }
    }
}
