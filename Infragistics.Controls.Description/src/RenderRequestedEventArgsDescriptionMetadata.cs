/*
 * Registers RenderRequestedEventArgs with a factory and a one-entry table that tags Animate as
 * Boolean, built lazily into a static dictionary.
 */
namespace Infragistics.Controls.Description
{
    public class RenderRequestedEventArgsDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( (_metadata == null) )
            {
                // Created and filled only while _metadata is null, so repeated Register calls
                // neither rebuild the table nor add entries twice.
                _metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
                FillMetadata(context, _metadata);
            }
        }
        
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            metadata["Animate"] = @"Boolean";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RenderRequestedEventArgs", () =>
            {
                return new RenderRequestedEventArgsDescription();
            });
            // Runs after EnsureMetadata, so a filled dictionary is registered rather than null.
            context.Register("RenderRequestedEventArgs", _metadata);
        }
    }
}
