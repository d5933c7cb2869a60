/*
 * Generic diary layouts: normal, simple or summary.
 */
namespace Globales
{
    public enum FormatoDiarioGenericoEnum
    {
        Normal,
        Simple,
        Resumen
    }
}
