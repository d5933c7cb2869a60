/*
 * Registers ResponsiveStateEnteredEventArgs with a factory and an empty metadata table, because
 * the description has no properties.
 */
namespace Infragistics.Controls.Description
{
    public class ResponsiveStateEnteredEventArgsDescriptionMetadata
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
        /// Adds nothing, so the registered dictionary has zero entries.
        /// </summary>
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
        }
        
        /// <summary>
        /// Also called from ResponsiveStateDescriptionMetadata.EnsureMetadata the first time
        /// ResponsiveState registers, so it may run more than once; the static table is still built
        /// only once.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ResponsiveStateEnteredEventArgs", () =>
            {
                return new ResponsiveStateEnteredEventArgsDescription();
            });
            context.Register("ResponsiveStateEnteredEventArgs", _metadata);
        }
    }
}
