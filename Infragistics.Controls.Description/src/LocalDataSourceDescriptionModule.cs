/*
 * Registers the local data source description along with the literal, property reference,
 * operation and function filter expression descriptions, all into one context.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class LocalDataSourceDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            LocalDataSourceDescriptionMetadata.Register(context);
            LiteralFilterExpressionDescriptionMetadata.Register(context);
            PropertyReferenceFilterExpressionDescriptionMetadata.Register(context);
            OperationFilterExpressionDescriptionMetadata.Register(context);
            FunctionFilterExpressionDescriptionMetadata.Register(context);
        }
    }
}
