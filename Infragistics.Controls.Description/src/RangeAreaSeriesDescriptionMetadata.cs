/*
 * Registers RangeAreaSeries with a factory and a table that holds only the horizontal range
 * category series entries, because the description adds no properties.
 */
namespace Infragistics.Controls.Description
{
    public class RangeAreaSeriesDescriptionMetadata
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
            // This is the only source of entries, so if the base table were empty, RangeAreaSeries
            // would be registered with an empty dictionary.
            Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures _metadata is not null before it is passed to context.Register below.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RangeAreaSeries", () =>
            {
                return new RangeAreaSeriesDescription();
            });
            context.Register("RangeAreaSeries", _metadata);
        }
    }
}
