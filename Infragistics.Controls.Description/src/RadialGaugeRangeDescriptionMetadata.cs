/*
 * Builds and registers the property-type table for RadialGaugeRangeDescription. Register first
 * makes sure the static dictionary exists, then registers a factory that creates a new description
 * on each call, and finally registers the dictionary under the key "RadialGaugeRange".
 */
namespace Infragistics.Controls.Description
{
    public class RadialGaugeRangeDescriptionMetadata
    {
        
        /// <summary>
        /// Filled once and then shared by every later Register call, whatever context is passed.
        /// </summary>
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
        /// Maps each property name to a type tag. The ten keys match the setters' MarkDirty names,
        /// and Brush and Outline are tagged Brush even though they are stored as strings.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            metadata["Name"] = @"String";
            metadata["Brush"] = @"Brush";
            metadata["Outline"] = @"Brush";
            metadata["StartValue"] = @"Number:double";
            metadata["EndValue"] = @"Number:double";
            metadata["InnerStartExtent"] = @"Number:double";
            metadata["InnerEndExtent"] = @"Number:double";
            metadata["OuterStartExtent"] = @"Number:double";
            metadata["OuterEndExtent"] = @"Number:double";
            metadata["StrokeThickness"] = @"Number:double";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RadialGaugeRange", () =>
            {
                return new RadialGaugeRangeDescription();
            });
            context.Register("RadialGaugeRange", _metadata);
        }
    }
}
