/*
 * Representative diary layouts: normal, or with commissions.
 */
namespace Globales
{
    public enum FormatoDiarioRepresentanteEnum
    {
        Normal,
        Comisiones
    }
}
