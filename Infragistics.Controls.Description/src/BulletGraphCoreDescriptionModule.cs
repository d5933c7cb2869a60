namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A core description module for the BulletGraph.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]

    public class BulletGraphCoreDescriptionModule
    {
        #region Methods
        /// <summary>
        /// Registers the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // The graph's own type goes first, then the range and number format types its fields
            // refer to, so all of them are known once this returns.
            BulletGraphDescriptionMetadata.Register(context);
            LinearGraphRangeDescriptionModule.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
        }
        #endregion // Methods
    }
}
