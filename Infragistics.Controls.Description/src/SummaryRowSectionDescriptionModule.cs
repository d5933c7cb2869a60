namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes Module class.
    /// </summary>
    [DontObfuscate]
    public class SummaryRowSectionDescriptionModule
    {
        /// <summary>
        /// Registers the contained elements with the TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
            {
				// Registers only the Section type, not its abstract base.
				SummaryRowSectionDescriptionMetadata.Register(context);
            }
    }
}
