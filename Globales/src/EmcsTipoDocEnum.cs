/*
 * EMCS document kinds: accompanying document, cancellation and change of destination. Each is
 * listed twice, once under each of two document codes.
 */
namespace Globales
{
    public enum EmcsTipoDocEnum
    {
        Documento_acompañamiento_IE115_2,
        Comunicacion_cancelacion_IE110_2,
        Comunicacion_cambio_destino_IE113_2,
        Documento_acompañamiento_CD815A_32,
        Comunicacion_cancelacion_CD810A_32,
        Comunicacion_cambio_destino_CD813_32
    }

}
