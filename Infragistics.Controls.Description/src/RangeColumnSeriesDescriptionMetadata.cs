/*
 * Registers RangeColumnSeries. On first use it fills a static table with the horizontal range
 * category series entries and then adds RadiusX and RadiusY as doubles. Register then adds a
 * factory for new RangeColumnSeriesDescription objects and registers the table.
 */
namespace Infragistics.Controls.Description
{
    public class RangeColumnSeriesDescriptionMetadata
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
            // Runs first, so the radius entries are added afterwards and replace any base entry
            // with the same key.
            Infragistics.Controls.Description.HorizontalRangeCategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
            metadata["RadiusX"] = @"Number:double";
            metadata["RadiusY"] = @"Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RangeColumnSeries", () =>
            {
                return new RangeColumnSeriesDescription();
            });
            context.Register("RangeColumnSeries", _metadata);
        }
    }
}
