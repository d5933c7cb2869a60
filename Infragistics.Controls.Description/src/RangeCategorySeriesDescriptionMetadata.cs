/*
 * Builds the metadata table for range category series from the category series entries plus two
 * String paths, and registers it under "RangeCategorySeries".
 */
namespace Infragistics.Controls.Description
{
    public class RangeCategorySeriesDescriptionMetadata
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
        
        /// <summary>
        /// Base entries are filled first, and the two path keys are then added on top of them.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            Infragistics.Controls.Description.CategorySeriesDescriptionMetadata.FillMetadata(context, metadata);
            metadata["LowMemberPath"] = @"String";
            metadata["HighMemberPath"] = @"String";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No factory is registered here, because RangeCategorySeriesDescription is abstract
            // and cannot be created; only the table is registered.
            context.Register("RangeCategorySeries", _metadata);
        }
    }
}
