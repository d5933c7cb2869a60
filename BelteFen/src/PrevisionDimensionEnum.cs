/*
 * Dimensions a forecast can be broken down by. They are byte-backed codes from 0 to 12 without
 * gaps.
 */
namespace BelteFen
{
    public enum PrevisionDimensionEnum : byte
    {
        Articulo          = 0,
        Persona           = 1,
        Centro            = 2,
        CuentaContable    = 3,
        Seccion           = 4,
        Representante     = 5,
        AgrupacionArticulo = 6,
        Finca             = 7,
        Añada             = 8,
        TipoSeccion       = 9,
        TipoArticulo      = 10,
        CodigoReparto     = 11,
        TipoReparto       = 12
    }

}
