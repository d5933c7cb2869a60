/*
 * Registers ResponsiveState and, on the first call only, the three event-args descriptions that
 * its event references point to. EnsureMetadata fills the static table and calls Register on each
 * event-args metadata class inside its null check, so those registrations happen once. Register
 * then adds a factory and the table.
 */
namespace Infragistics.Controls.Description
{
    public class ResponsiveStateDescriptionMetadata
    {
        
        private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( (_metadata == null) )
            {
                _metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
                FillMetadata(context, _metadata);
                // Inside the null check, so a second ResponsiveStateDescriptionMetadata.Register
                // call does not register the event-args types again.
                Infragistics.Controls.Description.ResponsiveStateEnteringEventArgsDescriptionMetadata.Register(context);
                Infragistics.Controls.Description.ResponsiveStateEnteredEventArgsDescriptionMetadata.Register(context);
                Infragistics.Controls.Description.ResponsiveStateExitedEventArgsDescriptionMetadata.Register(context);
            }
        }
        
        internal static void FillMetadata(TypeDescriptionContext context, System.Collections.Generic.Dictionary<System.String, System.String> metadata)
        {
            metadata["Name"] = @"String";
            metadata["MinimumWidth"] = @"Number:double";
            metadata["MaximumWidth"] = @"Number:double";
            metadata["IsManualState"] = @"Boolean";
            // Each EventRef tag links a Ref property to the camelCase name after the double colon,
            // for example StateEnteringRef to stateEntering.
            metadata["StateEnteringRef"] = @"EventRef::stateEntering";
            metadata["StateEnteredRef"] = @"EventRef::stateEntered";
            metadata["StateExitedRef"] = @"EventRef::stateExited";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ResponsiveState", () =>
            {
                return new ResponsiveStateDescription();
            });
            context.Register("ResponsiveState", _metadata);
        }
    }
}
