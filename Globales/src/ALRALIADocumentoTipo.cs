/*
 * Numbers five document kinds from 1 to 5, so the default value 0 names none of them.
 */
namespace Globales
{
    public enum ALRALIADocumentoTipo
    {
        FacturaExpedida = 1,
        FacturaRecibida = 2,
        Liquidacion = 3,
        Asiento = 4,
        Liquidacion_hibrida=5
    }
}
