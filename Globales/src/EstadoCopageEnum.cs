/*
 * Copage statuses numbered 0 to 3 in order, with BORRADOR set apart at 9.
 */
namespace Globales
{
    public enum EstadoCopageEnum
    {
        PROPUESTO,
        VALIDADO,
        FINALIZADO,
        EN_PROCESO,
        BORRADOR = 9,
    }
}
