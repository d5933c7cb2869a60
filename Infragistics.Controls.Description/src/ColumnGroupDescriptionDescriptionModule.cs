/*
 * Offers a single entry point that registers the column group description metadata and its factory
 * in the given context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class ColumnGroupDescriptionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            ColumnGroupDescriptionDescriptionMetadata.Register(context);
        }
    }	
}
