using Infragistics.Client.Framework;
#pragma warning disable CS1591

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Module entry point for the item legend; it delegates entirely to the metadata class.
    /// </summary>
    [Infragistics.Client.Framework.DontObfuscateAttribute]
    public class ItemLegendDescriptionModule
    {
        /// <summary>
        /// Register all client types with a <see cref="TypeDescriptionContext"/>
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(Infragistics.Client.Framework.TypeDescriptionContext context)
        {
            Infragistics.Controls.Description.ItemLegendDescriptionMetadata.Register(context);
        }
    }

} 
#pragma warning restore CS1591
