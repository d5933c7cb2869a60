/*
 * Registers GridColumnGroupOptions with a TypeDescriptionContext. The metadata is a cached
 * dictionary that holds only the simple section base entries and adds no keys of its own. Register
 * adds a factory for GridColumnGroupOptionsDescription and then that dictionary under the same
 * name. The module only forwards to the metadata class.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Infragistics.Controls.Description
{
    public class GridColumnGroupOptionsDescriptionMetadata
    {

        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            //Ensure the current metadata class is initialized with the current context values...
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                // Filled once on the first call; later calls with any context reuse the same
                // dictionary.
                FillMetadata(context, _metadata);

            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // No keys are added here, which matches GridColumnGroupOptionsDescription declaring
            // nothing beyond Type.
            GridColumnOptionsSimpleSectionBaseDescriptionMetadata.FillMetadata(context, metadata);
        }


        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the cache exists before it is passed to context.Register.
            EnsureMetadata(context);

            // Each invocation of the factory returns a fresh description.
            context.RegisterDescriptionConstructor("GridColumnGroupOptions", () =>
            {
                return new GridColumnGroupOptionsDescription();
            });

            context.Register("GridColumnGroupOptions", _metadata);

        }
    }

    /// <summary>
    /// One of the modules for types.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class GridColumnGroupOptionsDescriptionModule
    {
        /// <summary>
        /// One of the modules for types.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            GridColumnGroupOptionsDescriptionMetadata.Register(context);
        }
    }
}
