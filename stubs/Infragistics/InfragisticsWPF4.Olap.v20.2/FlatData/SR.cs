// Stands in for the Infragistics flat data library's resource strings (namespace Infragistics.Olap.FlatData):
// the messages of the descriptor checks of HierarchyDescriptor, by their keys.
using System.Collections.Generic;

namespace Infragistics.Olap.FlatData
{
    internal static class SR
    {
        private static readonly Dictionary<string, string> Textos = new Dictionary<string, string>
        {
            { "ExpressionLambdaExpected", "Se esperaba una expresión lambda." },
            { "ExpressionLambdaMemberExpressionExpected", "La expresión lambda ha de leer un miembro del registro." },
            { "ExpressionLambdaMemberExpressionWithPropertyAccessExpected", "La expresión lambda ha de leer una propiedad del registro." },
            { "ExpressionLambdaNoPropertyAccessorsFound", "La propiedad de la expresión no tiene descriptores de acceso públicos." },
            { "ExpressionLambdaToInstancePropertyExpected", "La propiedad de la expresión ha de ser de instancia." },
            { "ExpressionLambdaDeclaringTypeAndDescriptorGenericParamMissmatch", "La propiedad de la expresión no está declarada en el tipo del descriptor." },
            { "DescriptorAppliesToPropertiesOfTypeMissmatch", "El descriptor no se aplica a las propiedades de ese tipo." },
        };

        public static string GetString(string clave) => Textos.TryGetValue(clave, out string texto) ? texto : clave;
    }
}
