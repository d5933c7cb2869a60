/*
 * EDI message lifecycle: created, validated and ready to send, sent, or cancelled.
 */
namespace Globales
{
    public enum EdiEstadoEnum
    {
        Creado,
        Validado_listo_para_enviar,
        Enviado,
        Cancelado
    }

}
