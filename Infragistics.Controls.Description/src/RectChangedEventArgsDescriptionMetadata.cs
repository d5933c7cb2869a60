/*
 * Registers RectChangedEventArgs with a factory and a two-entry table that tags OldRect and
 * NewRect as Rect. The table is built once, on the first Register call, and reused after that.
 */
namespace Infragistics.Controls.Description
{
    public class RectChangedEventArgsDescriptionMetadata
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
        /// Pulls in no base entries, since the description extends Description directly, so the
        /// table holds exactly these two keys.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            metadata["OldRect"] = @"Rect";
            metadata["NewRect"] = @"Rect";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("RectChangedEventArgs", () =>
            {
                return new RectChangedEventArgsDescription();
            });
            context.Register("RectChangedEventArgs", _metadata);
        }
    }
}
