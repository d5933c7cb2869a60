namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes Module class.
    /// </summary>
    [DontObfuscate]
    public class TileSeriesDescriptionModule
    {
        /// <summary>
        /// Registers the contained elements with the TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
            {
				// Registration order within the module does not matter, since each Register is
				// independent.
				TileSeriesDescriptionMetadata.Register(context);
            }
    }
}
