using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="PieSliceOthersContext"/> objects.
    /// </summary>
    public class PieSliceOthersContextDescriptionMetadata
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

        /// <summary>
        /// Adds no entries, so the registered map is empty and this type is described with no
        /// properties.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Even with no properties, the empty map is still built and registered with the
            // factory.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PieSliceOthersContext", () => new PieSliceOthersContextDescription() );
            context.Register("PieSliceOthersContext", _metadata);
        }
    }
}
