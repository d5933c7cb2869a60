/*
 * SEPA file state: not generated, generated, or validated.
 */
namespace Globales
{
    public enum EstadoSepaEnum
    {
        NoGenerado,
        Generado,
        Validado
    }
}
