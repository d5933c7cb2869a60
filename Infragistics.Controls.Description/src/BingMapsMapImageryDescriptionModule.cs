namespace Infragistics.Controls.Description
{
	/// <summary>
    /// A description module for the BingMapsMapImagery.
	/// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]

    public class BingMapsMapImageryDescriptionModule
    {
        #region Methods

        /// <summary>
        /// Registers the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register( TypeDescriptionContext context )
        {
            // Only this one type is registered; no dependent modules are pulled in.
            BingMapsMapImageryDescriptionMetadata.Register( context );
            
        }
        #endregion // Methods
    }
}
