using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="PieSliceDataContext"/> objects.
    /// </summary>
    public class PieSliceDataContextDescriptionMetadata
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
            // Data context base entries first, then the two slice-specific entries.
            DataContextDescriptionMetadata.FillMetadata(context, metadata);

            metadata["PercentValue"] = "Number:double";
            metadata["IsOthersSlice"] = "Boolean";
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the cached map is built before it is handed to the context.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PieSliceDataContext", () => new PieSliceDataContextDescription() );
            context.Register("PieSliceDataContext", _metadata);
        }
    }
}
