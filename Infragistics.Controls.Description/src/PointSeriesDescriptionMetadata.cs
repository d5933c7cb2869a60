using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="PointSeries"/> objects.
    /// </summary>
    public class PointSeriesDescriptionMetadata
    {
        /// <summary>
        /// Filled once on first Register call and then reused for every later context.
        /// </summary>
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
			// Exposes exactly the horizontal anchored category series entries and adds none.
			HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			// Constructor and metadata share one key, which must match the Type property of the
			// description.
			context.RegisterDescriptionConstructor("PointSeries", () => new PointSeriesDescription() );
			context.Register("PointSeries", _metadata);
        }
    }
}
