using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="PolarAreaSeries"/> objects.
    /// </summary>
    public class PolarAreaSeriesDescriptionMetadata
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
            // Polar line series base entries first, then the one area-specific entry.
            PolarLineSeriesBaseDescriptionMetadata.FillMetadata(context, metadata);

			// Carried as a string but described against the exported UnknownValuePlotting
			// enumeration.
			metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the cached map is built before it is handed to the context.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PolarAreaSeries", () => new PolarAreaSeriesDescription() );
            context.Register("PolarAreaSeries", _metadata);
        }
    }
}
