namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes Module class.
    /// </summary>
    [DontObfuscate]
    public class TileGeneratorMapImageryDescriptionModule
    {
        /// <summary>
        /// Registers the contained elements with the TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
            {
				// The module registers only this imagery type; TileGeneratorDescription is
				// registered separately.
				TileGeneratorMapImageryDescriptionMetadata.Register(context);
            }
    }
}
