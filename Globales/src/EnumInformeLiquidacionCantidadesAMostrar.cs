/*
 * Which quantities a settlement report shows: both, the original gross, or the corrected gross.
 */
namespace Globales
{
    public enum EnumInformeLiquidacionCantidadesAMostrar
    {
        DosCantidades,
        CantidadBrutaOriginal,
        CantidadBrutaCorregida
       
    }
}
