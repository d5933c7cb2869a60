/*
 * Delivery note breakdown stages: awaiting import, imported awaiting review, or imported and
 * reviewed.
 */
namespace Globales
{
    public enum EstadoDesgloseAlbaranesEnum
    {
        Pendiente_importar,
        Importado_pendiente_revision,
        Importado_revisado
    }

}
