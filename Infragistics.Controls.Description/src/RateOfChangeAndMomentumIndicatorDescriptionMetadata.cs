/*
 * Registers RateOfChangeAndMomentumIndicator with a factory and a table built lazily: the
 * strategy-based indicator entries, followed by Period tagged as an int.
 */
namespace Infragistics.Controls.Description
{
    public class RateOfChangeAndMomentumIndicatorDescriptionMetadata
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
            Infragistics.Controls.Description.StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
            // Tagged Number:int rather than Number:double, which matches the Int32 property.
            metadata["Period"] = @"Number:int";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Fills the static table on the first call only; every later call passes the same
            // dictionary to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RateOfChangeAndMomentumIndicator", () =>
            {
                return new RateOfChangeAndMomentumIndicatorDescription();
            });
            context.Register("RateOfChangeAndMomentumIndicator", _metadata);
        }
    }
}
