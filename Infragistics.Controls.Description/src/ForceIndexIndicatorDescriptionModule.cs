using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Static class for registering type descriptions with <see cref="TypeDescriptionContext"/> instances.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class ForceIndexIndicatorDescriptionModule
    {
        #region Methods

            #region Register

        /// <summary>
        /// Registers the type descriptions of the associated module with the provided <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Forwards to the metadata Register, which both creates the table and registers the
            // factory.
            ForceIndexIndicatorDescriptionMetadata.Register(context);
        }

            #endregion //Register
        #endregion //Methods
    }
}
