/*
 * Registers the RadialLineSeries type. Its metadata is the anchored radial series table plus one
 * entry, built lazily and only once into a static dictionary. Register adds a factory for new
 * RadialLineSeriesDescription objects and then registers that dictionary.
 */
namespace Infragistics.Controls.Description
{
    public class RadialLineSeriesDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( (_metadata == null) )
            {
                _metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
                FillMetadata(context, _metadata);
            }
        }
        
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            // The inherited entries go in first, so a later entry with the same key replaces the
            // inherited one.
            Infragistics.Controls.Description.AnchoredRadialSeriesDescriptionMetadata.FillMetadata(context, metadata);
            metadata["UnknownValuePlotting"] = @"ExportedType:string:UnknownValuePlotting";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register, because _metadata stays null until the first
            // EnsureMetadata call.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RadialLineSeries", () =>
            {
                return new RadialLineSeriesDescription();
            });
            context.Register("RadialLineSeries", _metadata);
        }
    }
}
