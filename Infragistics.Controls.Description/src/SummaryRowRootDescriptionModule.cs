namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes Module class.
    /// </summary>
    [DontObfuscate]
    public class SummaryRowRootDescriptionModule
    {
        /// <summary>
        /// Registers the contained elements with the TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
            {
				// The module is the entry point. It registers only the Root type and leaves the
				// base SummaryRow unregistered.
				SummaryRowRootDescriptionMetadata.Register(context);
            }
    }
}
