/*
 * Grouping and order for fixed-asset reports: asset, family, one of three accounts, or
 * distribution.
 */
namespace Globales
{
    public enum InformesInmovilizadoTipoGrupoOrdenEnum
    {
        Activo,
        Familia,
        CuentaContableActivo,
        CuentaAmortizacionAcumulada,
        CuentaDotacionAmortizacion,
        Reparto
    }
}
