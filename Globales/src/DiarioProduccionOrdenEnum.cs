/*
 * Sort order for the production diary: date, document, article code, article description, or
 * container description.
 */
namespace Globales
{
    public enum DiarioProduccionOrdenEnum
    {
        Fecha,
        Documento,
        CodigoArticulo,
        DescripcionArticulo,
        Desc_envase
    }
}
