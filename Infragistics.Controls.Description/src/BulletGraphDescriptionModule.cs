namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A description module for the BulletGraph.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]

    public class BulletGraphDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register( TypeDescriptionContext context )
        {
            // Core registration runs first and interactivity second; a name registered by both
            // ends with whichever the context keeps.
            BulletGraphCoreDescriptionModule.Register( context );
            DVInteractivityDescriptionModule.Register( context );
        }
        #endregion // Methods
    }
}
