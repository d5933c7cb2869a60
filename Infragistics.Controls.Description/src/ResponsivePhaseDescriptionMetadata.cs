/*
 * Registers ResponsivePhase with a factory and a two-entry table, Name as String and
 * DelayMilliseconds as an int, filled once into a static dictionary.
 */
namespace Infragistics.Controls.Description
{
    public class ResponsivePhaseDescriptionMetadata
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
            metadata["Name"] = @"String";
            // The keys must match the MarkDirty names in ResponsivePhaseDescription, here Name and
            // DelayMilliseconds.
            metadata["DelayMilliseconds"] = @"Number:int";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Guarantees _metadata is filled before it is handed to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ResponsivePhase", () =>
            {
                return new ResponsivePhaseDescription();
            });
            context.Register("ResponsivePhase", _metadata);
        }
    }
}
